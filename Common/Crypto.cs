using System;
using System.IO;
using System.Security.Cryptography;

namespace Common
{
    /// <summary>
    /// RC2 in CBC mode with an 8-byte key and IV, used for the installer's configuration.
    /// </summary>
    public static class Crypto
    {
        public static byte[] Encrypt(byte[] data, byte[] key, byte[] iv)
        {
            using (RC2 rc2 = Create(key))
            {
                return Transform(rc2.CreateEncryptor(key, iv), data);
            }
        }

        /// <summary>
        /// Returns an empty array when the data cannot be decrypted with this key.
        /// </summary>
        public static byte[] Decrypt(byte[] data, byte[] key, byte[] iv)
        {
            try
            {
                using (RC2 rc2 = Create(key))
                {
                    return Transform(rc2.CreateDecryptor(key, iv), data);
                }
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        static RC2 Create(byte[] key)
        {
            RC2 rc2 = new RC2CryptoServiceProvider();
            rc2.Mode = CipherMode.CBC;
            rc2.Padding = PaddingMode.PKCS7;
            rc2.KeySize = key.Length * 8;
            rc2.EffectiveKeySize = key.Length * 8;
            return rc2;
        }

        static byte[] Transform(ICryptoTransform transform, byte[] data)
        {
            using (transform)
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }
    }
}
