using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelneVik.Sync.Settings
{
    /// <summary>
    /// This branch's account at the sync server; kept encrypted under the "Sync" setting.
    /// </summary>
    public class SyncSettings
    {
        /// <summary>
        /// Server address without a trailing slash; the calls append "/" and the method.
        /// </summary>
        public string Url { get; set; } = "https://my.cloudsync.example";
        /// <summary>
        /// The name other branches know this branch by: a transfer document goes to the branch
        /// whose name is the supplier name of the document.
        /// </summary>
        public string BranchName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// This machine; replaced with the hardware id after decryption.
        /// </summary>
        public string UserName { get; set; }

        public string Encrypt()
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this)), true));
        }

        /// <summary>
        /// A blank setting gives default settings.
        /// </summary>
        public static SyncSettings Decrypt(string encryptedData)
        {
            if (string.IsNullOrWhiteSpace(encryptedData))
                return new SyncSettings();

            var json = Encoding.UTF8.GetString(Transform(Convert.FromBase64String(encryptedData), false));
            return JsonConvert.DeserializeObject<SyncSettings>(json);
        }

        /// <summary>
        /// The same Rijndael format as the other service settings (Notify's CryptService).
        /// </summary>
        private static byte[] Transform(byte[] data, bool encrypt)
        {
            string Key = "<encryption-key>";

            var key = new PasswordDeriveBytes(Key, null).GetBytes(16);
            using (var rijndael = Rijndael.Create())
            using (var transform = encrypt ? rijndael.CreateEncryptor(key, new byte[16]) : rijndael.CreateDecryptor(key, new byte[16]))
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
