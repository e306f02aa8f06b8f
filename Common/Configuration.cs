/*
 * Holds an installer project's settings and carries them to and from XML with XmlSerializer.
 * Values the serializer cannot write directly (the version, banner, logo and icon) are XmlIgnore
 * and are mirrored by the ...XML properties, which turn them into text or bytes on the way out and
 * rebuild them when deserialization sets them. The constructor creates an empty Structure, which
 * TotalFileSize and FindFolderByName then walk through its ForEachFile and ForEachStruct
 * callbacks. AsXML serializes the whole object to a string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Common
{
    /// <summary>
    /// The project an installer is built from. Kept as XML: the version is written as text and the
    /// images as bytes; TailFileName and TotalFileSize exist only at run time.
    /// </summary>
    public class Configuration
    {
        public string ProjectName { get; set; }
        public string PubKey { get; set; }
        public int ProjectID { get; set; }
        public string ProductGuid { get; set; }
        public msProjectType ProjectType { get; set; }
        public string ProductName { get; set; }
        [XmlIgnore]
        public Version ProductVersion { get; set; }
        public string ProductDescription { get; set; }
        public string ProductURL { get; set; }
        public string PublisherName { get; set; }
        public string PublisherAddress { get; set; }
        public string SupportName { get; set; }
        public string SupportEmail { get; set; }
        public string DirectoryName { get; set; }
        public string StartMenuGroupName { get; set; }
        public string Theme { get; set; }
        public bool LicenseInclude { get; set; }
        public byte[] LicenseAgreementRTF { get; set; }
        [XmlIgnore]
        public Image Banner { get; set; }
        [XmlIgnore]
        public Image ProductLogo { get; set; }
        [XmlIgnore]
        public Icon Icon { get; set; }
        public msStructure Structure { get; set; }
        [XmlIgnore]
        public string TailFileName { get; set; }

        /// <summary>
        /// Text form of ProductVersion, e.g. 1.2.0.5. Null stays null both ways, and text that
        /// Version cannot parse throws while deserializing.
        /// </summary>
        [XmlElement("ProductVersion")]
        public string ProductVersionXML
        {
            get { return ProductVersion == null ? null : ProductVersion.ToString(); }
            set { ProductVersion = value == null ? null : new Version(value); }
        }

        /// <summary>
        /// Banner travels as PNG bytes whatever format it was loaded from, and the logo below does
        /// the same.
        /// </summary>
        [XmlElement("Banner")]
        public byte[] BannerXML
        {
            get { return ImageToBytes(Banner); }
            set { Banner = BytesToImage(value); }
        }

        [XmlElement("ProductLogo")]
        public byte[] ProductLogoXML
        {
            get { return ImageToBytes(ProductLogo); }
            set { ProductLogo = BytesToImage(value); }
        }

        [XmlElement("Icon")]
        public byte[] IconXML
        {
            // Icons use Icon.Save's own format rather than PNG, so IconXML round-trips through the
            // Icon constructor.
            get
            {
                if (Icon == null)
                    return null;
                using (MemoryStream ms = new MemoryStream())
                {
                    Icon.Save(ms);
                    return ms.ToArray();
                }
            }
            set { Icon = value == null ? null : new Icon(new MemoryStream(value)); }
        }

        /// <summary>
        /// Sum of the sizes of all files in Structure.
        /// </summary>
        [XmlIgnore]
        public long TotalFileSize
        {
            get
            {
                long total = 0;
                // The anonymous delegate captures total, so each file visited adds its size into
                // the same local.
                Structure.ForEachFile(null, delegate (msFile F) { total += F.FileSize; });
                return total;
            }
        }

        public Configuration()
        {
            Structure = new msStructure();
        }

        /// <summary>
        /// The first folder of that name anywhere below Structure, else null.
        /// </summary>
        public msStructure FindFolderByName(string name)
        {
            msStructure found = null;
            Structure.ForEachStruct(null, delegate (msStructure S)
            {
                // The found == null test keeps the first match. Later folders of the same name are
                // still visited but ignored.
                if (found == null && S.Name == name)
                    found = S;
            });
            return found;
        }

        public string AsXML()
        {
            // Serializes into UTF-16 bytes in memory and decodes those same bytes back into the
            // returned string.
            using (var memoryStream = new MemoryStream())
            {
                using (var writer = new StreamWriter(memoryStream, Encoding.Unicode))
                {
                    var serializer = new XmlSerializer(typeof(Configuration));
                    serializer.Serialize(writer, this);
                    return Encoding.Unicode.GetString(memoryStream.ToArray());
                }
            }
        }

        /// <summary>
        /// A null image gives null bytes, which BytesToImage turns back into a null image.
        /// </summary>
        static byte[] ImageToBytes(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        static Image BytesToImage(byte[] data)
        {
            // The stream stays open with the bitmap, as GDI+ reads from it on demand.
            return data == null ? null : new Bitmap(new MemoryStream(data));
        }
    }
}
