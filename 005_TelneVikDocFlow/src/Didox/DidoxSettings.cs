using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Didox account of this company; kept encrypted under the "Didox" setting.
    /// </summary>
    public class DidoxSettings
    {
        /// <summary>
        /// Service address without a trailing slash; DidoxClient appends "/" and the method.
        /// </summary>
        public string ApiUrl { get; set; }
        public string TaxId { get; set; }
        public string Password { get; set; }
        public string Locale { get; set; } = "ru";
        /// <summary>
        /// Own company requisites as serialized by Requisites.CompanyRequisites.
        /// </summary>
        public string RequisitesString { get; set; }

        public string Encrypt()
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this)), true));
        }

        /// <summary>
        /// A blank setting gives default settings.
        /// </summary>
        public static DidoxSettings Decrypt(string encryptedData)
        {
            if (string.IsNullOrWhiteSpace(encryptedData))
                return new DidoxSettings();

            var json = Encoding.UTF8.GetString(Transform(Convert.FromBase64String(encryptedData), false));
            return JsonConvert.DeserializeObject<DidoxSettings>(json);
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
