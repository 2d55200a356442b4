/*
 * Loads and stores each cashier's Settings as XML in the Settings table, in the row whose Id is
 * VIRTUAL_CASHIER_ followed by the cashier id. GetFromDb never returns null. A missing row, a
 * blank value or any failure while querying or deserializing yields a fresh Settings; a failure
 * also first asks the user to reconfigure. SaveToDb inserts the row or overwrites its value, and
 * its exceptions propagate.
 */
using TelneVik.Data;
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace TelneVik.E_POS.Services
{
    public static class SettingsService
    {
        public static Settings GetFromDb(int cashierId)
        {
            try
            {
                using (var db = new dboDataContext(Session.ConnectionString))
                {
                    var setting = db.Settings.FirstOrDefault(f => f.Id == GenereteId(cashierId));
                    if (setting == null || string.IsNullOrWhiteSpace(setting.Value))
                    {
                        return new Settings();
                    }

                    return XMLHelper.DeSerializeEntity<Settings>(setting.Value);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Пожалуйста, перенастройте виртуальную кассу.", "E-POS");
            }

            return new Settings();
        }
        public static void SaveToDb(int cashierId, Settings settings)
        {
            var id = GenereteId(cashierId);
            var value = XMLHelper.SerializeEntity<Settings>(settings);

            using (var db = new dboDataContext(Session.ConnectionString))
            {
                var setting = db.Settings.FirstOrDefault(f => f.Id == id);
                // The first save for a cashier inserts the row; later saves replace only Value and
                // leave Owner as first written.
                if (setting == null)
                {
                    setting = new Data.Setting()
                    {
                        Id = id,
                        Owner = id,
                        Value = value
                    };
                    db.Settings.InsertOnSubmit(setting);
                    db.SubmitChanges();
                    return;
                }

                setting.Value = value;
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// For example, cashier 7 maps to VIRTUAL_CASHIER_7; loading and saving must share this
        /// key.
        /// </summary>
        static string GenereteId(int cashierId)
        {
            return $"VIRTUAL_CASHIER_{cashierId}";
        }
    }
}
