/*
 * Encrypts and decrypts strings with DES using one fixed key string and one fixed IV string held
 * in static fields. Encryption turns the text into UTF-8 bytes, encrypts them, and returns Base64;
 * decryption undoes these steps in reverse order. Each method builds its own provider, so the two
 * calls share only the two strings.
 */
using System;
using System.Text;
using System.Security.Cryptography; //加密时用

namespace TestCSKin
{
    class HelperEncrypt
    {
        private static string password = "KEY_";   //密钥字符串
        private static string iv = "IV__";     //IV密钥（偏移量字符串）
        /// <summary>
        /// DES加密算法
        /// </summary>
        /// <param name="text">明文字符串</param>
        /// <returns>密文</returns>
        public static string DESEncrypt(string text)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            // Each four-character string becomes eight bytes in UTF-16, the size DES needs for
            // both key and IV; a string of another length makes CreateEncryptor or CreateDecryptor
            // fail.
            byte[] keyBytes = Encoding.Unicode.GetBytes(password);

            byte[] keyIVBytes = Encoding.Unicode.GetBytes(iv);

            byte[] inputBytes = Encoding.UTF8.GetBytes(text);

            return Convert.ToBase64String(des.CreateEncryptor(keyBytes, keyIVBytes).TransformFinalBlock(inputBytes, 0, inputBytes.Length));
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="text">密文字符串</param>
        /// <returns>解密得到的字符串</returns>

        public static string DESDecrypt(string text)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            byte[] keyBytes = Encoding.Unicode.GetBytes(password);

            byte[] keyIVBytes = Encoding.Unicode.GetBytes(iv);

            byte[] inputBytes = Convert.FromBase64String(text);

            return Encoding.UTF8.GetString(des.CreateDecryptor(keyBytes, keyIVBytes).TransformFinalBlock(inputBytes, 0, inputBytes.Length));
            
        }
    }
}
