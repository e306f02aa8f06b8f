/*
 * Describes installable files and keeps a list of them. Each msFile holds a source path, a target
 * file name, flags and overwrite settings, and XmlSerializer writes all of these except
 * InstalledPath. Each entry gets a FileId at construction, which msShortcut.LinkedFileId refers
 * to. The icon, shell type name and version are all read from the Source path on disk. msFiles
 * adds a lookup by Source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading;

namespace Common
{
    public class msFile
    {
        public long FileId { get; set; }
        public string Source { get; set; }
        public string Filename { get; set; }
        public string Parameters { get; set; }
        public bool Autostart { get; set; }
        public bool Codesign { get; set; }
        public bool StartAfter { get; set; }
        public long FileSize { get; set; }
        /// <summary>
        /// Excluded from XML, so it holds a value only for the lifetime of the object.
        /// </summary>
        [XmlIgnore]
        public string InstalledPath { get; set; }
        public bool PostExecute { get; set; }
        public FileAttributes Attributes { get; set; }
        public msOverwriteSetting Overwritesettings { get; set; }
        public byte[] CustomNotes { get; set; }

        public string AutostartParameter { get; set; }

        public Icon FileIcon()
        {
            if (!string.IsNullOrEmpty(Source))
            {
                // Throws if Source does not point to a file; only null and empty are guarded.
                return Icon.ExtractAssociatedIcon(Source);
            } else
            {
                return null;
            }
        }

        /// <summary>
        /// SHGFI_USEFILEATTRIBUTES makes the shell answer from the extension and the given normal
        /// attribute, so Source need not exist.
        /// </summary>
        public string FileTypeString()
        {
            NativeMethods.SHFILEINFO shinfo = new NativeMethods.SHFILEINFO();
            uint flags = NativeMethods.SHGFI_TYPENAME | NativeMethods.SHGFI_USEFILEATTRIBUTES;
            uint FILE_ATTRIBUTE_NORMAL = 0x80;

            NativeMethods.SHGetFileInfo(Source,
                                        FILE_ATTRIBUTE_NORMAL,
                                        ref shinfo,
                                        (uint)Marshal.SizeOf(shinfo),
                                        flags);

            return shinfo.szTypeName;
        }

        public string FileVersion()
        {
            if (File.Exists(Source))
            {
                return FileVersionInfo.GetVersionInfo(Source).FileVersion;
            }
            return "0.0.0.0";
        }

        public msFile()
        {
            Autostart = false;
            PostExecute = false;
            Parameters = "";
            Filename = "";
            Source = "";
            AutostartParameter = "";
            Thread.Sleep(1);
            // The id adds three parts: the milliseconds elapsed since DateTime.MinValue, the
            // current tick count, and the absolute value of a random long from Helper.RandomLong.
            // The short sleep before it puts time between two entries built back to back.
            FileId = Math.Abs((long)((DateTime.Now - (new DateTime(1, 1, 1))).TotalMilliseconds)) + DateTime.Now.Ticks + Math.Abs(Helper.RandomLong(new Random()));
        }
    }

    public class msFiles : List<msFile>
    {
        /// <summary>
        /// String.Equals is ordinal and case-sensitive, so "C:\a.exe" and "c:\A.exe" differ; the
        /// first match wins and null means no match.
        /// </summary>
        public msFile FindBySource(string Source)
        {
            foreach (msFile F in this)
            {
                if (F.Source.Equals(Source))
                {
                    return F;
                }
            }
            return null;
        }
    }
}
