// Stand-in for the vendor's builder, which cannot be had here. It makes an installer from
// MetaInstaller.exe, a Configuration XML (files' Source relative to it) and the product's
// uninstaller: it copies the exe, appends each file under its FileId, the uninstaller under
// "Uninstaller", and the configuration, encrypted with MainForm's placeholder key, under
// "Configuration". A file whose Source is missing is left out, with a warning.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Common;

namespace Builder
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("Usage: Builder <MetaInstaller.exe> <configuration.xml> <uninstaller.exe> <setup.exe>");
                return 2;
            }
            var serializer = new XmlSerializer(typeof(Configuration));
            Configuration configuration;
            using (var reader = File.OpenRead(args[1]))
                configuration = (Configuration)serializer.Deserialize(reader);
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(args[1]));

            File.Copy(args[0], args[3], true);
            var tail = new msTailFiles(msInstaller.TailFilesPassword, args[3]);
            configuration.Structure.ForEachStruct(null, delegate (msStructure folder)
            {
                foreach (msFile file in folder.Files)
                {
                    string source = Path.Combine(baseDir, file.Source);
                    if (!File.Exists(source))
                    {
                        Console.WriteLine("Warning: {0} not found, left out", source);
                        continue;
                    }
                    byte[] bytes = File.ReadAllBytes(source);
                    file.FileSize = bytes.Length;
                    tail.AddBytes(file.FileId.ToString(CultureInfo.InvariantCulture), bytes);
                    Console.WriteLine("Added {0} ({1} bytes) as {2}", file.Filename, bytes.Length, file.FileId);
                }
            });
            tail.AddBytes("Uninstaller", File.ReadAllBytes(args[2]));

            using (var ms = new MemoryStream())
            {
                serializer.Serialize(ms, configuration);
                byte[] key = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                tail.AddBytes("Configuration", Crypto.Encrypt(ms.ToArray(), key, key));
            }
            Console.WriteLine("Made {0}", args[3]);
            return 0;
        }
    }
}
