// Stand-in for the product's uninstaller program, which is not part of this source. Installed as
// uninstall.exe, it reads the UninstallerConfig that the installer appended to its own tail,
// reverses the recorded procedure and rolls it back, printing each message.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Common;

namespace Uninstaller
{
    class ConsoleMessages : ImsMessage
    {
        public void Message(msMessageType type, string format, params object[] args)
        {
            Console.WriteLine("{0}: {1}", type, string.Format(format, args));
        }
    }

    static class Program
    {
        static int Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => EmbeddedAssembly.Get(e.Name);
            EmbeddedAssembly.Load("Uninstaller.Embedded.Common.dll", "Common.dll");
            return Uninstall();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static int Uninstall()
        {
            var tail = new msTailFiles(msInstaller.TailFilesPassword, Assembly.GetEntryAssembly().Location);
            var ms = new MemoryStream();
            UninstallerConfig config = tail.GetFile("Configuration", ms) ? UninstallerConfig.FromXML(Encoding.Unicode.GetString(ms.ToArray())) : null;
            if (config == null || config.UninstallProcedure == null)
            {
                Console.WriteLine("No uninstall configuration found in {0}", Assembly.GetEntryAssembly().Location);
                return -2;
            }
            Console.WriteLine("Uninstalling {0} v{1}", config.ProductName, config.ProductVersion);
            config.UninstallProcedure.Reverse();
            config.UninstallProcedure.Rollback(new ConsoleMessages(), true);
            return 0;
        }
    }
}
