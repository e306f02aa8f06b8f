using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Common;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The REST server stand-in on the installer's address, for the tests of the collection.
    /// </summary>
    public sealed class Server : IDisposable
    {
        Process _process;
        public readonly StringBuilder Output = new StringBuilder();

        public Server()
        {
            Start();
        }

        public void Start()
        {
            var info = new ProcessStartInfo("mono", "\"" + EndToEndTests.Stub("RestServer") + "\" --projects \"" + Path.Combine(MetaInstallerTests.Top, "tests/data/projects.xml") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            _process = Process.Start(info);
            // The handler runs on another thread, so writes and reads of Output share one lock.
            _process.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            Wait(() => Output.ToString().Contains("Listening"), "server start");
        }

        public string Text
        {
            get { lock (Output) return Output.ToString(); }
        }

        /// <summary>
        /// Polls every 200 ms and fails the test once the given seconds have passed; a condition
        /// that is already true returns at once.
        /// </summary>
        public static void Wait(Func<bool> condition, string what, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(200);
            }
        }

        public void Dispose()
        {
            // Waiting for the exit means a following Start does not overlap the old process.
            _process.Kill();
            _process.WaitForExit();
        }
    }

    /// <summary>
    /// One Server is shared by every test in the Gui collection, and xUnit runs tests of one
    /// collection one after another; this matters because ServerRefusals stops and restarts the
    /// shared server.
    /// </summary>
    [CollectionDefinition("Gui")]
    public class GuiCollection : ICollectionFixture<Server>
    {
    }

    /// <summary>
    /// The installer as a user runs it: made by the builder stand-in from the sample product,
    /// asking the REST server stand-in, driven on the test display.
    /// </summary>
    [Collection("Gui")]
    public class EndToEndTests
    {
        const string Title = "SampleEA v1.2.0.0 - Setup";
        const int NextX = 657, NextY = 455;
        readonly Server _server;
        readonly string _dir = CommonTests.TempDir();
        /// <summary>
        /// xUnit makes a new instance for each test, so every test installs under its own product
        /// GUID.
        /// </summary>
        readonly string _guid = "{" + Guid.NewGuid() + "}";
        readonly string _home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public EndToEndTests(Server server)
        {
            _server = server;
        }

        internal static string Stub(string name)
        {
            return Path.Combine(MetaInstallerTests.Top, "stubs", name, "bin/Debug/net48", name + ".exe");
        }

        /// <summary>
        /// Makes SampleEA-Setup.exe in the test's folder from the sample configuration, changed.
        /// </summary>
        string MakeSetup(string pubKey, Action<Configuration> change = null)
        {
            string sample = Path.Combine(MetaInstallerTests.Top, "stubs/sample");
            var serializer = new XmlSerializer(typeof(Configuration));
            Configuration conf;
            using (var reader = File.OpenRead(Path.Combine(sample, "Configuration.xml")))
                conf = (Configuration)serializer.Deserialize(reader);
            // The licence page is off by default, so it does not stand in the way of tests that
            // are not about it.
            conf.PubKey = pubKey;
            conf.ProductGuid = _guid;
            conf.LicenseInclude = false;
            // Sources in the sample are relative to its folder; they are made absolute so the
            // builder finds them from any working directory.
            conf.Structure.ForEachStruct(null, delegate (msStructure S) { S.Files.ForEach(F => F.Source = Path.Combine(sample, F.Source)); });
            if (change != null)
                change(conf);
            string xml = Path.Combine(_dir, "Configuration.xml");
            using (var writer = File.Create(xml))
                serializer.Serialize(writer, conf);
            string setup = Path.Combine(_dir, "SampleEA-Setup.exe");
            var builder = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\"", Stub("Builder"), MetaInstallerTests.Exe, xml, Stub("Uninstaller"), setup)) { UseShellExecute = false });
            builder.WaitForExit();
            // A failed build fails here instead of later as a timeout in the GUI.
            Assert.Equal(0, builder.ExitCode);
            return setup;
        }

        Gui Run(string setup, string args = "")
        {
            // The anchors make the title match exactly, not just contain it.
            return new Gui(setup, args, _dir) { MainTitle = "^" + Title + "$" };
        }

        static void RemoveDataDir(Configuration conf)
        {
            conf.Structure.RemoveStructure(conf.FindFolderByName("{DataDir}"));
        }

        [Fact]
        public void ServerRefusals()
        {
            // With the server stopped, the installer cannot connect.
            _server.Dispose();
            try
            {
                using (var gui = Run(MakeSetup("plain-key")))
                {
                    gui.Answer("^Could not connect to internet$");
                    Assert.Equal(252, gui.WaitExit());
                }
            }
            finally
            {
                // Restarted in finally, so the later tests of the collection still have a server
                // even when an assertion above fails.
                _server.Start();
            }
            using (var gui = Run(MakeSetup("unknown-key")))
            {
                gui.Answer("^SampleEA v1.2.0.0$");
                Assert.Equal(255, gui.WaitExit());
            }
            using (var gui = Run(MakeSetup("disabled-key")))
            {
                gui.Answer("^Disabled Product$");
                Assert.Equal(0, gui.WaitExit());
            }
            using (var gui = Run(MakeSetup("old-installer-key")))
            {
                gui.Answer("^Old Installer Version Detected$");
                Assert.Equal(0, gui.WaitExit());
            }
        }

        [Fact]
        public void LicenceMustBeAcceptedAndCancelAsks()
        {
            using (var gui = Run(MakeSetup("plain-key", conf => { conf.LicenseInclude = true; RemoveDataDir(conf); })))
            {
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                Assert.True(gui.Shows("I Agree with License Agreement"));
                gui.ClickAt(NextX, NextY);
                gui.Answer("^License Agreement$");
                gui.Press("I Agree with License Agreement");
                gui.ClickAt(NextX, NextY);
                Assert.True(gui.Shows("Product Folder"));

                gui.Press("Cancel");
                gui.Answer("^Quit installer\\?$");
                Assert.Equal(0, gui.WaitExit());
            }
            Server.Wait(() => _server.Text.Contains("InstallerClosing"), "usage records");
            Assert.Contains("\"K\":\"InstallerStarted\"", _server.Text);
        }

        [Fact]
        public void SerialCodeIsRefused()
        {
            using (var gui = Run(MakeSetup("serial-key", RemoveDataDir)))
            {
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                gui.ClickAt(400, 81 + 134 + 13);
                gui.Type("ABCD-1234");
                gui.Press("Verify");
                gui.Answer("^Invalid Serial-code$");
                Assert.Contains("/feaSerVerify", _server.Text);
                gui.ClickAt(NextX, NextY);
                gui.Answer("^Warning$");
                Assert.False(gui.Shows("Product Folder"));
            }
        }

        [Fact]
        public void RegistrationChecksFieldsAndEmailAndIsRemembered()
        {
            string setup = MakeSetup("register-key", RemoveDataDir);
            // A small heap makes the collector run, and finalize closed dialogs, while the test
            // goes on.
            Environment.SetEnvironmentVariable("MONO_GC_PARAMS", "nursery-size=256k,soft-heap-limit=2m");
            using (var gui = Run(setup))
            {
                // The child process took its environment when it started, so clearing the variable
                // here keeps the small heap out of every later process.
                Environment.SetEnvironmentVariable("MONO_GC_PARAMS", null);
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                gui.ClickAt(324, 200);
                gui.Type("Jane");
                gui.ClickAt(324, 254);
                gui.Type("jane@example.org");
                gui.ClickAt(324, 308);
                gui.Type("0123 4567");
                gui.Press("Verify");
                gui.Answer("^Invalid Inputs$");
                gui.ClickAt(500, 200);
                gui.Type(" Doe");
                gui.Press("Verify");
                gui.Focus("^Confirm your email address$");
                Assert.Contains("E-mail to Jane Doe <jane@example.org>", _server.Text);
                // The confirmation code is taken as the last word the server printed, so nothing
                // may be printed after that e-mail.
                string code = _server.Text.Split(' ').Last().Trim();
                gui.Type("wrong");
                gui.Press("Confirm");
                gui.Answer("^Warning$");
                // Clicking into the dialog gives it focus again after the warning, and ctrl+a
                // makes the code replace the wrong text.
                gui.ClickIn("^Confirm your email address$", 200, 150);
                gui.Key("ctrl+a");
                gui.Type(code);
                gui.Press("Confirm");
                Assert.True(gui.Shows("Product Folder"));
                // Opening and closing the folder dialog ten times under the small heap lets closed
                // dialogs be finalized while the installer keeps running.
                for (int i = 0; i < 10; i++)
                {
                    gui.Press("Select");
                    gui.Answer("^Browse For Folder$", "Escape");
                }
                // The installer's output is the failure message if it died.
                Assert.False(gui.Process.HasExited, gui.Output.ToString());
                gui.Press("Cancel");
                gui.Answer("^Quit installer\\?$");
                Assert.Equal(0, gui.WaitExit());
            }
            using (var gui = Run(setup))
            {
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                // Verify needs no typing now: the fields are expected to be remembered from the
                // first run.
                gui.Press("Verify");
                gui.Window("^Confirm your email address$");
                Assert.Contains("E-mail to Jane Doe <jane@example.org>: your confirmation code", _server.Text.Split('\n').Where(l => l.StartsWith("E-mail")).Last());
            }
        }

        [Fact]
        public void FolderWithoutEnoughSpaceIsRefused()
        {
            using (var gui = Run(MakeSetup("plain-key", conf =>
            {
                RemoveDataDir(conf);
                // huge.bin shares SampleEA.exe's entry in the installer: only its size is huge.
                msStructure app = conf.FindFolderByName("{Application Folder}");
                // 1L << 50 is 1,125,899,906,842,624 bytes, more than any disk holds, so the folder
                // page must refuse before anything is copied.
                app.Files.Add(new msFile() { FileId = app.Files[0].FileId, Filename = "huge.bin", Source = "/missing/huge.bin", FileSize = 1L << 50 });
            })))
            {
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                gui.ClickAt(NextX, NextY);
                gui.Answer("^Not enough disk space$");
                Assert.True(gui.Shows("Product Folder"));
            }
        }

        /// <summary>
        /// Goes from the welcome page over the folder page, typing the folder, to the end of the
        /// installation.
        /// </summary>
        void Install(Gui gui, string folder)
        {
            gui.ClickAt(NextX, NextY);
            gui.ClickAt(300, 205);
            // ctrl+a makes the typed folder replace the one already in the box.
            gui.Key("ctrl+a");
            gui.Type(folder);
            gui.ClickAt(NextX, NextY);
            // Either text ends the wait, so a failed installation that rolled back does not time
            // out; callers assert which one was shown.
            Server.Wait(() => gui.Shows("Installation completed successfully.") || gui.Shows("Uninstalled successfully"), "installation");
        }

        [Fact]
        public void FullInstallationThroughTerminalPage()
        {
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MetaQuotes", "Terminal");
            // Only this test's data folder may be found under the terminal root.
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            string data = Path.Combine(root, Guid.NewGuid().ToString("N"));
            string terminal = Path.Combine(_dir, "terminal");
            Directory.CreateDirectory(Path.Combine(data, "MQL4"));
            // The test expects the .ex4 in both this data folder and the terminal folder written
            // to origin.txt in UTF-16.
            File.WriteAllText(Path.Combine(data, "origin.txt"), terminal, Encoding.Unicode);
            string started = Path.Combine(_home, "SampleEA.started");
            // Deleting the marker first means the wait at the end proves this run started the
            // program.
            File.Delete(started);
            string app = Path.Combine(_dir, "Program Files", "SampleEA");
            using (var gui = Run(MakeSetup("plain-key")))
            {
                gui.Window(gui.MainTitle);
                gui.ClickAt(NextX, NextY);
                // The terminal's box ticked and unticked again is no selection.
                gui.ClickAt(60, 177);
                gui.ClickAt(60, 177);
                gui.ClickAt(NextX, NextY);
                gui.Answer("^Missing selection$");
                gui.ClickAt(140, 177, 2);
                Install(gui, app);
                Assert.True(gui.Shows("Installation completed successfully."));

                foreach (string file in new[] { Path.Combine(app, "SampleEA.exe"), Path.Combine(app, "readme.txt"), Path.Combine(data, "MQL4/Experts/SampleEA.ex4"), Path.Combine(terminal, "MQL4/Experts/SampleEA.ex4"),
                    Path.Combine(_home, "SampleEA manual.txt"), Path.Combine(Path.GetTempPath(), "sampleea.tmp"), Path.Combine(_dir, "Metasetup.dll"), Path.Combine(_home, "Desktop/SampleEA.url") })
                    Assert.True(File.Exists(file), file);
                // 0x4C is the header size that opens every Windows shell link file.
                Assert.Equal(0x4C, File.ReadAllBytes(Path.Combine(_dir, "SampleEA/SampleEA.lnk"))[0]);
                // The installed entry is found by the GUID in lower case.
                msInstalledApp installed = msInstaller.InstalledApplications(msInstallScope.LocalMachine).Single(a => a.RegistryKey == _guid.ToLowerInvariant());
                Assert.Equal(new Version(1, 2, 0, 0), installed.version);
                Assert.Equal(Path.Combine(app, "uninstall.exe"), installed.Uninstaller);
                var config = new MemoryStream();
                // The uninstaller carries its configuration as a tail entry named Configuration,
                // in UTF-16 XML.
                Assert.True(new msTailFiles(msInstaller.TailFilesPassword, installed.Uninstaller).GetFile("Configuration", config));
                UninstallerConfig uninstall = UninstallerConfig.FromXML(Encoding.Unicode.GetString(config.ToArray()));
                Assert.Equal(_guid, uninstall.ProductGuid);
                Assert.Contains(uninstall.UninstallProcedure, i => i.Operation == UninstallOperation.RemoveRegistryKey);

                gui.ClickAt(NextX, NextY);
                gui.Press("Start SampleEA.exe");
                gui.Press("Finish");
                Assert.Equal(0, gui.WaitExit());
            }
            Server.Wait(() => File.Exists(started), "SampleEA started");
        }

        [Fact]
        public void FailureRollsBackAndUninstallButtonRemovesInstallation()
        {
            string app = Path.Combine(_dir, "app");
            using (var gui = Run(MakeSetup("plain-key", conf =>
            {
                RemoveDataDir(conf);
                // The folder readme.txt cannot be made beside the installed file readme.txt.
                msStructure folder = conf.FindFolderByName("{Application Folder}");
                folder.AddSub("readme.txt").Files.Add(new msFile() { Filename = "inner.txt", Source = folder.Files[0].Source });
            })))
            {
                gui.Window(gui.MainTitle);
                Install(gui, app);
                // The failure is rolled back before the failure page is shown, so no application
                // folder is left.
                Assert.True(gui.Shows("Uninstalled successfully"));
                gui.ClickAt(NextX, NextY);
                Assert.True(gui.Shows("Installation has failed"));
                Assert.False(Directory.Exists(app));
            }
            using (var gui = Run(MakeSetup("plain-key", RemoveDataDir)))
            {
                gui.Window(gui.MainTitle);
                Install(gui, app);
                Assert.True(File.Exists(Path.Combine(app, "uninstall.exe")));
                gui.Press("Uninstall");
                Server.Wait(() => gui.Shows("Uninstalled successfully"), "rollback");
                Assert.False(Directory.Exists(app));
                Assert.DoesNotContain(msInstaller.InstalledApplications(msInstallScope.LocalMachine), a => a.RegistryKey == _guid.ToLowerInvariant());
            }
        }

        [Fact]
        public void AlreadyInstalledVersions()
        {
            string marker = Path.Combine(_dir, "installed.txt");
            File.WriteAllText(marker, "installed");
            string uninstaller = Path.Combine(_dir, "uninstall.exe");
            File.Copy(Stub("Uninstaller"), uninstaller);
            string keyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + _guid;
            var procedure = new UninstallProcedure();
            procedure.Add(UninstallOperation.RemoveRegistryKey, Registry.LocalMachine.Name + "\\" + keyName);
            procedure.Add(UninstallOperation.FileDelete, marker);
            var conf = new Configuration() { ProductName = "SampleEA", ProductVersion = new Version(1, 0), ProductGuid = _guid };
            new msTailFiles(msInstaller.TailFilesPassword, uninstaller).AddBytes("Configuration", Encoding.Unicode.GetBytes(new UninstallerConfig(procedure, conf).AsXML()));
            string setup = MakeSetup("plain-key");

            foreach (string installed in new[] { "1.2.0.0", "2.0", "1.0" })
            {
                using (var key = Registry.LocalMachine.CreateSubKey(keyName))
                {
                    key.SetValue("DisplayVersion", installed);
                    key.SetValue("UninstallString", uninstaller);
                }
                using (var gui = Run(setup))
                {
                    gui.Window(gui.MainTitle);
                    if (installed == "1.2.0.0")
                    {
                        Assert.True(gui.Shows("Uninstall"));
                        gui.Press("Install anyways");
                        Assert.True(gui.Shows("Next >"));
                    }
                    else if (installed == "2.0")
                    {
                        Assert.True(gui.Shows("Downgrade to v1.2.0.0"));
                        gui.Press("Quit");
                        Assert.Equal(0, gui.WaitExit());
                    }
                    else
                    {
                        Assert.True(gui.Shows("Upgrade to v1.2.0.0"));
                        gui.Press("Uninstall v1.0");
                        Assert.Equal(0, gui.WaitExit());
                        // The uninstaller runs on after the installer has exited, so the test
                        // waits for the marker to go.
                        Server.Wait(() => !File.Exists(marker), "uninstaller");
                        Assert.DoesNotContain(msInstaller.InstalledApplications(msInstallScope.LocalMachine), a => a.RegistryKey == _guid.ToLowerInvariant());
                    }
                }
            }
        }

        [Fact]
        public void DebugWritesLogOnlyWhenAsked()
        {
            string setup = MakeSetup("disabled-key");
            string log = Path.Combine(_dir, "metainstaller-logs.sil");
            using (var gui = Run(setup))
            {
                gui.Answer("^Disabled Product$");
                gui.WaitExit();
            }
            // Without /debug no log is written.
            Assert.False(File.Exists(log));
            using (var gui = Run(setup, "/debug"))
            {
                gui.Answer("^Disabled Product$");
                gui.WaitExit();
            }
            Assert.Contains("[MetaInstaller] Message: Exitcode -90. Disabled Product", File.ReadAllText(log));
        }
    }
}
