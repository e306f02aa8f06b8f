/*
 * Checks that the built MetaInstaller.exe, copied alone into an empty temp folder, shows an Error
 * dialog and exits with code 254.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class MetaInstallerTests
    {
        /// <summary>
        /// Top is four levels above the test output folder; Exe is the Debug net48 build under it.
        /// </summary>
        internal static readonly string Top = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        internal static readonly string Exe = Path.Combine(Top, "MetaInstaller/bin/Debug/net48/MetaInstaller.exe");

        [Fact]
        public void RefusesToStartWithoutConfiguration()
        {
            string dir = CommonTests.TempDir();
            File.Copy(Exe, Path.Combine(dir, "MetaInstaller.exe"));
            using (var gui = new Gui(Path.Combine(dir, "MetaInstaller.exe")))
            {
                gui.Answer("^Error$");
                Assert.Equal(254, gui.WaitExit());
            }
        }
    }
}
