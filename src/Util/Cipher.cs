using System;
using System.Security.Cryptography;
using System.Text;

namespace Interface_Manager
{
    public static class Cipher
    {
        // Key and initialization vector for the SMTP password kept in InterfaceManager.cfg
        private static readonly byte[] key = Encoding.ASCII.GetBytes("Garsaria-InterfaceManager-Key-32");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("IfMgr-IV-16Bytes");

        public static string Encrypt(string plainText)
        {
            /// <summary>
            /// Encrypt a string with AES and return it as Base64 so that it sits in the XML config file
            /// </summary>

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }

        public static string Decrypt(string cipherText)
        {
            /// <summary>
            /// Decrypt a Base64 string made by Encrypt
            /// </summary>

            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
        }
    }
}
