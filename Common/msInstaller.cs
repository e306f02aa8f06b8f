/*
 * Writes an installer's content to disk and the registry, and records each change for undoing.
 * Each public step opens its own msTailFiles over the tail file with TailFilesPassword and reads
 * entries by name. Each folder, file, link and registry key it handles is added to the
 * UninstallProcedure, and progress goes to the ImsMessage. The steps depend on one another:
 * installing the folder named {Application Folder} sets the folder that RegisterProduct uses, and
 * shortcuts link only to files that InstallFolder has given an InstalledPath.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;

namespace Common
{
    public class msInstalledApp
    {
        public string RegistryKey { get; set; }
        public Version version { get; set; }
        public string Uninstaller { get; set; }
    }

    /// <summary>
    /// Raised by InstallFolder after each file has been placed or kept, with the full target path.
    /// </summary>
    public delegate void delAfterFileCopy(msFile file, string target);

    /// <summary>
    /// Installs the files of a Configuration from the installer's tail, makes start-menu
    /// shortcuts and registers the product. Every change is recorded in the UninstallProcedure, so
    /// that Reverse() and Rollback() undo it.
    /// </summary>
    public class msInstaller
    {
        /// <summary>
        /// Password of the tail entries; MetaInstaller's TailFilesPassword resource holds the same.
        /// </summary>
        public const string TailFilesPassword = "MetaInstaller-Tail-2015";
        const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        readonly Configuration _configuration;
        readonly ImsMessage _messaging;
        readonly UninstallProcedure _uninstaller;
        readonly string _tailFileName;
        /// <summary>
        /// Set only by InstallGeneric for {Application Folder}. RegisterProduct needs it, so that
        /// folder must be installed first.
        /// </summary>
        string _applicationFolder;

        public event delAfterFileCopy OnAfterFileCopy;

        public msInstaller(Configuration configuration, ImsMessage messaging, UninstallProcedure uninstaller, string tailFileName)
        {
            _configuration = configuration;
            _messaging = messaging;
            _uninstaller = uninstaller;
            _tailFileName = tailFileName;
        }

        /// <summary>
        /// Installs the folder of that name, with its sub-folders, into targetDir.
        /// </summary>
        public void InstallGeneric(string folderName, string targetDir)
        {
            if (folderName == "{Application Folder}")
                _applicationFolder = targetDir;
            // An unknown folder name returns quietly, without creating targetDir or opening the
            // tail.
            msStructure folder = _configuration.FindFolderByName(folderName);
            if (folder == null)
                return;
            using (msTailFiles tail = new msTailFiles(TailFilesPassword, _tailFileName))
            {
                InstallFolder(folder, targetDir, tail);
            }
        }

        void InstallFolder(msStructure folder, string targetDir, msTailFiles tail)
        {
            // Created even when the folder holds no files, so empty folders of the structure also
            // appear on disk.
            CreateDirectory(targetDir);
            foreach (msFile file in folder.Files)
            {
                string target = Path.Combine(targetDir, file.Filename);
                // A file that exists and is marked Never is left as it is, yet still gets its
                // InstalledPath, uninstall record and event below.
                if (!File.Exists(target) || file.Overwritesettings != msOverwriteSetting.Never)
                {
                    // Tail entries are named by the file's id in invariant culture, e.g. FileId 42
                    // is looked up as 42.
                    string id = file.FileId.ToString(CultureInfo.InvariantCulture);
                    // Clearing the attributes first lets File.Create and File.Copy replace a
                    // read-only or hidden file.
                    if (File.Exists(target))
                        File.SetAttributes(target, FileAttributes.Normal);
                    // The tail entry wins. The Source path on disk is used only when the tail
                    // lacks the id, and with neither the install stops with FileNotFoundException.
                    if (tail.FileExists(id))
                    {
                        using (FileStream fs = File.Create(target))
                        {
                            tail.GetFile(id, fs);
                        }
                    }
                    else if (!string.IsNullOrEmpty(file.Source) && File.Exists(file.Source))
                        File.Copy(file.Source, target, true);
                    else
                        throw new FileNotFoundException(string.Format("File {0} ({1}) is missing in the installer", file.Filename, id), file.Filename);
                    // Attributes go on after the bytes are written, so a read-only flag cannot
                    // block the write itself. Zero keeps the default.
                    if (file.Attributes != 0)
                        File.SetAttributes(target, file.Attributes);
                }
                file.InstalledPath = target;
                _uninstaller.Add(UninstallOperation.FileDelete, target);
                _messaging.Message(msMessageType.Public, "Installed {0}", target);
                if (OnAfterFileCopy != null)
                    OnAfterFileCopy(file, target);
            }
            // Sub-folders recurse into targetDir plus their own name, sharing the one open tail.
            foreach (msStructure sub in folder.SubStructure)
                InstallFolder(sub, Path.Combine(targetDir, sub.Name), tail);
        }

        /// <summary>
        /// Creates the folder and each missing parent, recording each one it creates.
        /// </summary>
        void CreateDirectory(string dir)
        {
            if (string.IsNullOrEmpty(dir) || Directory.Exists(dir))
                return;
            // Parents are created first, so the records run from parent to child. For example,
            // C:\A\B with neither folder present records C:\A, then C:\A\B. The recursion ends at
            // an existing folder or at the root, whose parent is null.
            CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dir)));
            Directory.CreateDirectory(dir);
            _uninstaller.Add(UninstallOperation.DirDelete, dir);
            _messaging.Message(msMessageType.Debug, "Created directory {0}", dir);
        }

        /// <summary>
        /// Makes the folder groupName in the start menu's Programs folder, with a link to the
        /// installed file of each shortcut of the configuration's shortcut folder.
        /// </summary>
        public void InstallShortcutsFolder(string groupName)
        {
            msStructure shortcuts = _configuration.Structure.FindShortcutStructure();
            if (shortcuts == null)
                return;
            // A null groupName falls back to the product name. The folder is created and recorded
            // like any other.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), groupName ?? _configuration.ProductName);
            CreateDirectory(dir);
            foreach (msShortcut shortcut in shortcuts.Shortcuts)
            {
                msFile file = _configuration.Structure.FindFileById(shortcut.LinkedFileId);
                // Shortcuts need the file's installed path, so they must follow the install of
                // their files. The others are reported and skipped.
                if (file == null || file.InstalledPath == null || !File.Exists(file.InstalledPath))
                {
                    _messaging.Message(msMessageType.Public, "Shortcut {0} skipped, its file was not installed", shortcut.Name);
                    continue;
                }
                string link = Path.Combine(dir, shortcut.Name + ".lnk");
                // The link points at the full path, so a relative InstalledPath still resolves
                // when the link is opened from the start menu.
                File.WriteAllBytes(link, ShellLink(Path.GetFullPath(file.InstalledPath), shortcut));
                _uninstaller.Add(UninstallOperation.FileDelete, link);
                _messaging.Message(msMessageType.Public, "Created shortcut {0}", link);
            }
        }

        /// <summary>
        /// A Shell Link (.lnk) file as [MS-SHLLINK] describes it: header, LinkInfo with the local
        /// path, then the description, working folder and arguments as Unicode string data.
        /// </summary>
        static byte[] ShellLink(string target, msShortcut shortcut)
        {
            // These are LinkFlags values of the link header. HasWorkingDir is always set because
            // the target's folder is always written as the working folder.
            const uint HasLinkInfo = 0x2, HasName = 0x4, HasWorkingDir = 0x10, HasArguments = 0x20, IsUnicode = 0x80, RunAsUser = 0x2000;
            var strings = new List<string>();
            uint flags = HasLinkInfo | IsUnicode | HasWorkingDir;
            // Strings are collected in the order the format requires: description, working folder,
            // then arguments.
            if (!string.IsNullOrEmpty(shortcut.Description))
            {
                flags |= HasName;
                strings.Add(shortcut.Description);
            }
            strings.Add(Path.GetDirectoryName(target));
            if (!string.IsNullOrEmpty(shortcut.Parameters))
            {
                flags |= HasArguments;
                strings.Add(shortcut.Parameters);
            }
            if (shortcut.RunAsAdministrator)
                flags |= RunAsUser;

            // ShowCommand values: 3 shows maximized, 7 shows minimized without activation, and 1
            // shows normal for anything else.
            int showCommand = shortcut.RunMode == msRunMode.Maximized ? 3 : shortcut.RunMode == msRunMode.Minimized ? 7 : 1;
            ushort hotKey = 0;
            if (shortcut.Shortkeys != null && shortcut.Shortkeys.Key != 0)
                hotKey = (ushort)((shortcut.Shortkeys.Key & 0xFF) | ((shortcut.Shortkeys.Control ? 0x2 : 0) | (shortcut.Shortkeys.Alt ? 0x4 : 0)) << 8);

            using (MemoryStream ms = new MemoryStream())
            {
                BinaryWriter w = new BinaryWriter(ms);
                // HeaderSize is 0x4C because the fields written up to the reserved bytes total
                // exactly 76 bytes.
                w.Write(0x4C);
                // This is the fixed LinkCLSID that every shell link header carries.
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(flags);
                w.Write((int)FileAttributes.Normal);
                w.Write(new byte[24]);                  // creation, access and write times
                // The file size field is zero when the target does not exist yet.
                w.Write(File.Exists(target) ? (int)new FileInfo(target).Length : 0);
                w.Write(0);                             // icon index
                w.Write(showCommand);
                w.Write(hotKey);
                w.Write(new byte[10]);                  // reserved

                // The local path is written in the system ANSI code page with a terminating zero,
                // as LocalBasePath expects.
                byte[] path = Encoding.Default.GetBytes(target + "\0");
                // headerSize 0x1C covers the seven 4-byte LinkInfo header fields. volumeIdSize
                // 0x11 covers four 4-byte VolumeID fields and the one-byte empty label.
                const int headerSize = 0x1C, volumeIdSize = 0x11;
                // LinkInfoSize counts the header, VolumeID, path and the suffix byte. For example,
                // C:\App\a.exe takes 13 path bytes, giving 28 + 17 + 13 + 1 = 59.
                w.Write(headerSize + volumeIdSize + path.Length + 1);
                w.Write(headerSize);
                w.Write(1);                             // VolumeIDAndLocalBasePath
                w.Write(headerSize);                    // VolumeID offset
                w.Write(headerSize + volumeIdSize);     // LocalBasePath offset
                w.Write(0);                             // no network link
                // The CommonPathSuffix offset is the byte just past the path, 58 in that example.
                w.Write(headerSize + volumeIdSize + path.Length);
                w.Write(volumeIdSize);
                w.Write(3);                             // DRIVE_FIXED
                w.Write(0);                             // serial number
                w.Write(0x10);                          // label offset
                w.Write((byte)0);                       // empty label
                w.Write(path);
                w.Write((byte)0);                       // empty common path suffix

                foreach (string s in strings)
                {
                    // Each string datum is a character count followed by UTF-16 text without a
                    // terminator.
                    w.Write((ushort)s.Length);
                    w.Write(Encoding.Unicode.GetBytes(s));
                }
                w.Write(0);                             // terminal block
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the product's uninstaller from the tail into the application folder and the
        /// product's Uninstall key into the scope's hive. On failure: an Error message and false.
        /// </summary>
        public bool RegisterProduct(msInstallScope scope, ref string tailFileName)
        {
            try
            {
                // Ensures the application folder exists. If InstallGeneric never set it, the
                // Path.Combine below throws and the method reports failure.
                CreateDirectory(_applicationFolder);
                string uninstaller = Path.GetFullPath(Path.Combine(_applicationFolder, "uninstall.exe"));
                using (msTailFiles tail = new msTailFiles(TailFilesPassword, _tailFileName))
                {
                    // The uninstaller must be in the tail under the name Uninstaller, and an
                    // existing uninstall.exe is overwritten.
                    if (!tail.FileExists("Uninstaller"))
                        throw new FileNotFoundException("The installer holds no uninstaller");
                    using (FileStream fs = File.Create(uninstaller))
                    {
                        tail.GetFile("Uninstaller", fs);
                    }
                }
                _uninstaller.Add(UninstallOperation.FileDelete, uninstaller);

                RegistryKey hive = scope == msInstallScope.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
                // The subkey is named by ProductGuid, so installing the same product again reuses
                // and overwrites its entry.
                using (RegistryKey key = hive.CreateSubKey(UninstallKey + "\\" + _configuration.ProductGuid))
                {
                    key.SetValue("DisplayName", _configuration.ProductName ?? "");
                    key.SetValue("DisplayVersion", _configuration.ProductVersion == null ? "" : _configuration.ProductVersion.ToString());
                    key.SetValue("Publisher", _configuration.PublisherName ?? "");
                    key.SetValue("URLInfoAbout", _configuration.ProductURL ?? "");
                    key.SetValue("InstallLocation", Path.GetFullPath(_applicationFolder));
                    key.SetValue("UninstallString", uninstaller);
                    // key.Name is the full path including the hive, e.g.
                    // HKEY_CURRENT_USER\SOFTWARE\..., so the removal can find the hive again.
                    _uninstaller.Add(UninstallOperation.RemoveRegistryKey, key.Name);
                }
                // The caller's tail file name is switched to the written uninstaller only on
                // success.
                tailFileName = uninstaller;
                _messaging.Message(msMessageType.Public, "Registered {0} for uninstall", _configuration.ProductName);
                return true;
            }
            catch (Exception ex)
            {
                _messaging.Message(msMessageType.Error, "Registering the product failed: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The products registered under the scope's Uninstall key.
        /// </summary>
        public static List<msInstalledApp> InstalledApplications(msInstallScope scope)
        {
            var apps = new List<msInstalledApp>();
            RegistryKey hive = scope == msInstallScope.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
            using (RegistryKey uninstall = hive.OpenSubKey(UninstallKey))
            {
                if (uninstall == null)
                    return apps;
                foreach (string name in uninstall.GetSubKeyNames())
                {
                    using (RegistryKey key = uninstall.OpenSubKey(name))
                    {
                        Version version;
                        // A missing or malformed DisplayVersion leaves version null, since
                        // TryParse fails on the empty or bad text.
                        Version.TryParse(Convert.ToString(key.GetValue("DisplayVersion")), out version);
                        apps.Add(new msInstalledApp() { RegistryKey = name, version = version, Uninstaller = key.GetValue("UninstallString") as string });
                    }
                }
            }
            return apps;
        }

        /// <summary>
        /// The bytes of Metasetup.dll, embedded in this assembly.
        /// </summary>
        public static byte[] GetMetaLib()
        {
            // GetManifestResourceStream gives null for a missing resource, which makes CopyTo
            // throw.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Common.Metasetup.dll"))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
