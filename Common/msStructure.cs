/*
 * Models a folder tree in which each msStructure node holds files, shortcuts and child nodes in
 * SubStructure. XmlSerializer writes the tree but skips ParentStructure and Image; the image
 * travels as PNG bytes through ImageXML. Recursive helpers walk SubStructure depth-first to print,
 * count, visit, find or remove entries, and several of them pass results back through private
 * fields shared across the recursion. ParentStructure links are filled in only by ForEachStruct.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Serialization;


namespace Common
{
    /// <summary>
    /// A shortcut is tied to its target file only by LinkedFileId, which is matched against
    /// msFile.FileId when files are removed.
    /// </summary>
    public class msShortcut
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Parameters { get; set; }
        public bool RunAsAdministrator { get; set; }
        public msRunMode RunMode;
        public msShortkey Shortkeys;
        public long LinkedFileId;

        public msShortcut()
        {

        }
    }

    public class msStructure
    {
        
        public List<msStructure> SubStructure;
        public List<msShortcut> Shortcuts;
        /// <summary>
        /// Not serialized, which keeps cycles out of the XML; it is null after loading until
        /// ForEachStruct runs.
        /// </summary>
        [XmlIgnore]
        public msStructure ParentStructure;
        public bool isShortcutFolder;
        public bool isEditable;
        public bool isExpanded;
        public bool isDeleteable;
        public bool isDefaultSelected;
        public msFiles Files;
        public string Name { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Written through ImageXML instead, since XmlSerializer cannot handle an Image directly.
        /// </summary>
        [XmlIgnore]
        public Image Image;

        [Browsable(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElement("Image")]
        public byte[] ImageXML
        {
            // The PNG is encoded afresh on each read, so every serialization re-encodes the image.
            get
            {
                if (Image == null)
                {
                    return null;
                }
                else
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        Image.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }
                }
            }
            set {
                if (value == null)
                {
                    this.Image = null;
                }
                else 
                {
                    // A Bitmap made from a stream needs that stream kept open, so the pixels are
                    // drawn into a new Bitmap and the original is disposed before the MemoryStream
                    // closes.
                    using (MemoryStream ms = new MemoryStream(value))
                    {
                        Bitmap bmp = new Bitmap(ms);
                        Bitmap copy = new Bitmap(bmp.Width, bmp.Height);

                        using (Graphics graphics = Graphics.FromImage(copy))
                        {
                            Rectangle tileRectangle = new Rectangle(0, 0, copy.Width, copy.Height);
                            graphics.DrawImage(bmp, tileRectangle, tileRectangle, GraphicsUnit.Pixel);
                        }
                        bmp.Dispose();

                        this.Image = copy;
                    }
                }
            }
        }

        public bool isStatic = true;
        public bool isSelectable = true;
        public bool allowSubFolders = true;
        /// <summary>
        /// Buffer shared by the recursive TreeString calls; the depth-0 call clears it so that
        /// successive top-level calls do not mix.
        /// </summary>
        string _treeString = "";
        /// <summary>
        /// Builds the text for the given node, then its files, its shortcuts and its children, with
        /// two dots of indent per level. For a root "App" with file "a.exe" and child "Bin", the
        /// result is "[App]", ".....a.exe", "..[Bin]", each on its own line.
        /// </summary>
        public string TreeString(msStructure parentstructure, int lvl = 0)
        {
            if (lvl == 0)
            {
                _treeString = "";
            }
            string T = string.Concat(Enumerable.Repeat(".", lvl*2));
            _treeString = _treeString + string.Format("{1}[{0}]\r\n", parentstructure.Name,T);
                foreach (msFile F in parentstructure.Files)
                {
                    _treeString = _treeString + string.Format("{1}.....{0}\r\n", F.Filename,T);
                }
                foreach (msShortcut S in parentstructure.Shortcuts)
                {
                    _treeString = _treeString + string.Format("-> {1}.....{0}\r\n", S.Name,T);
                }
            foreach (msStructure SubStructure in parentstructure.SubStructure)
            {
                TreeString(SubStructure,lvl+1);
            }
            // Calls at depth 2 and deeper return null; their text is already in _treeString, which
            // the depth-0 call returns.
            if (lvl < 2) {
                return _treeString;
            }

            return null;
        }

        msStructure _foundShortcutStructure;
        /// <summary>
        /// Searches the descendants depth-first, checking each child before its own children; the
        /// starting node itself is not tested, and null means no shortcut folder was found.
        /// </summary>
        public msStructure FindShortcutStructure(msStructure BaseStruct = null)
        {
            _foundShortcutStructure = null;
            if (BaseStruct == null)
            {
                BaseStruct = this;
            }
            foreach (var S in BaseStruct.SubStructure)
            {
                if (S.isShortcutFolder == true)
                {
                    _foundShortcutStructure = S;
                    return _foundShortcutStructure;
                }
                // The nested call stores its hit in the shared _foundShortcutStructure, which this
                // level returns after breaking out of the loop.
                if (FindShortcutStructure(S) != null)
                {
                    break;
                }
            }
            return _foundShortcutStructure;
        }

        public msStructure()
        {
            Shortcuts = new List<msShortcut>();
            SubStructure = new List<msStructure>();
            Files = new msFiles();
        }

        public msStructure(string iName, string iInfo = "") : this()
        {
            this.Name = iName;
            this.Info = iInfo;
        }

        public delegate void delForeachFile(msFile File);
        /// <summary>
        /// Counts every file in the tree, including the root's own files, by passing a counting
        /// delegate to ForEachFile.
        /// </summary>
        public int TotalFiles
        {
            get
            {
                int Total = 0;
                ForEachFile(null, delegate (msFile File) { Total++; });
                return Total;
            }
        }
        /// <summary>
        /// Visits the files of the base, then those of each sub-level, each file once.
        /// </summary>
        public void ForEachFile(msStructure BaseStruct, delForeachFile Todo)
        {
            if (BaseStruct == null)
            {
                BaseStruct = this;
            }
            foreach (msFile F in BaseStruct.Files)
            {
                Todo(F);
            }

            foreach (msStructure STRUC in BaseStruct.SubStructure)
            {
                ForEachFile(STRUC, Todo);
            }
        }

        public delegate void delForeachStruct(msStructure Struct);
        public void ForEachStruct(msStructure BaseStruct, delForeachStruct Todo)
        {
            if (BaseStruct == null)
            {
                BaseStruct = this;
            } else
            {
                Todo(BaseStruct);
            }
            
            foreach (msStructure STRUC in BaseStruct.SubStructure)
            {
                STRUC.ParentStructure = BaseStruct;
                ForEachStruct(STRUC, Todo);
            }
        }

        /// <summary>
        /// Searches depth-first by reference and removes only the first match; the base itself
        /// cannot be removed.
        /// </summary>
        public bool RemoveStructure(msStructure ToDelete, msStructure BaseStruct = null)
        {
            if (BaseStruct == null)
            {
                BaseStruct = this;
            }
            foreach (var S in BaseStruct.SubStructure)
            {
                if (S == ToDelete)
                {
                    BaseStruct.SubStructure.Remove(ToDelete);
                    // Returning right after Remove avoids continuing the foreach over a list that
                    // has just changed, which would throw InvalidOperationException.
                    return true;
                }
                if (RemoveStructure(ToDelete, S) == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks all descendants of the base but not the base itself. In each one it removes the
        /// first reference-equal file and every shortcut whose LinkedFileId equals that file's
        /// FileId.
        /// </summary>
        public void RemoveFileAndShortcuts(msFile ToDelete, msStructure BaseStruct = null)
        {
            if (BaseStruct == null)
            {
                BaseStruct = this;
            }

            foreach (var S in BaseStruct.SubStructure)
            {
                foreach (msFile F in S.Files)
                {
                    if (F == ToDelete)
                    {
                        S.Files.Remove(F);
                        // Leaving the loop here keeps the changed Files list from being enumerated
                        // again.
                        break;
                    }
                }
                // ToList() iterates a copy, so shortcuts can be removed from S.Shortcuts inside
                // the loop.
                foreach (msShortcut SH in S.Shortcuts.ToList())
                {
                    if (SH.LinkedFileId == ToDelete.FileId)
                    {
                        S.Shortcuts.Remove(SH);
                    }
                }
                RemoveFileAndShortcuts(ToDelete, S);
            }           
        }


        msFile _foundFile;
        /// <summary>
        /// Only files of descendants are checked, not those held directly by the starting
        /// structure. The first match in depth-first order returns through the shared _foundFile
        /// field, as in FindShortcutStructure, and null means no file has that id.
        /// </summary>
        public msFile FindFileById(long FileId, msStructure BaseStruct = null)
        {
            _foundFile = null;
            if (BaseStruct == null)
            {
                BaseStruct = this;
            }
            foreach (var S in BaseStruct.SubStructure)
            {
                foreach (msFile F in S.Files)
                {
                    if (F.FileId == FileId)
                    {
                        _foundFile = F;
                        return _foundFile;
                    }
                }
                if (FindFileById(FileId, S) != null)
                {
                    break;
                }
            }
            return _foundFile;
        }

        /// <summary>
        /// Returns the new child so calls can be chained to build nested levels; its
        /// ParentStructure is left unset.
        /// </summary>
        public msStructure AddSub(string name, string info = "")
        {
            msStructure R = new msStructure(name, info);
            SubStructure.Add(R);
            return R;
        }
    }
}
