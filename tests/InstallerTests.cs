/*
 * Exercises the installer end to end in a per-test temp folder. Each test builds a Configuration
 * structure, stores file contents in the tail of a setup.exe file through msTailFiles, then runs
 * msInstaller.InstallGeneric for one folder key and checks the written files, callbacks, registry
 * entries or shell links. The shared UninstallProcedure collects undo steps during installation,
 * and tests call Reverse then Rollback to check that nothing is left behind. Messages captures log
 * output so tests can assert on errors and skip notices. MetatraderTests checks discovery of
 * terminal data folders and portable terminals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Xunit;

namespace Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// Collects each message as "Type: text" using the enum name, which the "Error: " prefix
        /// check relies on.
        /// </summary>
        class Messages : ImsMessage
        {
            public readonly List<string> Lines = new List<string>();
            public void Message(msMessageType type, string format, params object[] args)
            {
                Lines.Add(type + ": " + string.Format(format, args));
            }
        }

        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own temp folder, tail file
        /// and random product GUID, keeping registry entries from separate runs apart.
        /// </summary>
        readonly string _dir = CommonTests.TempDir();
        readonly Configuration _conf = new Configuration() { ProductName = "Sample", ProductVersion = new Version(2, 1), ProductGuid = "{test-" + Guid.NewGuid().ToString("N") + "}" };
        readonly string _tail;
        readonly Messages _messages = new Messages();
        readonly UninstallProcedure _procedure = new UninstallProcedure();

        public InstallerTests()
        {
            // Entries written by msTailFiles to this path are read back by msInstaller from the
            // same path.
            _tail = Path.Combine(_dir, "setup.exe");
            File.WriteAllBytes(_tail, new byte[] { 77, 90 });
        }

        /// <summary>
        /// Unless inTail is false, stores the content in the tail under the FileId in invariant
        /// form. FileSize is the character count, which equals the byte count for ASCII. With
        /// inTail false the content is absent, which the missing-file test needs.
        /// </summary>
        msFile AddFile(msStructure folder, string name, string content, bool inTail = true)
        {
            var file = new msFile() { Filename = name, FileSize = content.Length };
            if (inTail)
                new msTailFiles(msInstaller.TailFilesPassword, _tail).AddBytes(file.FileId.ToString(CultureInfo.InvariantCulture), Encoding.ASCII.GetBytes(content));
            folder.Files.Add(file);
            return file;
        }

        msInstaller NewInstaller()
        {
            return new msInstaller(_conf, _messages, _procedure, _tail);
        }

        [Fact]
        public void InstallsNestedFoldersAndRollsBackToNothing()
        {
            msStructure app = _conf.Structure.AddSub("{Application Folder}");
            AddFile(app, "main.exe", "main");
            AddFile(app.AddSub("data").AddSub("deep"), "deep.txt", "deeper");
            string source = Path.Combine(_dir, "source.dll");
            File.WriteAllText(source, "from source");
            // lib.dll has a Source path instead of tail content, so it is copied from disk;
            // FileSize 11 matches "from source".
            app.Files.Add(new msFile() { Filename = "lib.dll", Source = source, FileSize = 11 });

            var copied = new List<string>();
            msInstaller installer = NewInstaller();
            installer.OnAfterFileCopy += delegate (msFile file, string to) { copied.Add(Path.GetFileName(to) + "=" + file.FileSize); };
            string target = Path.Combine(_dir, "Program", "Sample");
            installer.InstallGeneric("{Application Folder}", target);
            // {Documents} has no structure entry, so installing it must not create the target
            // folder.
            installer.InstallGeneric("{Documents}", Path.Combine(_dir, "docs"));

            Assert.Equal("main", File.ReadAllText(Path.Combine(target, "main.exe")));
            Assert.Equal("from source", File.ReadAllText(Path.Combine(target, "lib.dll")));
            Assert.Equal("deeper", File.ReadAllText(Path.Combine(target, "data", "deep", "deep.txt")));
            // A folder's files are reported in list order before those of its subfolders: main.exe
            // and lib.dll, then data/deep/deep.txt.
            Assert.Equal(new[] { "main.exe=4", "lib.dll=11", "deep.txt=6" }, copied);
            Assert.Equal(Path.Combine(target, "main.exe"), app.Files[0].InstalledPath);
            Assert.False(Directory.Exists(Path.Combine(_dir, "docs")));

            // Reverse then Rollback undoes the install: the whole Program tree created by it
            // disappears, while the Source file it copied from stays.
            _procedure.Reverse();
            _procedure.Rollback(_messages);
            Assert.False(Directory.Exists(Path.Combine(_dir, "Program")));
            Assert.True(File.Exists(source));
        }

        [Fact]
        public void MissingFileFailsAndNeverKeepsExistingFile()
        {
            msStructure app = _conf.Structure.AddSub("{Application Folder}");
            msFile kept = AddFile(app, "settings.ini", "new settings");
            // Never keeps the user's settings.ini; replaced.txt has the default setting and is
            // overwritten.
            kept.Overwritesettings = msOverwriteSetting.Never;
            AddFile(app, "replaced.txt", "new text");
            Directory.CreateDirectory(Path.Combine(_dir, "app"));
            File.WriteAllText(Path.Combine(_dir, "app", "settings.ini"), "user settings");
            File.WriteAllText(Path.Combine(_dir, "app", "replaced.txt"), "old text");

            NewInstaller().InstallGeneric("{Application Folder}", Path.Combine(_dir, "app"));
            Assert.Equal("user settings", File.ReadAllText(Path.Combine(_dir, "app", "settings.ini")));
            Assert.Equal("new text", File.ReadAllText(Path.Combine(_dir, "app", "replaced.txt")));

            // lost.txt has neither tail content nor a Source, so installing {Desktop} throws
            // FileNotFoundException naming it.
            AddFile(_conf.Structure.AddSub("{Desktop}"), "lost.txt", "x", false);
            var ex = Assert.Throws<FileNotFoundException>(() => NewInstaller().InstallGeneric("{Desktop}", Path.Combine(_dir, "desk")));
            Assert.Contains("lost.txt", ex.Message);
        }

        [Fact]
        public void RegisteredProductIsFoundAndRolledBack()
        {
            // The "Uninstaller" tail entry is written into the install folder as uninstall.exe,
            // and its path comes back through tailFileName.
            new msTailFiles(msInstaller.TailFilesPassword, _tail).AddBytes("Uninstaller", Encoding.ASCII.GetBytes("uninstaller"));
            msInstaller installer = NewInstaller();
            installer.InstallGeneric("{Application Folder}", Path.Combine(_dir, "app"));
            string tailFileName = "";
            Assert.True(installer.RegisterProduct(msInstallScope.LocalMachine, ref tailFileName));

            Assert.Equal(Path.Combine(_dir, "app", "uninstall.exe"), tailFileName);
            Assert.Equal("uninstaller", File.ReadAllText(tailFileName));
            // The product is listed under its lower-cased GUID with the configured version and the
            // uninstaller path.
            msInstalledApp app = msInstaller.InstalledApplications(msInstallScope.LocalMachine).Single(a => a.RegistryKey == _conf.ProductGuid.ToLowerInvariant());
            Assert.Equal(new Version(2, 1), app.version);
            Assert.Equal(tailFileName, app.Uninstaller);

            _procedure.Reverse();
            _procedure.Rollback(_messages);
            Assert.DoesNotContain(msInstaller.InstalledApplications(msInstallScope.LocalMachine), a => a.RegistryKey == _conf.ProductGuid.ToLowerInvariant());
            Assert.False(Directory.Exists(Path.Combine(_dir, "app")));
        }

        [Fact]
        public void RegisterWithoutUninstallerFails()
        {
            NewInstaller().InstallGeneric("{Application Folder}", Path.Combine(_dir, "app"));
            string tailFileName = "";
            // Without an Uninstaller tail entry, RegisterProduct returns false and logs an Error
            // message instead of throwing.
            Assert.False(NewInstaller().RegisterProduct(msInstallScope.CurrentUser, ref tailFileName));
            Assert.Contains(_messages.Lines, l => l.StartsWith("Error: "));
        }

        [Fact]
        public void ShortcutIsShellLinkToInstalledFile()
        {
            msFile main = AddFile(_conf.Structure.AddSub("{Application Folder}"), "main.exe", "main");
            msStructure menu = _conf.Structure.AddSub("{Start Menu}");
            menu.isShortcutFolder = true;
            menu.Shortcuts.Add(new msShortcut() { Name = "Sample", Description = "Runs it", Parameters = "/fast", RunMode = msRunMode.Maximized, RunAsAdministrator = true, Shortkeys = new msShortkey() { Control = true, Alt = true, Key = 'S' }, LinkedFileId = main.FileId });
            // This LinkedFileId is expected to match no installed file, so the shortcut is skipped
            // with an "Orphan skipped" message and no .lnk is written.
            menu.Shortcuts.Add(new msShortcut() { Name = "Orphan", LinkedFileId = 1 });
            msInstaller installer = NewInstaller();
            installer.InstallGeneric("{Application Folder}", Path.Combine(_dir, "app"));
            Directory.SetCurrentDirectory(_dir);
            installer.InstallShortcutsFolder("Group");

            string link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), "Group", "Sample.lnk");
            // Parses the .lnk by hand following the Shell Link binary format: header size 0x4C and
            // the ShellLink class id, then the flags.
            var r = new BinaryReader(new MemoryStream(File.ReadAllBytes(link)));
            Assert.Equal(0x4C, r.ReadInt32());
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(r.ReadBytes(16)));
            uint flags = r.ReadUInt32();
            // HasLinkInfo, HasName, HasWorkingDir, HasArguments, IsUnicode and RunAsUser; without
            // an ID list, LinkInfo follows the header directly.
            Assert.Equal(0x2U | 0x4 | 0x10 | 0x20 | 0x80 | 0x2000, flags);
            // Skips attributes, three timestamps, file size and icon index; show command 3 means
            // maximized.
            r.ReadBytes(4 + 24 + 4 + 4);
            Assert.Equal(3, r.ReadInt32());
            // Low byte is the key and high byte the modifiers, 0x2 Control and 0x4 Alt, so
            // Ctrl+Alt+S gives 0x0653.
            Assert.Equal(('S' | (0x2 | 0x4) << 8), r.ReadUInt16());
            r.ReadBytes(10);
            long linkInfo = r.BaseStream.Position;
            int linkInfoSize = r.ReadInt32();
            // Skips the header size, LinkInfo flags and volume id offset; the next field is the
            // local base path offset, pointing at a null-terminated ANSI path.
            r.ReadBytes(12);
            r.BaseStream.Position = linkInfo + r.ReadInt32();
            string path = Encoding.Default.GetString(r.ReadBytes(linkInfoSize)).Split('\0')[0];
            Assert.Equal(main.InstalledPath, path);
            // StringData follows LinkInfo. It holds the description, working directory and
            // arguments, each stored as a UTF-16 character count followed by the characters.
            r.BaseStream.Position = linkInfo + linkInfoSize;
            var strings = new List<string>();
            for (int i = 0; i < 3; i++)
                strings.Add(Encoding.Unicode.GetString(r.ReadBytes(r.ReadUInt16() * 2)));
            Assert.Equal(new[] { "Runs it", Path.Combine(_dir, "app"), "/fast" }, strings);
            Assert.Contains(_messages.Lines, l => l.Contains("Orphan skipped"));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(link), "Orphan.lnk")));
        }

        [Fact]
        public void MetaLibIsThePlaceholder()
        {
            // The expected content is the stub file four levels above the test output folder.
            string placeholder = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Metasetup.dll"));
            Assert.Equal(placeholder, Encoding.UTF8.GetString(msInstaller.GetMetaLib()));
        }
    }

    public class MetatraderTests
    {
        [Fact]
        public void FindsDataFoldersWithOrigin()
        {
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MetaQuotes", "Terminal");
            string dir = CommonTests.TempDir();
            // The unique temp folder name serves as a prefix, so only this test's folders under
            // MetaQuotes\Terminal are matched.
            string prefix = Path.GetFileName(dir);
            foreach (string id in new[] { "MT4ID", "MT5ID", "NOORIGIN" })
            {
                // MQL5 marks an Mt5 data folder and MQL4 an Mt4 one; origin.txt (UTF-16 with CRLF)
                // names the terminal folder, and NOORIGIN has none, so only two are found.
                Directory.CreateDirectory(Path.Combine(root, prefix + id, id == "MT5ID" ? "MQL5" : "MQL4"));
                if (id != "NOORIGIN")
                    File.WriteAllText(Path.Combine(root, prefix + id, "origin.txt"), Path.Combine(dir, id) + "\r\n", Encoding.Unicode);
            }
            var found = new MetatraderTerminals().Where(t => t.DataDir.StartsWith(Path.Combine(root, prefix))).OrderBy(t => t.DataDir).ToList();
            Assert.Equal(2, found.Count);
            Assert.Equal(MetatraderType.Mt4, found[0].Type);
            // TerminalDir is the origin.txt text without its line break.
            Assert.Equal(Path.Combine(dir, "MT4ID"), found[0].TerminalDir);
            Assert.Equal(MetatraderType.Mt5, found[1].Type);
            Assert.Equal(Path.Combine(root, prefix + "MT5ID"), found[1].DataDir);
        }

        [Fact]
        public void AddsPortableTerminalOnce()
        {
            string portable = CommonTests.TempDir();
            Directory.CreateDirectory(Path.Combine(portable, "MQL4"));
            // Without terminal.exe the folder is refused. Adding a second time also returns true,
            // yet Single finds one entry, so the terminal is stored once and seen by new
            // instances.
            Assert.False(new MetatraderTerminals().AddPortableTerminal(portable));
            File.WriteAllText(Path.Combine(portable, "terminal.exe"), "");
            Assert.True(new MetatraderTerminals().AddPortableTerminal(portable));
            Assert.True(new MetatraderTerminals().AddPortableTerminal(portable));

            Metatrader terminal = new MetatraderTerminals().Single(t => t.TerminalDir == portable);
            // A portable terminal's data folder is its own folder, and MQL4 makes it Mt4.
            Assert.Equal(portable, terminal.DataDir);
            Assert.Equal(MetatraderType.Mt4, terminal.Type);
        }
    }
}
