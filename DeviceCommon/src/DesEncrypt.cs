/*
 * Turns project text into Base64 of its DES-CBC cipher: Encrypt writes the UTF-8 bytes through a
 * CryptoStream into memory, with a fixed 8-byte key and IV, and encodes the bytes left there.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DeviceCommon
{
    /// <summary>
    /// The DES encryption of project files: UTF-8 text in, Base64 of the DES-CBC cipher out.
    /// </summary>
    public static class DesEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("LkGwProj");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("KnxProj1");

        public static string Encrypt(string strText)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(strText);
                    cs.Write(data, 0, data.Length);
                }
                // Read only after the CryptoStream's using block ends, since disposing it writes
                // the final padded block.
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
