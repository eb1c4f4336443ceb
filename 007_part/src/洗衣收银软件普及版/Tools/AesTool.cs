using System;
using System.Security.Cryptography;
using System.Text;

namespace 洗衣收银软件普及版.Tools
{
    /// <summary>
    /// AES 加密（密钥取 UTF-8 字节补零到 32 字节，ECB，PKCS7），结果为 Base64。
    /// </summary>
    public static class AesTool
    {
        public static string Encrypt(string text, string key)
        {
            byte[] keyBytes = new byte[32];
            byte[] k = Encoding.UTF8.GetBytes(key);
            // Keys longer than 32 UTF-8 bytes are cut off, and shorter ones are padded with zeros;
            // for example, a 5-byte key gets 27 zeros.
            Array.Copy(k, keyBytes, Math.Min(k.Length, keyBytes.Length));
            using (Aes aes = Aes.Create())
            {
                // A 32-byte key selects AES-256.
                aes.Key = keyBytes;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
