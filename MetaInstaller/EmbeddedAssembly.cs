/*
 * Loads assemblies shipped as manifest resources of the running executable and keeps them in a
 * static map keyed by full assembly name, so an assembly-resolve handler can return them later
 * through Get. Load first tries the raw bytes in memory; if that throws, it writes the bytes to
 * the temp folder, rewriting the file only when its SHA-1 differs, and loads from there. Load must
 * run before the runtime asks for an assembly, or Get returns null for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

public class EmbeddedAssembly
{
    /// <summary>
    /// Created by the first Load; Get treats a null or empty map as holding nothing.
    /// </summary>
    private static Dictionary<string, Assembly> dic;

    public static void Load(string embeddedResource, string fileName)
    {

        if (dic == null)
            dic = new Dictionary<string, Assembly>();

        byte[] ba = null;
        Assembly asm = null;
        Assembly curAsm = Assembly.GetExecutingAssembly();

        using (Stream stm = curAsm.GetManifestResourceStream(embeddedResource))
        {
            if (stm==null)
            {
                throw new Exception(embeddedResource + " is not found in Embedded Resources.");
            }

            ba = new byte[(int)stm.Length];
            stm.Read(ba, 0, (int)stm.Length);
            // Any exception here, whether from loading the bytes or from adding the name, falls
            // through to the temp-file path below, which reuses the same buffer.
            try
            {
                asm = Assembly.Load(ba);
                dic.Add(asm.FullName, asm);
                return;
            }
            catch
            {
            }
        }

        {
            bool fileOk = false;
            string tempFile = String.Empty;
            using (var sha1 = new SHA1CryptoServiceProvider())
            {
                // Hex digest without dashes, e.g. bytes 0A 1B give "0A-1B" and then "0A1B"; a
                // matching digest of the existing temp file skips rewriting it.
                string fileHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);

                tempFile = Path.GetTempPath()+fileName; 

                if (File.Exists(tempFile))
                {
                    byte[] bb = File.ReadAllBytes(tempFile);
                    string fileHash2 = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", string.Empty);

                    if (fileHash == fileHash2)
                    {
                        fileOk = true;
                    }
                    else
                    {
                        fileOk = false;
                    }
                }
                else
                {
                    fileOk = false;
                }
            }

            if (!fileOk)
            {
                File.WriteAllBytes(tempFile, ba);
            }

            asm = Assembly.LoadFile(tempFile);
            dic.Add(asm.FullName, asm);
        }

    }
    /// <summary>
    /// Name must be Full name of assembly
    /// </summary>
    public static Assembly Get(string assemblyFullName)
    {
        if (dic == null || dic.Count == 0)
        {
            return null;
        }
        if (dic.ContainsKey(assemblyFullName))
        {
            return dic[assemblyFullName];
        }
        else
        {
            return null;
        }
    }
}
