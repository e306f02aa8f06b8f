using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Common;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        static readonly byte[] PlaceholderKey = new byte[8];

        internal static string TempDir()
        {
            // A fresh folder per call, so tests and repeated runs never see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "mi-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static Configuration SampleConfiguration()
        {
            // File sizes 100, 20 and 3 sit at three different depths, so totals must walk nested
            // folders: 100 + 20 + 3 = 123.
            var conf = new Configuration() { ProductName = "Sample", ProductVersion = new Version(1, 2, 3), ProductGuid = "guid", LicenseAgreementRTF = Encoding.ASCII.GetBytes(@"{\rtf1 Licence}") };
            msStructure app = conf.Structure.AddSub("{Application Folder}");
            app.Files.Add(new msFile() { Filename = "a.txt", FileSize = 100 });
            app.AddSub("sub").AddSub("{DataDir}").Files.Add(new msFile() { Filename = "b.txt", FileSize = 20 });
            conf.Structure.AddSub("{Desktop}").Files.Add(new msFile() { Filename = "c.txt", FileSize = 3 });
            return conf;
        }

        [Fact]
        public void ConfigurationSurvivesXmlRoundTrip()
        {
            Configuration conf = SampleConfiguration();
            // One red pixel makes the round trip check the image's pixels as well as its size.
            Bitmap banner = new Bitmap(4, 3);
            banner.SetPixel(1, 1, Color.Red);
            conf.Banner = banner;

            var ser = new XmlSerializer(typeof(Configuration));
            var ms = new MemoryStream();
            ser.Serialize(ms, conf);
            ms.Position = 0;
            var back = (Configuration)ser.Deserialize(ms);

            Assert.Equal(new Version(1, 2, 3), back.ProductVersion);
            Assert.Equal(conf.LicenseAgreementRTF, back.LicenseAgreementRTF);
            Assert.Equal(new Size(4, 3), back.Banner.Size);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)back.Banner).GetPixel(1, 1).ToArgb());
            // A logo that was never set must come back as null.
            Assert.Null(back.ProductLogo);
            Assert.Equal(123, back.TotalFileSize);
            Assert.Equal("b.txt", back.FindFolderByName("{DataDir}").Files[0].Filename);
            Assert.Null(back.FindFolderByName("{WinDir}"));
            Assert.Contains("<ProductVersion>1.2.3</ProductVersion>", back.AsXML());
        }

        [Fact]
        public void TailEntriesAddedInTwoOpeningsReadBack()
        {
            string file = Path.Combine(TempDir(), "setup.exe");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // A file that has no tail entries yet answers false.
            Assert.False(new msTailFiles("pw", file).FileExists("one"));

            // Each entry is added through a new msTailFiles, so the second opening must find the
            // first entry in the file itself, not in memory.
            new msTailFiles("pw", file).AddBytes("one", new byte[] { 10, 11 });
            new msTailFiles("pw", file).AddBytes("two", new byte[] { 20 });

            var tail = new msTailFiles("pw", file);
            var one = new MemoryStream();
            Assert.True(tail.GetFile("one", one));
            Assert.Equal(new byte[] { 10, 11 }, one.ToArray());
            var two = new MemoryStream();
            tail.GetFile("two", two);
            Assert.Equal(new byte[] { 20 }, two.ToArray());
            // Entries go after the original bytes, which stay unchanged in front.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file).Take(3));
            // Entries are not found with another password.
            Assert.False(new msTailFiles("other", file).FileExists("one"));
        }

        [Fact]
        public void CryptoRoundTripAndGarbage()
        {
            byte[] data = Encoding.UTF8.GetBytes("<Configuration />");
            byte[] encrypted = Crypto.Encrypt(data, PlaceholderKey, PlaceholderKey);
            Assert.NotEqual(data, encrypted);
            Assert.Equal(data, Crypto.Decrypt(encrypted, PlaceholderKey, PlaceholderKey));
            // Input that does not decrypt gives an empty array, not an exception.
            Assert.Empty(Crypto.Decrypt(new byte[] { 1, 2, 3, 4, 5 }, PlaceholderKey, PlaceholderKey));
        }

        [Fact]
        public void UninstallerConfigRoundTripAndCorruptText()
        {
            var procedure = new UninstallProcedure();
            procedure.Add(UninstallOperation.FileDelete, "/tmp/x");
            var config = new UninstallerConfig(procedure, SampleConfiguration());
            UninstallerConfig back = UninstallerConfig.FromXML(config.AsXML());
            Assert.Equal("1.2.3", back.ProductVersion);
            Assert.Equal("guid", back.ProductGuid);
            Assert.Equal("/tmp/x", back.UninstallProcedure[0].Target.ToString());
            Assert.Equal(UninstallOperation.FileDelete, back.UninstallProcedure[0].Operation);
            // Malformed XML gives null instead of throwing.
            Assert.Null(UninstallerConfig.FromXML("<UninstallerConfig><broken"));
        }

        [Fact]
        public void ConfigRegistryRoundTrips()
        {
            // A unique key name per run means that values left over from earlier runs cannot
            // satisfy the asserts.
            var config = new ConfigRegistry("MetaInstallerTest" + Guid.NewGuid().ToString("N"));
            config["list"] = new List<string>() { "a", "b" };
            config["colour"] = Color.FromArgb(10, 20, 30);
            config["flag"] = true;
            config["number"] = 42;
            // Reopens the same key by the last part of its path, so the values are read back from
            // the registry, not from the first object.
            var again = new ConfigRegistry(config.myKey.Name.Split('\\').Last());
            Assert.Equal(new List<string>() { "a", "b" }, again.AsListString("list"));
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), again.AsColor("colour", Color.Empty).ToArgb());
            Assert.True(again.AsBool("flag"));
            Assert.Equal(42, again.AsInteger("number"));
            // A value that was never written gives the supplied default.
            Assert.Equal(7, again.AsInteger("missing", 7));
        }

        [Fact]
        public void MessagesAreColouredAndDebugOnlyWhenAsked()
        {
            var form = new Form();
            var box = new RichTextBox();
            form.Controls.Add(box);
            var messager = new MessagesToRichTextBox(form, box, true);
            var raised = new List<msMessageType>();
            messager.OnMessage += delegate (msMessageType type, string format, object[] args) { raised.Add(type); };

            messager.Message(msMessageType.Public, "Copied {0}", "a.txt");
            messager.Message(msMessageType.Debug, "hidden");
            messager.Message(msMessageType.Error, "Failed {0}", 2);
            messager.ShowDebug = true;
            messager.Message(msMessageType.Debug, "shown");

            // OnMessage fires for all four messages, the hidden debug one too; ShowDebug only
            // filters what reaches the box.
            Assert.Equal(4, raised.Count);
            Assert.DoesNotContain("hidden", box.Text);
            Assert.Contains("Copied a.txt", box.Text);
            // Selecting three characters of a line reads the colour it was written in.
            box.Select(box.Text.IndexOf("Failed 2"), 3);
            Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
            box.Select(box.Text.IndexOf("Copied"), 3);
            Assert.NotEqual(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
            Assert.Contains("shown", box.Text);
        }

        [Fact]
        public void DemoDataTakesOneOfItsUsers()
        {
            var data = new DemoData();
            DemoUser user = data.TakeOne();
            Assert.Contains(user, data);
            Assert.False(string.IsNullOrEmpty(user.Email));
        }

        [Fact]
        public void StructureLookups()
        {
            Configuration conf = SampleConfiguration();
            msFile deep = conf.FindFolderByName("{DataDir}").Files[0];
            Assert.Same(deep, conf.Structure.FindFileById(deep.FileId));
            // An id that no file has gives null.
            Assert.Null(conf.Structure.FindFileById(-1));

            Assert.Null(conf.Structure.FindShortcutStructure());
            msStructure menu = conf.FindFolderByName("sub").AddSub("{Start Menu}");
            menu.isShortcutFolder = true;
            Assert.Same(menu, conf.Structure.FindShortcutStructure());

            var names = new List<string>();
            conf.Structure.ForEachStruct(null, delegate (msStructure S) { names.Add(S.Name); });
            // Parents come before their children, and children come in the order they were added;
            // the root itself is not passed to the delegate.
            Assert.Equal(new[] { "{Application Folder}", "sub", "{DataDir}", "{Start Menu}", "{Desktop}" }, names);
            Assert.Same(conf.FindFolderByName("sub"), menu.ParentStructure);

            // Counts a.txt and the nested b.txt, but not c.txt under {Desktop}.
            Assert.Equal(2, conf.FindFolderByName("{Application Folder}").TotalFiles);
            Assert.True(conf.Structure.RemoveStructure(conf.FindFolderByName("{DataDir}")));
            Assert.Null(conf.FindFolderByName("{DataDir}"));
        }

        [Fact]
        public void CallsOfTheProductsOtherPrograms()
        {
            // Modifiers come before the key, CTRL before ALT.
            Assert.Equal("CTRL+ALT+S", new msShortkey() { Control = true, Alt = true, Key = 'S' }.KeysString());
            var advices = new msAdvices();
            advices.New(msAdviceSeverity.Advice, "first");
            msAdvice warning = advices.New(msAdviceSeverity.Warning, "second");
            Assert.Same(advices[1], warning);
            Assert.Equal("second", warning.Message);
            var remote = new RemoteConfiguration(SampleConfiguration());
            Assert.Equal("1.2.3", remote.ProductVersion);
            Assert.Equal("Sample", remote.ProductName);
        }
    }
}
