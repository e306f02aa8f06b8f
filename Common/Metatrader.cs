/*
 * Finds the MetaTrader terminals on this computer and remembers portable ones. The
 * MetatraderTerminals constructor fills the list from two sources: data folders under the roaming
 * MetaQuotes\Terminal folder, whose origin.txt names the install folder, and portable folders kept
 * in a registry list through ConfigRegistry. TypeOf decides the kind from the MQL4 or MQL5
 * sub-folder, and folders of neither kind are dropped. AddPortableTerminal writes to the stored
 * list, which a later constructor call reads back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Common
{
    public enum MetatraderType
    {
        Mt4,
        Mt5
    }

    public class Metatrader
    {
        public MetatraderType Type { get; set; }
        public string TerminalDir { get; set; }
        public string DataDir { get; set; }

        /// <summary>
        /// The terminal's icon, null when it cannot be had.
        /// </summary>
        public Image Image
        {
            get
            {
                // terminal.exe is tried before terminal64.exe. A missing file or a failed
                // extraction moves on to the next name, and null follows when both fail.
                foreach (string exe in new[] { "terminal.exe", "terminal64.exe" })
                {
                    try
                    {
                        string file = Path.Combine(TerminalDir, exe);
                        if (File.Exists(file))
                            return Icon.ExtractAssociatedIcon(file).ToBitmap();
                    }
                    catch (Exception)
                    {
                    }
                }
                return null;
            }
        }
    }

    /// <summary>
    /// The MetaTrader terminals of this computer: the data folders under
    /// %APPDATA%\MetaQuotes\Terminal that hold origin.txt, and the portable terminals added before.
    /// </summary>
    public class MetatraderTerminals : List<Metatrader>
    {
        const string PortableKey = "PortableTerminals";
        readonly ConfigRegistry _config = new ConfigRegistry(@"MetaInstaller", @"SOFTWARE\\");

        public MetatraderTerminals()
        {
            string root = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MetaQuotes"), "Terminal");
            if (Directory.Exists(root))
            {
                foreach (string dataDir in Directory.GetDirectories(root))
                {
                    string origin = Path.Combine(dataDir, "origin.txt");
                    MetatraderType? type = TypeOf(dataDir);
                    // origin.txt holds the terminal's install path as text. It is trimmed so that
                    // a trailing newline does not end up in TerminalDir.
                    if (File.Exists(origin) && type != null)
                        Add(new Metatrader() { Type = type.Value, DataDir = dataDir, TerminalDir = File.ReadAllText(origin).Trim() });
                }
            }
            foreach (string path in _config.AsListString(PortableKey, new List<string>()))
            {
                MetatraderType? type = TypeOf(path);
                // A portable terminal keeps its data in its own folder, so DataDir and TerminalDir
                // are the same path.
                if (type != null)
                    Add(new Metatrader() { Type = type.Value, DataDir = path, TerminalDir = path });
            }
        }

        static MetatraderType? TypeOf(string dir)
        {
            // MQL5 is tested first, so a folder holding both MQL4 and MQL5 counts as Mt5.
            if (Directory.Exists(Path.Combine(dir, "MQL5")))
                return MetatraderType.Mt5;
            if (Directory.Exists(Path.Combine(dir, "MQL4")))
                return MetatraderType.Mt4;
            return null;
        }

        /// <summary>
        /// Remembers a portable terminal's folder, when it holds terminal.exe or terminal64.exe and
        /// an MQL4 or MQL5 folder.
        /// </summary>
        public bool AddPortableTerminal(string path)
        {
            if (TypeOf(path) == null || !(File.Exists(Path.Combine(path, "terminal.exe")) || File.Exists(Path.Combine(path, "terminal64.exe"))))
                return false;
            List<string> paths = _config.AsListString(PortableKey, new List<string>());
            // An exact string match skips the write, and only a new path triggers the registry
            // update.
            if (!paths.Contains(path))
            {
                paths.Add(path);
                _config[PortableKey] = paths;
            }
            return true;
        }
    }
}
