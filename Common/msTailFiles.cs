/*
 * Stores and reads named byte entries in the tail at the end of a file, guarded by a SHA-256 hash
 * of a password. The constructor hashes the password and, when the file exists, reads the index
 * once into a dictionary that maps each name to its offset and length. FileExists and GetFile
 * answer from that dictionary, and GetFile reopens the file for every read. AddBytes reopens the
 * file for writing, puts the new bytes where the old index began, and writes a fresh index and
 * trailer behind them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// Named entries appended behind a file's own bytes (the "tail"). Layout at the end of the file:
    /// entries' bytes, index (count, then name, offset and length of each), offset of the index,
    /// hash of the password, magic. A file without that end, or made with another password, has no
    /// entries. AddBytes writes at once.
    /// </summary>
    public class msTailFiles : IDisposable
    {
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("MSTAIL01");
        /// <summary>
        /// The trailer holds the index offset as 8 bytes, the 32-byte SHA-256 hash and the 8-byte
        /// magic, 48 bytes in all.
        /// </summary>
        const int TrailerLength = 8 + 32 + 8;

        readonly string _filename;
        readonly byte[] _passwordHash;
        readonly Dictionary<string, KeyValuePair<long, long>> _entries = new Dictionary<string, KeyValuePair<long, long>>();
        /// <summary>
        /// Stays -1 while no valid index has been read or written, so AddBytes appends at the
        /// current end of the file.
        /// </summary>
        long _indexOffset = -1;

        public msTailFiles(string password, string filename)
        {
            _filename = filename;
            using (SHA256 sha = SHA256.Create())
            {
                _passwordHash = sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""));
            }
            if (File.Exists(filename))
            {
                using (FileStream fs = Open(FileAccess.Read))
                {
                    ReadIndex(fs);
                }
            }
        }

        FileStream Open(FileAccess access)
        {
            // Sharing ReadWrite and Delete lets other handles use the file meanwhile. Write access
            // creates a missing file.
            return new FileStream(_filename, access == FileAccess.Read ? FileMode.Open : FileMode.OpenOrCreate, access, FileShare.ReadWrite | FileShare.Delete);
        }

        void ReadIndex(FileStream fs)
        {
            if (fs.Length < TrailerLength)
                return;
            BinaryReader reader = new BinaryReader(fs, Encoding.UTF8);
            fs.Seek(-TrailerLength, SeekOrigin.End);
            long indexOffset = reader.ReadInt64();
            byte[] hash = reader.ReadBytes(_passwordHash.Length);
            byte[] magic = reader.ReadBytes(Magic.Length);
            // Wrong magic, another password's hash or an offset outside the body leaves the
            // entries empty, so the file looks as if it had no tail.
            if (!Equal(magic, Magic) || !Equal(hash, _passwordHash) || indexOffset < 0 || indexOffset > fs.Length - TrailerLength)
                return;
            fs.Seek(indexOffset, SeekOrigin.Begin);
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                // ReadString reads the length-prefixed UTF-8 string that
                // BinaryWriter.Write(string) produced in AddBytes.
                string name = reader.ReadString();
                long offset = reader.ReadInt64();
                long length = reader.ReadInt64();
                _entries[name] = new KeyValuePair<long, long>(offset, length);
            }
            // Recorded only after the whole index has been read, so that AddBytes later writes
            // over the old index.
            _indexOffset = indexOffset;
        }

        static bool Equal(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        public bool FileExists(string name)
        {
            return _entries.ContainsKey(name);
        }

        /// <summary>
        /// Copies the entry's bytes into target; false when there is no such entry.
        /// </summary>
        public bool GetFile(string name, Stream target)
        {
            KeyValuePair<long, long> entry;
            if (!_entries.TryGetValue(name, out entry))
                return false;
            using (FileStream fs = Open(FileAccess.Read))
            {
                fs.Seek(entry.Key, SeekOrigin.Begin);
                // Copies in 80 KB pieces. Math.Min keeps each count within the buffer and so
                // within int range.
                byte[] buffer = new byte[81920];
                long left = entry.Value;
                while (left > 0)
                {
                    int read = fs.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                    // A read that returns nothing before the recorded length is reached means the
                    // file is shorter than the index claims.
                    if (read <= 0)
                        throw new EndOfStreamException("Tail entry " + name + " is truncated");
                    target.Write(buffer, 0, read);
                    left -= read;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends the bytes under that name (replacing an entry of the same name) and rewrites the
        /// index behind them.
        /// </summary>
        public void AddBytes(string name, byte[] data)
        {
            using (FileStream fs = Open(FileAccess.ReadWrite))
            {
                // New bytes overwrite the old index, which is rewritten after them. For example,
                // an index at 1000 with 200 new bytes puts the entry at 1000 and the new index at
                // 1200.
                long offset = _indexOffset >= 0 ? _indexOffset : fs.Length;
                fs.Seek(offset, SeekOrigin.Begin);
                fs.Write(data, 0, data.Length);
                _entries[name] = new KeyValuePair<long, long>(offset, data.Length);
                _indexOffset = fs.Position;

                BinaryWriter writer = new BinaryWriter(fs, Encoding.UTF8);
                writer.Write(_entries.Count);
                foreach (var entry in _entries)
                {
                    writer.Write(entry.Key);
                    writer.Write(entry.Value.Key);
                    writer.Write(entry.Value.Value);
                }
                writer.Write(_indexOffset);
                writer.Write(_passwordHash);
                writer.Write(Magic);
                writer.Flush();
                // Truncating at the end of the new trailer drops leftovers of a longer old index
                // or trailer.
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// Nothing to release, because every method opens and closes its own FileStream.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
