using System;

namespace TelneVik.Framework.Security
{
    /// <summary>
    /// Two unrelated schemes live here. Text encrypted by the Rijndael pair cannot be decrypted by
    /// the XZ pair, and the reverse also holds.
    /// </summary>
    public class Crypt
    {
        #region Public Methods

        /// <summary>
        /// The result is always 32 lowercase hex characters. Encoding.Default makes the hash of
        /// non-ASCII text depend on the machine's code page.
        /// </summary>
        public static string EncryptMD5(string Text)
        {
            byte[] b;
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            b = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.Default.GetBytes(Text));

            for (int i = 0; i < b.Length; i++)
            {
                // "x2" keeps the leading zeros, so each byte gives exactly two characters: 0x0A
                // becomes "0a".
                str.Append(b[i].ToString("x2"));
            }

            return str.ToString();
        }

        /// <summary>
        /// Password, salt, algorithm, iterations, IV and key size must stay identical to
        /// DecryptRijndael, or old ciphertexts stop decrypting.
        /// </summary>
        public static string EncryptRijndael(string plainText)
        {
            // Whatever password we wish to use, and whatever salt. .
            string ps = "PASSWORD_PLACEHOLDER"; //password
            string sv = "SALT_PLACEHOLDER";				//salt

            // Which hashing algorithm to use, how many iterations, and a
            string algorithm = "SHA1";
            int pwIterations = 2;


            // The IV must be 16 ASCII bytes to match Rijndael's default 128-bit block, or
            // CreateEncryptor throws.
            string iv = "IV_PLACEHOLDER16";
            // The iv also has to have a length equal to the block size, so chop that.

            int keySize = 256;

            byte[] ivBytes = System.Text.Encoding.ASCII.GetBytes(iv);
            byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(sv);
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            // Generate the raw password hash using PBKDF1. This is compatible with
            // other implementations such as .Net 1.0 etc.
            byte[] passwordBytes = new System.Security.Cryptography.PasswordDeriveBytes(ps, saltBytes, algorithm, pwIterations).GetBytes(keySize / 8);

            // Create encrypter.
            System.Security.Cryptography.RijndaelManaged rm = new System.Security.Cryptography.RijndaelManaged();
            rm.Mode = System.Security.Cryptography.CipherMode.CBC;
            // The key is 256 / 8 = 32 bytes.
            System.Security.Cryptography.ICryptoTransform transform = rm.CreateEncryptor(passwordBytes, ivBytes);

            // Perform encryption.
            System.IO.MemoryStream mem = new System.IO.MemoryStream();
            using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mem, transform, System.Security.Cryptography.CryptoStreamMode.Write))
            {
                cs.Write(plainTextBytes, 0, plainTextBytes.Length);
                // This writes the padded last block; without it the output would lack it. With
                // PKCS7 padding, 5 bytes of input become 16 bytes, which is 24 Base64 characters.
                cs.FlushFinalBlock();

                // Return encrypted data.
                byte[] cipherTextBytes = mem.ToArray();
                mem.Close();
                cs.Close();

                return Convert.ToBase64String(cipherTextBytes);
            }
        }

        /// <summary>
        /// Any mismatch with EncryptRijndael's parameters shows up as a padding
        /// CryptographicException. Input that is not Base64 throws FormatException.
        /// </summary>
        public static string DecryptRijndael(string cipherText)
        {
            /// Whatever password we used to encrypt. And whatever we used as salt.
            string ps = "PASSWORD_PLACEHOLDER"; //password
            string sv = "SALT_PLACEHOLDER";				//salt

            // Which hashing algorithm and how many iterations were used.
            string algorithm = "SHA1";
            int pwIterations = 2;

            // The IV we used. We need that too for decryption to work.
            string iv = "IV_PLACEHOLDER16";

            // We used a 256 bit key to encrypt.
            int keySize = 256;

            byte[] ivBytes = System.Text.Encoding.ASCII.GetBytes(iv);
            byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(sv);
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            byte[] passwordBytes = new System.Security.Cryptography.PasswordDeriveBytes(ps, saltBytes, algorithm, pwIterations).GetBytes(keySize / 8);

            // Create the decrypter object.
            System.Security.Cryptography.RijndaelManaged rm = new System.Security.Cryptography.RijndaelManaged();
            rm.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform transform = rm.CreateDecryptor(passwordBytes, ivBytes);

            // Decrypt it.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, transform, System.Security.Cryptography.CryptoStreamMode.Read))
            {
                // After padding is removed, the plaintext is never longer than the ciphertext.
                // decryptedByteCount trims the unused tail.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                memoryStream.Close();
                cryptoStream.Close();

                // Return the result as a string.
                return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

            }
        }

        /// <summary>
        /// The first 16 derived bytes give a 128-bit key. The IV is a new 16-byte array, matched in
        /// InternalDecryptXZ.
        /// </summary>
        public static string EncryptXZ(string text)
        {
            string password = @"XZ_PASSWORD_PLACEHOLDER";

            // Get the bytes of the string
            var bytesToBeEncrypted = System.Text.Encoding.UTF8.GetBytes(text);

            var symmetricKey = System.Security.Cryptography.Rijndael.Create();
            var key = new System.Security.Cryptography.PasswordDeriveBytes(password, null);

            // GetBytes continues from where the last call stopped, so each side needs its first
            // call on a fresh PasswordDeriveBytes.
            var encryptor = symmetricKey.CreateEncryptor(key.GetBytes(16), new byte[16]);

            var ms = new System.IO.MemoryStream();

            var cs = new System.Security.Cryptography.CryptoStream(ms, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

            cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);

            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        public static string DecryptXZ(string text)
        {
            string password = @"XZ_PASSWORD_PLACEHOLDER";

            // StreamReader reads UTF-8 by default, which matches the encoding EncryptXZ uses.
            var reader = new System.IO.StreamReader(InternalDecryptXZ(Convert.FromBase64String(text), password));
            var temp = reader.ReadToEnd();

            return temp;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The stream is returned unread. Decryption and the padding check happen only when the
        /// caller reads it.
        /// </summary>
        private static System.Security.Cryptography.CryptoStream InternalDecryptXZ(byte[] data, string password)
        {
            var symmetricKey = System.Security.Cryptography.Rijndael.Create();
            var key = new System.Security.Cryptography.PasswordDeriveBytes(password, null);

            var iv = new byte[16];

            var decryptor = symmetricKey.CreateDecryptor(key.GetBytes(16), iv);
            var ms = new System.IO.MemoryStream(data);

            var cs = new System.Security.Cryptography.CryptoStream(ms, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);

            return cs;
        }

        #endregion
    }
}
