/*
 * Holds the SMS account settings and event list, stored as encrypted JSON through CryptService.
 * Deserialize returns a fresh default instance for blank input. Otherwise it decrypts, parses and
 * backfills From and Callback_url. Serialize does the reverse.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace TelneVik.Notify.Services
{
    internal class EzkizSettings
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int From { get; set; }
        public string Callback_url { get; set; }
        public List<NotifyEvent> Events { get; set; }

        public EzkizSettings()
        {
            this.UserName = "user@mail.example";
            this.Password = "<password>";
            this.From = 4546;
            this.Callback_url = "http://0000.uz/test.php";
        }

        public string Serialize()
        {
            return CryptService.EncryptXZ(JsonConvert.SerializeObject(this));
        }
        public static EzkizSettings Deserialize(string encryptedData)
        {
            if (string.IsNullOrWhiteSpace(encryptedData))
                return new EzkizSettings();

            var setting = JsonConvert.DeserializeObject<EzkizSettings>(CryptService.DecryptXZ(encryptedData));
            // An explicit zero From or blank Callback_url in the stored JSON is replaced with the
            // same default the constructor sets.
            if (setting.From == 0)
                setting.From = 4546;
            if (string.IsNullOrWhiteSpace(setting.Callback_url))
                setting.Callback_url = "http://0000.uz/test.php";

            return setting;
        }
        /// <summary>
        /// Merges events by Id. With no stored list, the given list is adopted as-is. Otherwise
        /// only events whose Id is not already stored are appended, so existing entries keep their
        /// stored values, such as Use.
        /// </summary>
        public void UpdateEvents(List<NotifyEvent> originalEvents)
        {
            if (this.Events == null)
            {
                this.Events = originalEvents;
                return;
            }

            foreach (var originalEvent in originalEvents)
            {
                var notifyEvent = this.Events.FirstOrDefault(f => f.Id == originalEvent.Id);
                if (notifyEvent == null)
                    this.Events.Add(originalEvent);
            }
        }
    }
}
