/*
 * Small helpers: free drive space, a random long, a hashed machine identifier, basic OS facts, and
 * the shell32 SHGetFileInfo import with the structure and flags it takes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    public static class Misc
    {
        /// <summary>
        /// Free bytes on the drive that holds the path; 0 when it cannot be read.
        /// </summary>
        public static long DriveFreeSpace(string path)
        {
            try
            {
                // Relative paths resolve against the current directory before the root is taken,
                // e.g. data\x.bin in a process working in D:\work gives D:\.
                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path))).AvailableFreeSpace;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }

    public static class Helper
    {
        /// <summary>
        /// A random non-negative long below 2^62.
        /// </summary>
        public static long RandomLong(Random rnd)
        {
            // Each Next() is below int.MaxValue, so the largest result is (2^31-2)(2^31-1)+2^31-2,
            // which is under 2^62. The cast to long keeps the product from overflowing int.
            return rnd.Next() * (long)int.MaxValue + rnd.Next();
        }
    }

    /// <summary>
    /// A stable identifier of this computer: a hash of machine values, with the user name added
    /// when asked for.
    /// </summary>
    public static class cid2
    {
        public static string GetCID2(bool withUser)
        {
            // Without the user the last field is empty, so the value depends only on the machine
            // fields.
            string values = string.Join("|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.VersionString, Environment.Is64BitOperatingSystem, withUser ? Environment.UserName : "");
            using (MD5 md5 = MD5.Create())
            {
                // The 16-byte MD5 digest becomes 32 uppercase hex digits once BitConverter's
                // dashes are removed.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(values))).Replace("-", "");
            }
        }
    }

    public static class OSVersionInfo
    {
        public static string Name { get { return Environment.OSVersion.Platform.ToString(); } }
        public static string Edition { get { return Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit"; } }
        public static string Version { get { return Environment.OSVersion.Version.ToString(); } }
    }

    public static class NativeMethods
    {
        public const uint SHGFI_TYPENAME = 0x400;
        public const uint SHGFI_USEFILEATTRIBUTES = 0x10;

        /// <summary>
        /// Sequential layout with fixed 260- and 80-character strings gives the native structure's
        /// size, which SHGetFileInfo expects in cbFileInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
    }
}
