/*
 * Encrypts text with AES into Base64 and decrypts it back, streaming through a CryptoStream over a
 * MemoryStream. Both methods take the key from the key string's UTF-8 bytes and use the same
 * zero-filled IV, so only the same key string decrypts.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace LanroNo
{
    public class EncryptDecrypt
    {

        public static string Encrypt(string strText, string key)
        {
            byte[] clearBytes = System.Text.Encoding.UTF8.GetBytes(strText);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = null;

            Aes aes = new AesManaged();
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // The key string must encode to 16, 24 or 32 UTF-8 bytes; any other length makes this
            // assignment throw.
            aes.Key = UTF8.GetBytes(key);
            //Use AES Block size
            aes.IV = new byte[128 / 8];

            ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
            cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

            cs.Write(clearBytes, 0, clearBytes.Length);
            // This writes the last padded block; without it the final bytes would be missing from
            // the stream.
            cs.FlushFinalBlock();
            byte[] encryptedBytes = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(encryptedBytes, 0, (int)ms.Length);
            cs.Dispose();
            ms.Dispose();

            if (aes != null) aes.Clear();
            return Convert.ToBase64String(encryptedBytes);
        }

        public static string Decrypt(string inputText, string key)
        {
            // Non-Base64 input throws a FormatException here, before any decryption.
            byte[] encryptedBytes = Convert.FromBase64String(inputText);
            MemoryStream memStreamDecryptedResult = null;
            CryptoStream cryptoStream = null;
            StreamReader srDecrypted = null;

            Aes aes = new AesManaged();
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            aes.Key = UTF8.GetBytes(key);
            aes.IV = new byte[128 / 8];
            ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

            memStreamDecryptedResult = new MemoryStream(encryptedBytes);
            cryptoStream = new CryptoStream(memStreamDecryptedResult, decryptor, CryptoStreamMode.Read);
            srDecrypted = new StreamReader(cryptoStream);

            // The final block's padding is checked while reading, so a wrong key usually throws
            // here.
            String decryptedText = srDecrypted.ReadToEnd();
            memStreamDecryptedResult.Dispose();
            cryptoStream.Dispose();
            srDecrypted.Dispose();
            if (aes != null) aes.Clear();

            return decryptedText;

        }
    }
}
