/*
 * Records install steps as UninstallItem entries and undoes them later. UninstallProcedure is a
 * list that Add fills in order. Rollback walks it first to last and passes each item not yet done
 * to RollbackItem. RollbackItem deletes a file, an empty directory or a registry key according to
 * Operation, logs through the given ImsMessage and sets Done on success. UninstallerConfig pairs a
 * procedure with product identity taken from a Configuration and round-trips the whole object
 * through UTF-16 XML with AsXML and FromXML.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;
using System.Xml.Serialization;
using System;

namespace Common
{
    /// <summary>
    /// One recorded step to undo: the operation, its path or key in Target, an optional second
    /// target, and whether it has been undone. The parameterless constructor lets XmlSerializer
    /// rebuild items.
    /// </summary>
    public class UninstallItem
    {
        public UninstallOperation Operation { get; set; }
        public object Target { get; set; }
        public object Target2 { get; set; }
        public bool Done { get; set; }
        public DateTime Date { get; set; }

        public UninstallItem()
        {
        }

        /// <summary>
        /// New items start not done and are stamped with the local time of creation.
        /// </summary>
        public UninstallItem(UninstallOperation iOperation, object iTarget)
        {
            Target = iTarget;
            Operation = iOperation;
            Done = false;
            Date = DateTime.Now;
        }

        public UninstallItem(UninstallOperation iOperation, object iTarget, object iTarget2) : this(iOperation, iTarget)
        {
            Target2 = iTarget2;
        }
    }

    /// <summary>
    /// Items are undone in list order. A directory entry placed before the files inside it is
    /// skipped as non-empty, because those files are still present when it is reached.
    /// </summary>
    public class UninstallProcedure : List<UninstallItem>
    {
        /// <summary>
        /// Raised with the item as sender before each item is processed, and raised again on every
        /// retry.
        /// </summary>
        public EventHandler OnRollbackItem;

        /// <summary>
        /// Returns the added item so the caller can still change fields such as Done.
        /// </summary>
        public UninstallItem Add(UninstallOperation iOperation, object iTarget)
        {
            UninstallItem I = new UninstallItem(iOperation, iTarget);
            base.Add(I);
            return I;
        }

        public UninstallItem Add(UninstallOperation iOperation, object iTarget, object iTarget2)
        {
            UninstallItem I = new UninstallItem(iOperation, iTarget, iTarget2);
            base.Add(I);
            return I;
        }

        /// <summary>
        /// Done is set only when the step succeeded or the user chose to skip it, so a later
        /// Rollback retries everything else.
        /// </summary>
        void RollbackItem(ImsMessage Messaging, UninstallItem i, bool silence)
        {
            if (OnRollbackItem != null)
            {
                OnRollbackItem(i, EventArgs.Empty);
            }
            String TargetPath = i.Target.ToString();
            if (i.Operation == UninstallOperation.FileDelete)
            {
                if (File.Exists(i.Target.ToString()))
                {
                    try
                    {
                        // Clearing the attributes first lets read-only files be deleted, since
                        // File.Delete fails on a read-only file.
                        File.SetAttributes(TargetPath, FileAttributes.Normal);
                        File.Delete(TargetPath);
                        Messaging.Message(msMessageType.Public, "Deleted file {0} successfully.", i.Target);
                        i.Done = true;
                    }
                    catch (Exception Ex)
                    {
                        Messaging.Message(msMessageType.Public, "Deleting file {0} error : {1}", i.Target, Ex.Message);
                        if (silence == false)
                        {
                            // Retry runs the whole item again recursively, Ignore marks it done,
                            // and Abort leaves it not done; in each case Rollback then carries on
                            // with the next item.
                            DialogResult R = System.Windows.Forms.MessageBox.Show("Error by removing file " + TargetPath + " Error description: " + Ex.Message + ". How do you want to continue?", "Error by uninstalling", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Question);
                            if (R == DialogResult.Retry)
                            {
                                RollbackItem(Messaging, i, silence);
                            }
                            if (R == DialogResult.Ignore)
                            {
                                Messaging.Message(msMessageType.Public, "Deleting file {0} skipped", i.Target);
                                i.Done = true;
                            }
                        }
                    }
                }
                else
                {
                    // A file that is already gone is logged, but Done stays false.
                    Messaging.Message(msMessageType.Public, "File {0} skipped, does not exist anymore.", i.Target);
                }
            }
            if (i.Operation == UninstallOperation.DirDelete)
            {
                if (Directory.Exists(i.Target.ToString()))
                {
                    try
                    {
                        // Directory.GetFiles lists only top-level files, so a directory that holds
                        // only subdirectories passes this check; Directory.Delete then throws
                        // IOException, which the catch below logs.
                        var Arr = Directory.GetFiles(TargetPath);
                        if ((Arr == null) || (Arr.Length == 0))
                        {
                            // Directory is Empty
                            Directory.Delete(TargetPath);
                            Messaging.Message(msMessageType.Public, "Deleted directory {0} successfully.", i.Target);
                            i.Done = true;
                        }
                        else
                        {
                            // Directory is not Empty.
                            Messaging.Message(msMessageType.Public, "Directory {0} skipped to remove. Third party files inside.", i.Target);
                        }
                    }
                    catch (Exception Ex)
                    {
                        Messaging.Message(msMessageType.Public, "Deleting directory {0} error : {1}", i.Target, Ex.Message);
                    }
                }
                else
                {
                    Messaging.Message(msMessageType.Public, "Directory {0} skipped, does not exist anymore.", i.Target);
                }
            }
            if (i.Operation == UninstallOperation.RemoveRegistryKey)
            {
                // The hive is chosen from the path prefix and defaults to HKEY_LOCAL_MACHINE. For
                // example, "HKEY_CURRENT_USER\Software\Tool" selects CurrentUser and leaves
                // "Software\Tool" as the key to delete.
                RegistryKey BASE = Registry.LocalMachine;
                if (TargetPath.StartsWith(Registry.LocalMachine.Name))
                {
                    BASE = Registry.LocalMachine;
                }
                if (TargetPath.StartsWith(Registry.CurrentUser.Name))
                {
                    BASE = Registry.CurrentUser;
                }
                TargetPath = TargetPath.Replace(BASE.Name + '\\', "");
                try
                {
                    if (BASE!=null)
                    { 
                        // DeleteSubKey throws for a key that still has subkeys or does not exist;
                        // both cases are logged at debug level and leave the item not done.
                        BASE.DeleteSubKey(TargetPath);
                        i.Done = true;
                    }
                }
                catch (Exception Ex)
                {
                    Messaging.Message(msMessageType.Debug, "Error by DeleteSubKey. {0}, ignoring", Ex.Message);
                }
            }
        }

        /// <summary>
        /// Silent defaults to true, so no dialogs appear unless the caller asks for them. Items
        /// already done are skipped, so a repeated call resumes where the last one stopped. An item
        /// with a null Target ends the pass at once without the success message, and an exception
        /// that escapes an item is logged as an error and also ends the pass.
        /// </summary>
        public void Rollback(ImsMessage Messaging, bool Silent = true)
        {
            Messaging.Message(msMessageType.Public, "Uninstalling started");
            try
            {
                foreach (UninstallItem i in this)
                {
                    if (i.Target == null)
                    {
                        return;
                    }
                    if (i.Done == false)
                    {
                        RollbackItem(Messaging, i, Silent);
                    }
                }
                Messaging.Message(msMessageType.Public, "Uninstalled successfully");
            }
            catch (Exception Ex)
            {
                Messaging.Message(msMessageType.Error, "Error by Rollback. {0}", Ex.Message);
            }
        }
    }

    /// <summary>
    /// Pairs the recorded procedure with product identity copied from a Configuration; the public
    /// properties and the UninstallProcedure field are what XmlSerializer writes.
    /// </summary>
    public class UninstallerConfig
    {
        
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string ProductGuid { get; set; }
        public int ProjectID { get; set; }
        public string PubKey { get; set; }
        public UninstallProcedure UninstallProcedure;

        public UninstallerConfig()
        {
        }

        /// <summary>
        /// ProductVersion is stored as text via ToString. The procedure is kept by reference, so
        /// items added after construction are still serialized.
        /// </summary>
        public UninstallerConfig(UninstallProcedure iUninstallProcedure, Configuration iConfToCopyFrom)
        {
            this.UninstallProcedure = iUninstallProcedure;
            ProductName = iConfToCopyFrom.ProductName;
            ProductVersion = iConfToCopyFrom.ProductVersion.ToString();
            ProductGuid = iConfToCopyFrom.ProductGuid;
            ProjectID = iConfToCopyFrom.ProjectID;
            PubKey = iConfToCopyFrom.PubKey;
        }

        /// <summary>
        /// Serializes into UTF-16 bytes in memory and decodes them with the same encoding; FromXML
        /// re-encodes the string as UTF-16 to read it back.
        /// </summary>
        public string AsXML()
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var writer = new StreamWriter(memoryStream, Encoding.Unicode))
                {
                    var serializer = new XmlSerializer(typeof(UninstallerConfig));
                    serializer.Serialize(writer, this);
                    return Encoding.Unicode.GetString(memoryStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Any parse failure, including XML whose root is not an UninstallerConfig, yields null, so
        /// callers test for null rather than catch.
        /// </summary>
        public static UninstallerConfig FromXML(string XML)
        {
            // When configuration is corrupted, return null.
            try
            {
                using (var stream = new MemoryStream(Encoding.Unicode.GetBytes(XML)))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(UninstallerConfig));
                    object O = serializer.Deserialize(stream);
                    if (O is UninstallerConfig)
                    {
                        return ((UninstallerConfig)O);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                
            }
            return null;
        }
    }
}
