/*
 * Converts strings to Base64 ciphertext and back with Rijndael. The key is 16 bytes derived from a
 * fixed password through PasswordDeriveBytes, and the IV is a constant 16-byte array. The encrypt
 * and decrypt paths build their transforms from the same password and parameters, so a string
 * round-trips only when both sides agree on them. Text is encoded as UTF-8 on the way in and read
 * back through a StreamReader on the way out.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TelneVik.Notify.Services
{
    internal class CryptService
    {
        public static string EncryptXZ(string text)
        {
            /// <summary>My key</summary>
            string Key = "<encryption-key>";

            byte[] plainTextBytes = Encoding.UTF8.GetBytes(text);
            ICryptoTransform encryptor = Rijndael.Create().CreateEncryptor(new PasswordDeriveBytes(Key, null).GetBytes(16), new byte[16]);

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the padded last block; without it the memory stream would
            // hold truncated ciphertext.
            cryptoStream.FlushFinalBlock();

            return System.Convert.ToBase64String(memoryStream.ToArray());
        }
        public static string DecryptXZ(string text)
        {
            /// <summary>My key</summary>
            string Key = "<encryption-key>";

            CryptoStream cryptostream = InternalDecryptXZ(System.Convert.FromBase64String(text), Key);
            StreamReader srDecrypted = new StreamReader(cryptostream);

            return srDecrypted.ReadToEnd();
        }
        private static CryptoStream InternalDecryptXZ(byte[] data, string password)
        {
            ICryptoTransform encryptor = Rijndael.Create().CreateDecryptor(new PasswordDeriveBytes(password, null).GetBytes(16), new byte[16]);
            MemoryStream mem = new MemoryStream(data);
            return new CryptoStream(mem, encryptor, CryptoStreamMode.Read);
        }
    }
}
