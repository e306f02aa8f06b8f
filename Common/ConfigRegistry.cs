/*
 * Keeps application settings as named values under a per-user registry key and turns them back
 * into typed values. The constructor opens or creates the key and holds it in myKey for every
 * later call. The indexer writes values, storing a Color as its ARGB integer text and string or
 * int lists as XML, and it reads every stored value back as text. The As... readers all go through
 * that indexer, return their default when the name is absent, and otherwise parse the text.
 * SaveFormLocation and LoadFormLocation store and restore four such integer values per form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Serialization;

namespace Common
{
    public class ConfigRegistry
    {
        /// <summary>
        ///  The Base gets opened by HKEY_CURRENT_USER subkey.
        /// </summary>
        string AppName;
        /// <summary>
        /// Opened with write access so that the indexer setter can call SetValue; it stays open for
        /// the object's lifetime.
        /// </summary>
        public RegistryKey myKey;
        /// <summary>
        /// OpenSubKey returns null when the key does not exist, so the key is created in that case;
        /// Base is prepended to Appname as given.
        /// </summary>
        public ConfigRegistry(string Appname, string Base = @"SOFTWARE\\")
        {
            AppName = Appname;                                                  // Appname
            myKey = Registry.CurrentUser.OpenSubKey(Base + Appname, true);      // Base/Appname
            if (myKey == null)
            {
                myKey = Registry.CurrentUser.CreateSubKey(Base + Appname);      // Base/Appname
            }
        }

        /// <summary>
        /// A read returns null for a missing name and otherwise the value's ToString(). For
        /// example, 800 stored as a DWORD comes back as the string "800", and the typed readers
        /// parse that text.
        /// </summary>
        public object this[string key]
        {
            get
            {
                object RegEntry = myKey.GetValue(key, null);
                if (RegEntry == null)
                {
                    return null;
                }
                else
                {
                    return RegEntry.ToString();
                }
            }
            set
            {
                // A Color is stored as the text of its ARGB integer, so Color.Red becomes
                // "-65536", which AsColor turns back with Color.FromArgb.
                if (value is Color)
                {
                    Color C = (Color)value;
                    myKey.SetValue(key, C.ToArgb().ToString());
                }
                else if (value is List<string>)
                {
                    // The list is written as an XML document string; AsListString reads the same
                    // form back with a matching XmlSerializer.
                    var writer = new XmlSerializer(typeof(List<string>));
                    var sw = new StringWriter();
                    XmlWriter xw = XmlWriter.Create(sw);
                    writer.Serialize(xw, value);

                    string B = sw.ToString();
                    myKey.SetValue(key, B);
                }
                else if (value is List<int>)
                {
                    // Same XML form as the string list, read back by AsListInt.
                    var writer = new XmlSerializer(typeof(List<int>));
                    var sw = new StringWriter();
                    XmlWriter xw = XmlWriter.Create(sw);
                    writer.Serialize(xw, value);

                    string B = sw.ToString();
                    myKey.SetValue(key, B);
                }
                else
                {
                    // RegistryKey.SetValue stores an Int32 as a DWORD and most other types as
                    // their ToString text, so a bool lands as "True" or "False".
                    myKey.SetValue(key, value);
                }

            }
        }

        /// <summary>
        /// Save (Width,Height,Top,Left) with 'Prefix'+'Property' to Registry.
        /// </summary>
        /// <param name="F">The form to save.</param>
        /// <param name="Prefix">Prefix is prepended to the saved key name.</param>
        public void SaveFormLocation(Form F, string Prefix)
        {
            // A null form is ignored; the four values pass through the indexer as Int32 and are
            // stored as DWORDs.
            if (F != null)
            {
                this[Prefix + "Width"] = F.Width;
                this[Prefix + "Height"] = F.Height;
                this[Prefix + "Left"] = F.Left;
                this[Prefix + "Top"] = F.Top;
            }
        }

        /// <summary>
        /// Each value falls back to the form's current one when its name is missing, so a first run
        /// keeps the form's existing size and position.
        /// </summary>
        public void LoadFormLocation(Form F, string Prefix)
        {
            if (F != null)
            {
                F.Width = AsInteger(Prefix + "Width", F.Width);
                F.Height = AsInteger(Prefix + "Height", F.Height);
                F.Left = AsInteger(Prefix + "Left", F.Left);
                F.Top = AsInteger(Prefix + "Top", F.Top);
            }
        }

        /// <summary>
        /// The value must be XML written by the indexer for a List&lt;string&gt;; any other text
        /// makes Deserialize throw InvalidOperationException.
        /// </summary>
        public List<string> AsListString(string key, List<string> DefaultValue = null)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            var serializer = new XmlSerializer(typeof(List<string>));
            var stringReader = new StringReader((string)ANYREG);
            var xReader = System.Xml.XmlReader.Create(stringReader);

            return (List<string>)serializer.Deserialize(xReader);
        }

        public List<int> AsListInt(string key, List<int> DefaultValue = null)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            var serializer = new XmlSerializer(typeof(List<int>));
            var stringReader = new StringReader((string)ANYREG);
            var xReader = System.Xml.XmlReader.Create(stringReader);

            return (List<int>)serializer.Deserialize(xReader);
        }

        /// <summary>
        /// Only the exact texts "True" and "False" are recognised, which are the forms a bool
        /// written through the indexer takes; any other text, such as "true" or "1", yields
        /// DefaultValue.
        /// </summary>
        public bool AsBool(string key, bool DefaultValue = false)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            else
            {
                if (Convert.ToString(ANYREG) == "True")
                {
                    return true;
                }
                else if (Convert.ToString(ANYREG) == "False")
                {
                    return false;
                }
                else
                {
                    return DefaultValue;
                }
            }
        }

        public string AsString(string key, string DefaultValue = null)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            else
            {
                return Convert.ToString(ANYREG);
            }
        }

        public double AsDouble(string key, double DefaultValue = 0.00)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            else
            {
                return Convert.ToDouble(ANYREG);
            }
        }

        /// <summary>
        /// Presence is checked first because AsInteger returns 0 for a missing name, and
        /// FromArgb(0) is transparent black rather than DefaultValue.
        /// </summary>
        public Color AsColor(string key, Color DefaultValue)
        {
            if (this[key] == null)
            {
                return DefaultValue;
            }
            else
            {
                return Color.FromArgb(AsInteger(key));
            }
        }

        public decimal AsDecimal(string key, decimal DefaultValue = 0)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            else
            {
                return Convert.ToDecimal(ANYREG);
            }
        }

        /// <summary>
        /// The stored text is parsed with Int32.TryParse, so "800" written by SaveFormLocation
        /// reads back as 800, and a Color's "-65536" reads back as that integer.
        /// </summary>
        public Int32 AsInteger(string key, Int32 DefaultValue = 0)
        {
            object ANYREG = this[key];
            if (ANYREG == null)
            {
                return DefaultValue;
            }
            else
            {
                Int32 Result = DefaultValue;
                Int32.TryParse((string)ANYREG, out Result);
                return Result;
            }
        }

        /// <summary>
        /// A name counts as present whenever the indexer finds any value for it, whatever its type.
        /// </summary>
        public bool Exists(string key)
        {
            if (this[key] == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        


    }
}
