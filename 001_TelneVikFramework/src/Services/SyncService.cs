/*
 * Loads and applies the encrypted synchronization settings stored under the Sync key. GetSettings
 * decrypts them once into a static cache and stamps the hardware id as user name. Init makes sure
 * settings exist, asking for them in a dialog when none are stored, and then configures the Syncer
 * with a logger, the settings and the connection string. SyncLogger shows every sync log call in a
 * modal LoggerMessageBox.
 */
using System;
using TelneVik.Data.Managers;
using TelneVik.Framework.Configuration;
using TelneVik.Data;
using TelneVik.Framework.DataBase;
using TelneVik.Sync.Views;
using TelneVik.Sync.Settings;

namespace TelneVik.Framework.Services
{
    public class SyncService
    {   
        /// <summary>
        /// Возвращает настройки синхронизации
        /// </summary>        
        private static SyncSettings _settings = null;
        public static SyncSettings GetSettings()
        {
            // Only a successful decrypt fills the cache. An empty setting or a decrypt failure
            // returns null, and the next call tries again.
            if (_settings == null)
            {
                string settings = SettingManager.LoadSettingValue("Sync");
                if (String.IsNullOrWhiteSpace(settings)) return _settings;
                try
                {
                    // After decryption, the stored UserName is replaced by the license's sync
                    // hardware id.
                    _settings = SyncSettings.Decrypt(settings);
                    //Важно
                    _settings.UserName = LicenseManager.SyncHardwareId;
                }
                catch (Exception e)
                {
                    Logger.LogException(e);                    
                }
            }
            return _settings;
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public static void Init()
        {
            try
            {
                string settings = SettingManager.LoadSettingValue("Sync");
                if (String.IsNullOrWhiteSpace(settings))
                {
                    // With nothing stored, the dialog opens with the empty value. Cancelling saves
                    // nothing and leaves the Syncer uninitialized, so the next Init asks again.
                    SyncSettingsForm settingsForm = new SyncSettingsForm(settings, SettingManager.ConnectionString);
                    if (settingsForm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    settings = settingsForm.GetEncryptedData();
                    // Saving here does not touch the GetSettings cache, so a cache that is already
                    // filled keeps its earlier value.
                    SettingManager.SaveSetting("Sync", settings);
                }
                // The logger and the settings are passed before Syncer.Init. Init gets
                // DocBatchExtra2Caption as the main caption and DocBatchExtra1Caption as the count
                // caption.
                TelneVik.Sync.Syncer.SetLogger(new SyncLogger());
                TelneVik.Sync.Syncer.SetSettings(settings);
                TelneVik.Sync.Syncer.Init(
                    connectionString: SettingManager.ConnectionString,
                    mainCaption: SettingManager.DocBatchExtra2Caption,
                    countCaption: SettingManager.DocBatchExtra1Caption
                );
            }
            catch (Exception e)
            {
                Logger.LogException(e);
            }
        }

        public class SyncLogger : TelneVik.Sync.ISyncLogger
        {
            /// <summary>
            /// Every sync log call blocks on a modal box, and LogMessage and LogWarning both show
            /// the message as its short and long text.
            /// </summary>
            public void LogException(Exception e)
            {
                LoggerMessageBox box = new LoggerMessageBox(e);
                box.ShowDialog();                
            }

            public void LogMessage(string message)
            {
                LoggerMessageBox box = new LoggerMessageBox(message, message);
                box.ShowDialog();
            }

            public void LogWarning(string message)
            {
                LoggerMessageBox box = new LoggerMessageBox(message, message);
                box.ShowDialog();
            }
        }
    }
}
