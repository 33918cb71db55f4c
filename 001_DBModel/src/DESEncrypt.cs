/*
 * Converts text to and from a hex string with DES, using the fixed Key and IV below. Encrypt
 * pushes UTF-8 bytes through a CryptoStream and writes the ciphertext as uppercase hex with no
 * separators; Decrypt parses those hex pairs and reverses the steps. A string only round-trips
 * when both sides use the same Key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// DES 加密/解密（UTF-8 文本，十六进制输出，可直接放在查询串中）
    /// </summary>
    public class DESEncrypt
    {
        /// <summary>
        /// Each literal is eight ASCII characters, giving the 8-byte key and IV that DES needs;
        /// changing either makes strings encrypted earlier unreadable.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Bn#Cad26");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("62daC#nB");

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string text)
        {
            byte[] input = Encoding.UTF8.GetBytes(text ?? "");
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                // DES.Create defaults to PKCS7 padding on 8-byte blocks, so 5 UTF-8 bytes give 8
                // ciphertext bytes (16 hex characters), and exactly 8 bytes give 16 (32 hex
                // characters).
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                }
                // The CryptoStream must be disposed before ToArray so that the final padded block
                // is written; MemoryStream.ToArray still works after the stream is closed.
                return BitConverter.ToString(ms.ToArray()).Replace("-", "");
            }
        }

        /// <summary>
        /// 解密；空串返回空串
        /// </summary>
        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            // Two hex characters make one byte, so an odd trailing character is ignored, and a
            // pair that is not hex makes Convert.ToByte throw FormatException.
            byte[] input = new byte[text.Length / 2];
            for (int i = 0; i < input.Length; i++)
                input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                // Padding is checked when the CryptoStream closes, so input not produced with this
                // Key and IV can throw CryptographicException there.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
