/*
 * Keeps the program's settings in three encrypted stores and applies some of them to DevExpress
 * grids. Connection and cashier values sit in a Settings object that is read from and written to
 * an encrypted file in a folder the caller names. Shop-wide options are loaded on first use from a
 * DefaultValues row and cached. Per-user options and permissions come from the UserSettings row of
 * Session.UserID and are cached the same way. Setters change only the caches, so
 * SaveSystemSettings, SaveUserSettings or SaveToFile must run afterwards to persist anything. Grid
 * layouts and loose values are stored by id in the Settings table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework.Security;
using TelneVik.Data;
using TelneVik.Framework.DataBase;
using System.IO;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.ComponentModel;
using System.Linq.Expressions;

namespace TelneVik.Framework.Configuration
{
    /// <summary>
    /// Every member is static, so the three caches below are shared by the whole process. Nothing
    /// here takes a lock: each lazy load runs on whichever thread asks first, and later readers see
    /// whatever that load left in the field.
    /// </summary>
    public class SettingManager
    {
        /// <summary>
        /// Names of the supported database engines. DataBaseProviderType stores the chosen member
        /// by its name, so renaming a member makes previously saved text fail to parse.
        /// </summary>
        public enum DBProviderType
        {
            MSSQLServer,
            MSSQLCe
        }

        /// <summary>
        /// Floor for the sell price. MinimalSellPrice stores it as an int, numbered 0 to 3 in
        /// declaration order of the first four members, so reordering them changes what saved
        /// numbers mean. The alias members reuse those same four values.
        /// </summary>
        public enum MinimalSellPriceType
        {
            [Display(Name = "Макс. покупная цена товара (Из партии остатка)")]
            MaxBuyPriceFromRest,

            [Display(Name = "Покупная цена товара (Текущая партия)")]
            BatchBuyPrice,
            [Display(Name = "Покупная цена товара (Последний приход)")]
            LastIncomeBuyPrice,
            [Display(Name = "Не ограничена")]
            Unlimited,

            // The names the cashier's price check uses for the same choices; the average income
            // price is not computed there and gives no minimum, as Unlimited means.
            Max = MaxBuyPriceFromRest,
            Base = BatchBuyPrice,
            IncomePrice = LastIncomeBuyPrice,
            AvgIncomePrice = Unlimited
        }
        //Настройки в xml файле
        static readonly string _fileName = "\\Sellezo.ts";
        /// <summary>
        /// Starts as an empty Settings. Before LoadConfigurationFile succeeds, the connection and
        /// cashier getters read from this empty object rather than taking their null fallbacks. A
        /// successful load replaces the instance.
        /// </summary>
        private static TelneVik.Framework.Configuration.Settings _configSettings = new TelneVik.Framework.Configuration.Settings();
        /// <summary>
        /// Cache of the shop-wide options; null means not yet loaded. The first get or set of any
        /// system option fills it from the database. The code here never resets it to null, so
        /// values saved by another process are not re-read by this one.
        /// </summary>
        private static Settings _systemSettings = null;
        /// <summary>
        /// Cache of the signed-in user's settings, loaded for Session.UserID. Setting it back to
        /// null, as GetUserSetting can, makes the next user read load it again.
        /// </summary>
        private static Settings _userSettings = null;
        public static DBProviderType DataBaseProviderType
        {
            get
            {
                // Falls back to MSSQLServer when nothing is stored. The stored text is parsed
                // case-insensitively, so "mssqlce" gives MSSQLCe, while an unknown name makes
                // Enum.Parse throw ArgumentException to the caller.
                if (_configSettings == null || _configSettings[Keys.DBProviderType] == null)
                    return DBProviderType.MSSQLServer;
                return (DBProviderType)Enum.Parse(typeof(DBProviderType), _configSettings[Keys.DBProviderType], true);
            }
            set
            {
                if (_configSettings == null) return;
                // Stores the member name, e.g. MSSQLCe is written as the text "MSSQLCe". A number
                // that is not a defined member makes GetName return null, and that null is what
                // gets stored.
                _configSettings[Keys.DBProviderType] = Enum.GetName(typeof(DBProviderType), value);
            }
        }
        public static string ConnectionString
        {
            get
            {
                // The empty-string fallback applies only when the whole settings object is null.
                // When the object exists, whatever the indexer returns for the key is passed
                // through unchanged.
                if (_configSettings == null)
                    return "";
                return _configSettings[Keys.ConnectionString];
            }
            set
            {
                if (_configSettings == null) return;
                _configSettings[Keys.ConnectionString] = value;
            }
        }

        public static string CashierID
        {
            get
            {
                // Like ConnectionString, the cashier values are read from and written to the
                // in-memory file settings only; SaveToFile must follow a change for it to reach
                // disk.
                if (_configSettings == null)
                    return "";
                return _configSettings[Keys.CashierID];
            }
            set
            {
                if (_configSettings == null) return;
                _configSettings[Keys.CashierID] = value;
            }
        }
        public static string CashierName
        {
            get
            {
                if (_configSettings == null)
                    return "";
                return _configSettings[Keys.CashierName];
            }
            set
            {
                if (_configSettings == null) return;
                _configSettings[Keys.CashierName] = value;
            }
        }

        //Чтение настроек из файла
        public static bool LoadConfigurationFile(string Path, bool IsThrowException)
        {
            // Returns true only when the file exists, decrypts, deserializes and holds at least
            // one entry. A missing file returns false without an exception. Other failures are
            // rethrown only when IsThrowException is true and otherwise give false. If decryption
            // or deserialization throws, _configSettings keeps its previous contents, because it
            // is assigned only after both succeed.
            try
            {
                if (!File.Exists(Path + _fileName))
                    return false;

                StringBuilder sb = new StringBuilder();


                StreamReader objReader = new StreamReader(Path + _fileName);
                // Lines are joined with no separator, so any line breaks in the stored cipher text
                // are dropped before decryption. SaveToFile writes the text with a single Write
                // call and adds no line breaks of its own.
                while (!objReader.EndOfStream)
                {
                    sb.Append(objReader.ReadLine());
                }
                objReader.Close();
                // Decrypt first, then deserialize: the reverse of SaveToFile, which serializes and
                // then encrypts.
                _configSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(sb.ToString()));
                // An empty set counts as failure. A file holding an encrypted empty list returns
                // false, but _configSettings has already been replaced by that empty set by this
                // point.
                if (_configSettings.Count == 0)
                    return false;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                // The three handlers behave the same. FileNotFoundException must come before
                // IOException, its base class, or the later handler could never be reached and the
                // code would not compile.
                if (IsThrowException)
                    throw ex;
            }
            catch (IOException ex)
            {
                if (IsThrowException)
                    throw ex;
            }
            catch (Exception ex)
            {
                if (IsThrowException)
                    throw ex;
            }
            return false;
        }

        /// <summary>
        /// Overwrites the file, since append is false, with the encrypted XML of the current file
        /// settings. Returns true on success; a failure gives false unless IsThrowException asks
        /// for the exception.
        /// </summary>
        public static bool SaveToFile(string Path, bool IsThrowException)
        {
            try
            {

                // The file is created if absent, but its folder must exist. Otherwise the
                // StreamWriter constructor throws DirectoryNotFoundException, which lands in the
                // catch below.
                StreamWriter objWriter = new StreamWriter(Path + _fileName, false);
                objWriter.Write(Crypt.EncryptRijndael(XMLHelper.SerializeEntity<Settings>(_configSettings)));
                objWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (IsThrowException)
                    throw ex;
            }
            return false;
        }

        /// <summary>
        /// Reads a boolean shop-wide option. A blank stored value returns defaultValue. A non-blank
        /// value goes through bool.TryParse, which accepts "True" or "false" in any letter case, as
        /// the setters write them via ToString. Any other text, e.g. "1", makes TryParse write
        /// false into result, so the method returns false even when defaultValue is true.
        /// </summary>
        private static bool _GetSystemSetting(string Key, bool defaultValue = true)
        {
            if (_systemSettings == null)
            {
                // если не был загружен из базы загружаем
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    // Takes the first row whose SystemValues is filled. No ordering is given, so
                    // with several such rows the database decides which one is read.
                    // SaveSystemSettings writes back to the row picked by the same query.
                    var def = dc.DefaultValues.FirstOrDefault(w => w.SystemValues != null);
                    if (def == null)
                    {
                        // With no row, an empty set is cached and the default returned. Later
                        // calls see a non-null cache and keep returning defaults without querying
                        // again, so a row inserted afterwards is not noticed by this process.
                        _systemSettings = new Settings();
                        return defaultValue;
                    }
                    // The stored text is encrypted XML, in the format SaveSystemSettings writes.
                    _systemSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(def.SystemValues));
                }
            }

            bool result = defaultValue;
            // If the cache is still null after the load, an empty set replaces it and the default
            // is returned. Stored values are consulted only in the else branch.
            if (_systemSettings == null)
            {
                _systemSettings = new Settings();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_systemSettings[Key]))
                    bool.TryParse(_systemSettings[Key], out result);
            }
            return result;
        }
        /// <summary>
        /// Returns defaultValue for null, empty or whitespace values. A text option therefore
        /// cannot be stored as blank when its default is not blank. For example, setting
        /// ChequeReportFooterText to a single space still reads back the default footer text.
        /// </summary>
        private static string _GetSystemSettingString(string Key, string defaultValue = "")
        {
            if (_systemSettings == null)
            {
                // если не был загружен из базы загружаем
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var def = dc.DefaultValues.FirstOrDefault(w => w.SystemValues != null);
                    if (def == null)
                    {
                        _systemSettings = new Settings();
                        return defaultValue;
                    }
                    _systemSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(def.SystemValues));
                }
            }
            if (_systemSettings == null)
            {
                _systemSettings = new Settings();
            }
            if (string.IsNullOrWhiteSpace(_systemSettings[Key]))
                return defaultValue;
            return _systemSettings[Key];
        }
        /// <summary>
        /// A blank value gives defaultValue. Non-blank text that int.TryParse rejects gives 0,
        /// because TryParse writes 0 into result on failure. With default 12: "" returns 12, "15"
        /// returns 15, and "12.5" returns 0.
        /// </summary>
        private static int _GetSystemSettingInt(string Key, int defaultValue)
        {
            if (_systemSettings == null)
            {
                // если не был загружен из базы загружаем
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var def = dc.DefaultValues.FirstOrDefault(w => w.SystemValues != null);
                    if (def == null)
                    {
                        _systemSettings = new Settings();
                        return defaultValue;
                    }
                    _systemSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(def.SystemValues));
                }
            }
            if (_systemSettings == null)
            {
                _systemSettings = new Settings();
            }
            if (string.IsNullOrWhiteSpace(_systemSettings[Key]))
                return defaultValue;

            int result = defaultValue;
            int.TryParse(_systemSettings[Key], out result);
            return result;
        }
        /// <summary>
        /// Loads the stored set before writing one key, so a later SaveSystemSettings keeps every
        /// other key. Writing into a fresh empty set instead would erase them all on save. Only the
        /// cache changes here; the database is not written.
        /// </summary>
        private static void _SetSystemSetting(string Key, string Value)
        {
            if (_systemSettings == null)
            {
                // если не был загружен из базы загружаем
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var def = dc.DefaultValues.FirstOrDefault(w => w.SystemValues != null);
                    if (def == null)
                    {
                        _systemSettings = new Settings();
                    }
                    else
                    {
                        _systemSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(def.SystemValues));
                    }
                }
            }

            if (_systemSettings == null)
            {
                _systemSettings = new Settings();
            }
            _systemSettings[Key] = Value;
        }
        /// <summary>
        /// Сохраняет все настройки
        /// </summary>
        public static void SaveSystemSettings()
        {
            // If no option was read or set yet, an empty set is created here and written,
            // replacing the stored options with nothing. Read or set at least one option first so
            // that the cache holds the stored values.
            if (_systemSettings == null)
            {
                _systemSettings = new Settings();
            }

            try
            {
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    // Targets the same row the loaders read, or inserts a new DefaultValue when no
                    // row has SystemValues yet.
                    var def = context.DefaultValues.FirstOrDefault(w => w.SystemValues != null);
                    if (def == null)
                    {
                        def = new DefaultValue();
                        context.DefaultValues.InsertOnSubmit(def);
                    }

                    // The whole cached set is encrypted and written, so the last process to save
                    // wins for every key, including keys it never changed.
                    def.SystemValues = Crypt.EncryptRijndael(XMLHelper.SerializeEntity<Settings>(_systemSettings));
                    context.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //системные настройки
        public static bool RunProductUpdateServiceLocal
        {
            // Every system option below follows one pattern. The getter reads the cached shop-wide
            // set, using the second argument as the default. The setter writes value.ToString()
            // into the cache only. For example, RunProductUpdateServiceLocal reads false until a
            // stored "True" is found.
            get { return _GetSystemSetting(Keys.RunProductUpdateService, false); }
            set { _SetSystemSetting(Keys.RunProductUpdateService, value.ToString()); }
        }
        //использование синх базой данных
        public static bool UseSyncService
        {
            get { return _GetSystemSetting(Keys.UseSyncService, false); }
            set { _SetSystemSetting(Keys.UseSyncService, value.ToString()); }
        }
        //использование сервиса Didox
        public static bool UseDidox
        {
            get { return _GetSystemSetting(Keys.UseDidox, false); }
            set { _SetSystemSetting(Keys.UseDidox, value.ToString()); }
        }
        //использование SMS сервиса Eskiz
        public static bool UseEskizSMS
        {
            get { return _GetSystemSetting(Keys.UseEskizSMS, false); }
            set { _SetSystemSetting(Keys.UseEskizSMS, value.ToString()); }
        }
        //конец

        //события в кассе
        /// <summary>
        /// Возврат товара (можно возвратить товар по штрих-коду)
        /// </summary>
        public static bool CashierReturnGoodsVisible
        {
            // Default true: with nothing stored, the return-goods action counts as allowed. Unlike
            // the permission properties further down, this is the same for every user, because it
            // lives in the shop-wide set.
            get { return _GetSystemSetting(Keys.CashierReturnGoodsVisible, true); }
            set { _SetSystemSetting(Keys.CashierReturnGoodsVisible, value.ToString()); }
        }
        /// <summary>
        /// Возврат товара по документу (можно возвратить товар по номеру продажи)
        /// </summary>
        public static bool CashierReturnGoodsDocumentVisible
        {
            get { return _GetSystemSetting(Keys.CashierReturnGoodsDocumentVisible, false); }
            set { _SetSystemSetting(Keys.CashierReturnGoodsDocumentVisible, value.ToString()); }
        }
        /// <summary>
        /// Показать информацию о сеансе (Сумма внесенных средств, Приход, Возвраты)
        /// </summary>
        public static bool CashierSessionInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierSessionInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierSessionInfoVisible, value.ToString()); }
        }
        /// <summary>
        /// Сумма в банке по терминалу
        /// </summary>
        public static bool CashierATMInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierATMInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierATMInfoVisible, value.ToString()); }
        }
        /// <summary>
        /// Сумма в кассе
        /// </summary>
        public static bool CashierCashInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierCashInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierCashInfoVisible, value.ToString()); }
        }
        /// <summary>
        /// Сумма возвратов
        /// </summary>
        public static bool CashierReturnGoodsSumInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierReturnGoodsSumInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierReturnGoodsSumInfoVisible, value.ToString()); }
        }
        /// <summary>
        /// Инкассация
        /// </summary>
        public static bool CashierEncashmentInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierEncashmentInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierEncashmentInfoVisible, value.ToString()); }
        }
        public static bool CashierCashInCashierInfoVisible
        {
            get { return _GetSystemSetting(Keys.CashierCashInCashierInfoVisible, true); }
            set { _SetSystemSetting(Keys.CashierCashInCashierInfoVisible, value.ToString()); }
        }
        /// <summary>
        /// Может ли Кассир оплачивать чек с просроченным срокорм годности
        /// </summary>
        public static bool CanCashierSellExpiredProducts
        {
            get { return _GetSystemSetting(Keys.CanCashierSellExpiredProducts, true); }
            set { _SetSystemSetting(Keys.CanCashierSellExpiredProducts, value.ToString()); }
        }

        /// <summary>
        /// Отображение окна идентификации при продажах
        /// </summary>
        public static bool CashierIdentificationOnSale
        {
            // The defaults differ per option: the cashier flags above are mostly true when unset,
            // while the identification, detail-form and rest options here are false when unset.
            get { return _GetSystemSetting(Keys.CashierIdentificationOnSale, false); }
            set { _SetSystemSetting(Keys.CashierIdentificationOnSale, value.ToString()); }
        }
        /// <summary>
        /// Разрешить кассиру смотреть список продаж
        /// </summary>
        public static bool CashierShowChequesReport
        {
            get { return _GetSystemSetting(Keys.CashierShowChequesReport, true); }
            set { _SetSystemSetting(Keys.CashierShowChequesReport, value.ToString()); }
        }
        /// <summary>
        /// Показывать кассиру детальное окно при продаже
        /// </summary>
        public static bool CashierShowDetailFormOnAddToCheque
        {
            get { return _GetSystemSetting(Keys.CashierShowDetailFormOnAddToCheque, false); }
            set { _SetSystemSetting(Keys.CashierShowDetailFormOnAddToCheque, value.ToString()); }
        }
        /// <summary>
        /// Показывать кассиру остатки
        /// </summary>
        public static bool CashierShowRest
        {
            get { return _GetSystemSetting(Keys.CashierShowRest, false); }
            set { _SetSystemSetting(Keys.CashierShowRest, value.ToString()); }
        }
        /// <summary>
        /// Разрешить кассиру смотреть покупную цену в остатках
        /// </summary>
        public static bool ShowBuyPriceInCashierRest
        {
            get { return _GetSystemSetting(Keys.ShowBuyPriceInCashierRest, false); }
            set { _SetSystemSetting(Keys.ShowBuyPriceInCashierRest, value.ToString()); }
        }
        /// <summary>
        /// Показывать остатки сгруппированными по товарам (false - показывать партии)
        /// </summary>
        public static bool CashierIsRestGrouped
        {
            get { return _GetSystemSetting(Keys.CashierIsRestGrouped, true); }
            set { _SetSystemSetting(Keys.CashierIsRestGrouped, value.ToString()); }
        }
        /// <summary>
        /// Показывать нумпад
        /// </summary>
        public static bool CashierShowNumpad
        {
            get { return _GetSystemSetting(Keys.CashierShowNumpad, true); }
            set { _SetSystemSetting(Keys.CashierShowNumpad, value.ToString()); }
        }
        /// <summary>
        /// Может ли кассир печатать чек без оплаты
        /// </summary>
        public static bool CanCashierPrintChequeWithoutPayment
        {
            get { return _GetSystemSetting(Keys.CanCashierPrintChequeWithoutPayment, true); }
            set { _SetSystemSetting(Keys.CanCashierPrintChequeWithoutPayment, value.ToString()); }
        }


        //события на документе
        /// <summary>
        /// Воспроизводить звук при добавлении товара в документ
        /// </summary>
        public static bool SoundOnInsertProductToDocument
        {
            get { return _GetSystemSetting(Keys.SoundOnInsertProductToDocument, false); }
            set { _SetSystemSetting(Keys.SoundOnInsertProductToDocument, value.ToString()); }
        }

        /// <summary>
        /// Название монитора для вывода второго монитора (пусто - выключено)
        /// </summary>
        public static string CashierSecondMonitorName
        {
            // Blank means the second monitor is off. Because the string getter maps whitespace to
            // the default "", a stored value of spaces also reads back as off.
            get { return _GetSystemSettingString(Keys.CashierSecondMonitorName, ""); }
            // ToString on a string returns that same string. A null value throws
            // NullReferenceException here, so clearing an option needs "" rather than null.
            set { _SetSystemSetting(Keys.CashierSecondMonitorName, value.ToString()); }
        }
        /// <summary>
        ///  пути к картинкам для отображения и проигрышрования на фоне в кассе (пусто - выключено)
        /// </summary>
        public static string CashierSecondMonitorPictures
        {
            get { return _GetSystemSettingString(Keys.CashierSecondMonitorPictures, ""); }
            set { _SetSystemSetting(Keys.CashierSecondMonitorPictures, value.ToString()); }
        }

        /// <summary>
        /// Видимость в Партии - Фабрики
        /// </summary>
        public static bool DocBatchFactoryVisible
        {
            // Each DocBatch visibility option is read by SetGridViewSettings, which matches column
            // field names against them. Changing a default here changes which columns every such
            // grid shows when nothing is stored.
            get { return _GetSystemSetting(Keys.DocBatchFactoryVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchFactoryVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - страны
        /// </summary>
        public static bool DocBatchCountryVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchCountryVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchCountryVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - фабрик. цена товара
        /// </summary>
        public static bool DocBatchFactoryPriceVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchFactoryPriceVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchFactoryPriceVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - покупная цена товара
        /// </summary>
        public static bool DocBatchBuyPriceVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchBuyPriceVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchBuyPriceVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - оптовая цена товара
        /// </summary>
        public static bool DocBatchWholeSalePriceVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchWholeSalePriceVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchWholeSalePriceVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - срок годности товара
        /// </summary>
        public static bool DocBatchExpireDateVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchExpireDateVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchExpireDateVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - ШТРИХКОД
        /// </summary>
        public static bool DocBatchBarCodeVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchBarCodeVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchBarCodeVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - Вес
        /// </summary>
        public static bool DocBatchWeightVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchWeightVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchWeightVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - Объем
        /// </summary>
        public static bool DocBatchVolumeVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchVolumeVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchVolumeVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - Номер сертификата
        /// </summary>
        public static bool DocBatchCertNumberVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchCertNumberVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchCertNumberVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - Серия сертификата
        /// </summary>
        public static bool DocBatchCertSeryVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchCertSeryVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchCertSeryVisible, value.ToString()); }
        }

        /// <summary>
        /// Видимость Закупа
        /// </summary>
        public static bool PurchaseManagementVisible
        {
            // Reads the shop-wide store under the key CanUserSeePurchaseManagement. The per-user
            // permission of that name reads the same key from the user's own set, so the two can
            // hold different values.
            get { return _GetSystemSetting(Keys.CanUserSeePurchaseManagement, true); }
            set { _SetSystemSetting(Keys.CanUserSeePurchaseManagement, value.ToString()); }
        }


        /// <summary>
        /// Видимость в Партии - Действителен до
        /// </summary>
        public static bool DocBatchCertDateVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchCertDateVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchCertDateVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - заголовок Текст 1
        /// </summary>
        public static string DocBatchExtra1Caption
        {
            // SetGridViewSettings uses this as the caption of the certificate series column. A
            // blank stored value falls back to the default caption.
            get { return _GetSystemSettingString(Keys.DocBatchExtra1Caption, "Серия сертификата"); }
            set { _SetSystemSetting(Keys.DocBatchExtra1Caption, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - заголовок  Текст 2
        /// </summary>
        public static string DocBatchExtra2Caption
        {
            // SetGridViewSettings uses this as the caption of the certificate number column, the
            // reverse of what the Extra1 and Extra2 numbering might suggest.
            get { return _GetSystemSettingString(Keys.DocBatchExtra2Caption, "Номер сертификата"); }
            set { _SetSystemSetting(Keys.DocBatchExtra2Caption, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - товар для рецепта
        /// </summary>
        public static bool DocBatchRecipeProductVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchRecipeProductVisible, false); }
            set { _SetSystemSetting(Keys.DocBatchRecipeProductVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость в Партии - примечание
        /// </summary>
        public static bool DocBatchNotesVisible
        {
            get { return _GetSystemSetting(Keys.DocBatchNotesVisible, true); }
            set { _SetSystemSetting(Keys.DocBatchNotesVisible, value.ToString()); }
        }

        //события в справочниках
        /// <summary>
        /// Видимость Товара - Группа
        /// </summary>
        public static bool ProductGroupNameVisible
        {
            // Like the DocBatch options, ProductGroupNameVisible, SingleProductVisible and
            // ProductModificationVisible are applied by SetGridViewSettings to matching columns.
            get { return _GetSystemSetting(Keys.ProductGroupNameVisible, true); }
            set { _SetSystemSetting(Keys.ProductGroupNameVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - Штрих код
        /// </summary>
        public static bool ProductIdentityCodeVisible
        {
            get { return _GetSystemSetting(Keys.ProductIdentityCodeVisible, true); }
            set { _SetSystemSetting(Keys.ProductIdentityCodeVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - НДС
        /// </summary>
        public static bool ProductVATVisible
        {
            get { return _GetSystemSetting(Keys.ProductVATVisible, true); }
            set { _SetSystemSetting(Keys.ProductVATVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - поштучные
        /// </summary>
        public static bool SingleProductVisible
        {
            get { return _GetSystemSetting(Keys.SingleProductVisible, true); }
            set { _SetSystemSetting(Keys.SingleProductVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - Макс. цена товара
        /// </summary>
        public static bool ProductMaxPriceVisible
        {
            get { return _GetSystemSetting(Keys.ProductMaxPriceVisible, false); }
            set { _SetSystemSetting(Keys.ProductMaxPriceVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - Мин. остаток
        /// </summary>
        public static bool ProductMinimumBalanceVisible
        {
            get { return _GetSystemSetting(Keys.ProductMinimumBalanceVisible, false); }
            set { _SetSystemSetting(Keys.ProductMinimumBalanceVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - Модификация
        /// </summary>
        public static bool ProductModificationVisible
        {
            get { return _GetSystemSetting(Keys.ProductModificationVisible, false); }
            set { _SetSystemSetting(Keys.ProductModificationVisible, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - генерировать штрих-код в формате EAN13
        /// </summary>
        public static bool GenerateBarcodeEAN13
        {
            get { return _GetSystemSetting(Keys.GenerateBarcodeEAN13, true); }
            set { _SetSystemSetting(Keys.GenerateBarcodeEAN13, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - префикс штриход товара
        /// </summary>
        public static int ProductBarcodePrefix
        {
            // Stored as text but parsed as int, so a prefix with a leading zero such as "02" reads
            // back as 2, and non-numeric text reads back as 0.
            get { return _GetSystemSettingInt(Keys.ProductBarcodePrefix, 27); }
            set { _SetSystemSetting(Keys.ProductBarcodePrefix, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - префикс штриход чека
        /// </summary>
        public static int ChequeBarcodePrefix
        {
            get { return _GetSystemSettingInt(Keys.ChequeBarcodePrefix, 22); }
            set { _SetSystemSetting(Keys.ChequeBarcodePrefix, value.ToString()); }
        }
        /// <summary>
        /// Видимость Товара - Тег (показать разрядность)
        /// </summary>
        public static bool ProductMarkVisible
        {
            get { return _GetSystemSetting(Keys.ProductMarkVisible, false); }
            set { _SetSystemSetting(Keys.ProductMarkVisible, value.ToString()); }
        }

        /// <summary>
        /// Продажи по покупателям
        /// </summary>
        public static bool SalesByCustomers
        {
            get { return _GetSystemSetting(Keys.SalesByCustomers, true); }
            set { _SetSystemSetting(Keys.SalesByCustomers, value.ToString()); }
        }

        /// <summary>
        /// Минимальная наценка.
        /// </summary>
        public static string MinimalMarkupDiscount
        {
            // Kept as text with default "10". Any parsing and validation is left to the callers.
            get { return _GetSystemSettingString(Keys.MinimalMarkupDiscount, "10"); }
            set { _SetSystemSetting(Keys.MinimalMarkupDiscount, value.ToString()); }
        }

        /// <summary>
        /// НДС по умалчанию
        /// </summary>
        public static int DefaultVAT
        {
            // Parsed as int with default 12. Stored text that is not a whole number, e.g. "12.5",
            // reads back as 0.
            get { return _GetSystemSettingInt(Keys.DefaultVAT, 12); }
            set { _SetSystemSetting(Keys.DefaultVAT, value.ToString()); }
        }

        /// <summary>
        /// растрата бонуса для покупателя
        /// </summary>
        public static int BonusChargeMethod
        {
            get { return _GetSystemSettingInt(Keys.BonusChargeMethod, 1); }
            set { _SetSystemSetting(Keys.BonusChargeMethod, value.ToString()); }
        }

        //события в настройках
        /// <summary>
        /// продажа в ФИФО или LIFO
        /// </summary>
        public static string SalesType
        {
            // Free text with default "FIFO". Nothing here restricts the stored value to the two
            // names the summary mentions.
            get { return _GetSystemSettingString(Keys.SalesType, "FIFO"); }
            set { _SetSystemSetting(Keys.SalesType, value.ToString()); }
        }
        /// <summary>
        /// Имеет ли право кассир изменит цену товара
        /// </summary>
        public static bool FixedSellPrice
        {
            get { return _GetSystemSetting(Keys.FixedSellPrice, true); }
            set { _SetSystemSetting(Keys.FixedSellPrice, value.ToString()); }
        }
        /// <summary>
        /// минимальная цена на товар
        /// </summary>
        public static int MinimalSellPrice
        {
            // Stored as the enum's int value. With nothing stored it is 0, MaxBuyPriceFromRest.
            // Callers cast it back; for example 3 gives Unlimited, which shares its value with the
            // alias AvgIncomePrice.
            get { return _GetSystemSettingInt(Keys.MinimalSellPrice, (int)MinimalSellPriceType.MaxBuyPriceFromRest); }
            set { _SetSystemSetting(Keys.MinimalSellPrice, value.ToString()); }
        }

        /// <summary>
        /// Использовать ли валюту для товара
        /// </summary>
        public static bool UseCurrency
        {
            get { return _GetSystemSetting(Keys.UseCurrency, true); }
            set { _SetSystemSetting(Keys.UseCurrency, value.ToString()); }
        }
        /// <summary>
        /// Показать ли второй цены при продаже
        /// </summary>
        public static bool ShowAlternativeCurrencySellPrice
        {
            get { return _GetSystemSetting(Keys.ShowAlternativeCurrencySellPrice, true); }
            set { _SetSystemSetting(Keys.ShowAlternativeCurrencySellPrice, value.ToString()); }
        }

        /// <summary>
        /// валюта второй цены
        /// </summary>
        public static string SellPriceAlternativeCurrency
        {
            get { return _GetSystemSettingString(Keys.SellPriceAlternativeCurrency, ""); }
            set { _SetSystemSetting(Keys.SellPriceAlternativeCurrency, value.ToString()); }
        }
        /// <summary>
        /// видимость вкладки платежного плана
        /// </summary>
        public static bool UseInstallmentPlan
        {
            get { return _GetSystemSetting(Keys.UseInstallmentPlan, false); }
            set { _SetSystemSetting(Keys.UseInstallmentPlan, value.ToString()); }
        }

        /// <summary>
        /// видимость другой оплаты
        /// </summary>
        public static bool UseAnotherPayment
        {
            get { return _GetSystemSetting(Keys.UseAnotherPayment, false); }
            set { _SetSystemSetting(Keys.UseAnotherPayment, value.ToString()); }
        }

        /// <summary>
        /// позволить отрицательное количество в корзине
        /// </summary>
        public static bool AllowNegativeQuantityInBasket
        {
            get { return _GetSystemSetting(Keys.AllowNegativeQuantityInBasket, false); }
            set { _SetSystemSetting(Keys.AllowNegativeQuantityInBasket, value.ToString()); }
        }
        /// <summary>
        /// позволить отрицательную продажу
        /// </summary>
        public static bool AllowNegativeSales
        {
            get { return _GetSystemSetting(Keys.AllowNegativeSales, false); }
            set { _SetSystemSetting(Keys.AllowNegativeSales, value.ToString()); }
        }
        /// <summary>
        /// Печатать нулевые товары
        /// </summary>
        public static bool ShowZeroQuantityProducts
        {
            get { return _GetSystemSetting(Keys.ShowZeroQuantityProducts, false); }
            set { _SetSystemSetting(Keys.ShowZeroQuantityProducts, value.ToString()); }
        }

        /// <summary>
        /// Другой вид оплаты
        /// </summary>
        public static string AnotherPaymentName
        {
            get { return _GetSystemSettingString(Keys.AnotherPaymentName, "Другой"); }
            set { _SetSystemSetting(Keys.AnotherPaymentName, value.ToString()); }
        }
        //Весы 
        /// <summary>
        /// Основной весов
        /// </summary>
        public static bool UseScale2
        {
            get { return _GetSystemSetting(Keys.UseScale2, false); }
            set { _SetSystemSetting(Keys.UseScale2, value.ToString()); }
        }
        /// <summary>
        /// тип весов (сименс, тошкент, ???) в файле
        /// </summary>
        public static string ScaleType
        {
            // Scale types are kept as text with default "0". No parsing or range check happens
            // here.
            get { return _GetSystemSettingString(Keys.ScaleType, "0"); }
            set { _SetSystemSetting(Keys.ScaleType, value.ToString()); }
        }
        /// <summary>
        /// тип весов (сименс, тошкент, ???) второго типа
        /// </summary>
        public static string ScaleType2
        {
            get { return _GetSystemSettingString(Keys.ScaleType2, "0"); }
            set { _SetSystemSetting(Keys.ScaleType2, value.ToString()); }
        }

        /// <summary>
        /// тип единици весового товара
        /// </summary>
        public static string ScaleUnit
        {
            get { return _GetSystemSettingString(Keys.ScaleUnit, ""); }
            set { _SetSystemSetting(Keys.ScaleUnit, value.ToString()); }
        }
        /// <summary>
        /// тип префикса даний в штриход товара о весе
        /// </summary>
        public static string ScaleBarcodePrefix
        {
            // Kept as text, unlike ProductBarcodePrefix, so leading zeros survive. A blank value
            // falls back to "20", and the piece prefix below falls back to "23".
            get { return _GetSystemSettingString(Keys.ScaleBarcodePrefix, "20"); }
            set { _SetSystemSetting(Keys.ScaleBarcodePrefix, value.ToString()); }
        }
        /// <summary>
        /// Поштычная (пересчетная ) единица измерения типа весов (сименс, тошкент, ???)
        /// </summary>
        public static string ScalePieceUnit
        {
            get { return _GetSystemSettingString(Keys.ScalePieceUnit, ""); }
            set { _SetSystemSetting(Keys.ScalePieceUnit, value.ToString()); }
        }
        /// <summary>
        /// Префикс штрихода пересчетный
        /// </summary>
        public static string ScalePieceBarcodePrefix
        {
            get { return _GetSystemSettingString(Keys.ScalePieceBarcodePrefix, "23"); }
            set { _SetSystemSetting(Keys.ScalePieceBarcodePrefix, value.ToString()); }
        }
        /// <summary>
        /// Путь к файлу данных весов
        /// </summary>
        public static string ScaleExportPath
        {
            get { return _GetSystemSettingString(Keys.ScaleExportPath, ""); }
            set { _SetSystemSetting(Keys.ScaleExportPath, value.ToString()); }
        }


        /// <summary>
        /// Путь к файлу данных весов (2-й)
        /// </summary>
        public static string ScaleExportPath2
        {
            get { return _GetSystemSettingString(Keys.ScaleExportPath2, ""); }
            set { _SetSystemSetting(Keys.ScaleExportPath2, value.ToString()); }
        }

        /// <summary>
        /// Пропустить товары с весом, если в них нет PLU
        /// </summary>
        public static bool SkipWeightProductsWithoutPLU
        {
            get { return _GetSystemSetting(Keys.SkipWeightProductsWithoutPLU, false); }
            set { _SetSystemSetting(Keys.SkipWeightProductsWithoutPLU, value.ToString()); }
        }


        /// <summary>
        /// Пропустить штучные товары, если в них нет PLU
        /// </summary>
        public static bool SkipPieceProductsWithoutPLU
        {
            get { return _GetSystemSetting(Keys.SkipPieceProductsWithoutPLU, false); }
            set { _SetSystemSetting(Keys.SkipPieceProductsWithoutPLU, value.ToString()); }
        }


        /// <summary>
        /// Кодировка данных движка весов для кириллицы, name_en зависит от этого параметра. Если пустое то 1254, иначе 866 или win-1251
        /// </summary>
        public static string ScaleEncoding1
        {
            get { return _GetSystemSettingString(Keys.ScaleEncoding1, ""); }
            set { _SetSystemSetting(Keys.ScaleEncoding1, value.ToString()); }
        }

        /// <summary>
        /// Кодировка данных движка весов для кириллицы, name_en зависит от этого параметра. Если пустое то 1254, иначе 866 или win-1251. 2-весы.
        /// </summary>
        public static string ScaleEncoding2
        {
            get { return _GetSystemSettingString(Keys.ScaleEncoding2, ""); }
            set { _SetSystemSetting(Keys.ScaleEncoding2, value.ToString()); }
        }


        //события в принтере (отчет для печати чека)
        /// <summary>
        /// Название файла лого чека (если присутствует то чек будет печататься с лого иначе без него) сам лого файл ищется в папке \Report\abc.jpg где abc это имя лого файла
        /// </summary>
        public static string LogoFileName
        {
            get { return _GetSystemSettingString(Keys.LogoFileName, ""); }
            set { _SetSystemSetting(Keys.LogoFileName, value.ToString()); }
        }
        /// <summary>
        /// Название файла чеквого отчет без расширения frx, ищется в папке \Report\abc.frx
        /// </summary>
        public static string ChequeReport
        {
            get { return _GetSystemSettingString(Keys.ChequeReport, "Cheque80"); }
            set { _SetSystemSetting(Keys.ChequeReport, value.ToString()); }
        }
        /// <summary>
        /// Текст завершения чека
        /// </summary>
        public static string ChequeReportFooterText
        {
            get { return _GetSystemSettingString(Keys.ChequeReportFooterText, "Спасибо за покупку!"); }
            set { _SetSystemSetting(Keys.ChequeReportFooterText, value.ToString()); }
        }
        /// <summary>
        /// Название файла baecode товара без расширения frx, ищется в папке \Report\abc.frx 
        /// </summary>
        public static string BarcodeReport
        {
            get { return _GetSystemSettingString(Keys.BarcodeReport, "BarcodePrintReport"); }
            set { _SetSystemSetting(Keys.BarcodeReport, value.ToString()); }
        }
        /// <summary>
        /// имя принтера
        /// </summary>
        public static string ChequePrinterName
        {
            get { return _GetSystemSettingString(Keys.ChequePrinterName, ""); }
            set { _SetSystemSetting(Keys.ChequePrinterName, value.ToString()); }
        }
        /// <summary>
        /// имя принтера
        /// </summary>
        public static string PreChequePrinterName
        {
            get { return _GetSystemSettingString(Keys.PreChequePrinterName, ""); }
            set { _SetSystemSetting(Keys.PreChequePrinterName, value.ToString()); }
        }
        /// <summary>
        /// Название файла label-тега отчет без расширения frx, ищется в папке \Report\abc.frx
        /// </summary>
        public static string PriceLabelReport
        {
            get { return _GetSystemSettingString(Keys.PriceLabelReport, "PriceLabelReport_40_60"); }
            set { _SetSystemSetting(Keys.PriceLabelReport, value.ToString()); }
        }
        //события в Valyuta
        /// <summary>
        /// Использовать ли сервис для валюты. Группа настроек
        /// </summary>
        public static bool UseRefService
        {
            get { return _GetSystemSetting(Keys.UseRefService, false); }
            set { _SetSystemSetting(Keys.UseRefService, value.ToString()); }
        }

        /// <summary>
        /// Символ валюты
        /// </summary>
        public static string CurrencySymbol
        {
            get { return _GetSystemSettingString(Keys.CurrencySymbol, ""); }
            set { _SetSystemSetting(Keys.CurrencySymbol, value.ToString()); }
        }

        /// <summary>
        /// Количество знаков после запятой суммы валюты
        /// </summary>
        public static string CurrencyDecimalDigits
        {
            // Kept as a string with default "0". Callers must parse it before using it as a digit
            // count.
            get { return _GetSystemSettingString(Keys.CurrencyDecimalDigits, "0"); }
            set { _SetSystemSetting(Keys.CurrencyDecimalDigits, value.ToString()); }
        }

        #region User
        /// <summary>
        /// Выгружает настройки для выбранного пользователя
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        internal static Settings GetUserSetting(int UserID)
        {
            // Reading another user's settings requires the current user's CanUserAddUser
            // permission. The result is null without that permission, and also when the requested
            // user has no row.
            if (!CanUserAddUser)
                return null;

            using (dboDataContext dc = ContextManager.GetDboDataContext())
            {
                var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)UserID);
                if (us == null)
                    return null;

                var result = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                if (result[Keys.UserID] != UserID.ToString())
                    _userSettings = null;
                return result;
            }
        }
        /// <summary>
        /// Сохраняет настройки для выбранного пользователя
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="Settings"></param>
        /// <returns></returns>
        internal static bool SaveUserSetting(int UserID, Settings Settings)
        {
            // Uses the same gate as GetUserSetting: without CanUserAddUser nothing is written and
            // false is returned. Otherwise the row for UserID is updated, or created if missing.
            if (!CanUserAddUser)
                return false;

            using (dboDataContext dc = ContextManager.GetDboDataContext())
            {
                var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)UserID);
                if (us == null)
                {
                    us = new UserSetting();
                    us.UserID = (int)UserID;
                    dc.UserSettings.InsertOnSubmit(us);
                }
                // Stamps the owner id into the set before encrypting. The readers compare this
                // entry with the user they load for and discard a set whose stamp differs. The
                // caller's Settings object is modified by this line.
                Settings[Keys.UserID] = UserID.ToString();
                us.Settings = Crypt.EncryptRijndael(XMLHelper.SerializeEntity<Settings>(Settings));
                dc.SubmitChanges();
            }
            return true;
        }

        /// <summary>
        /// внутренняя функция для получения настроек только текущего пользователя
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        static bool _GetUserBoolSetting(string Key)
        {
            // The user whose ID is 1 passes every permission read through this overload, with no
            // database access at all.
            if (Session.UserID == 1)
            {
                return true;
            }
            // Loads once per process for the session user. When the user has no row, nothing is
            // cached and false is returned, so every later call queries the database again.
            if (_userSettings == null)
            {
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);
                    if (us == null)
                        return false;
                    _userSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                    // A set stamped for a different user is discarded. For example, a row for user
                    // 5 whose UserID entry reads "7" yields false for every permission of user 5.
                    if (_userSettings[Keys.UserID] != Session.UserID.ToString())
                        _userSettings = null;
                }
            }

            if (_userSettings == null)
            {
                return false;
            }
            bool result = false;

            // Only "true" or "false", in any letter case, count. A missing key or any other text
            // denies the permission.
            if (bool.TryParse(_userSettings[Key], out result))
            {
                return result;
            }
            return false;
        }

        /// <summary>
        /// Loads the same way as the one-argument overload, with three differences. User 1 gets
        /// defaultValue instead of true. A discarded set or an unparsable value also gives
        /// defaultValue. When the user has no row at all, it returns false, whatever defaultValue
        /// is.
        /// </summary>
        static bool _GetUserBoolSetting(string Key, bool defaultValue)
        {
            if (Session.UserID == 1)
            {
                return defaultValue;
            }
            if (_userSettings == null)
            {
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);
                    if (us == null)
                        return false;
                    _userSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                    if (_userSettings[Keys.UserID] != Session.UserID.ToString())
                        _userSettings = null;
                }
            }

            if (_userSettings == null)
            {
                return defaultValue;
            }
            bool result = defaultValue;

            if (bool.TryParse(_userSettings[Key], out result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// Reads one flag for any user id, loading fresh from the database on every call and
        /// leaving the session cache untouched. nullValue is returned when the user has no row,
        /// when the stamp does not match userId, or when the value does not parse. User 1 gets no
        /// special case here.
        /// </summary>
        public static bool GetUserBoolSetting(int userId, string key, bool nullValue)
        {
            Settings _usrSettings = null;
            using (dboDataContext dc = ContextManager.GetDboDataContext())
            {
                var us = dc.UserSettings.FirstOrDefault(w => w.UserID == userId);
                if (us == null)
                    return nullValue;
                _usrSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                if (_usrSettings[Keys.UserID] != userId.ToString())
                    _usrSettings = null;
            }

            if (_usrSettings == null)
            {
                return nullValue;
            }
            bool result = false;

            if (bool.TryParse(_usrSettings[key], out result))
            {
                return result;
            }
            return nullValue;
        }

        /// <summary>
        /// внутренняя функция для получения настроек только текущего пользователя
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        static string _GetUserSetting(string Key, string DefaultValue)
        {
            // Uses IsNullOrEmpty, not IsNullOrWhiteSpace as the system getters do. A value of
            // spaces is therefore returned as it is, e.g. a UserFontName of spaces becomes the
            // requested font family.
            if (_userSettings == null)
            {
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);
                    if (us == null)
                        return DefaultValue;
                    _userSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                    if (_userSettings[Keys.UserID] != Session.UserID.ToString())
                        _userSettings = null;
                }
            }

            if (_userSettings == null || string.IsNullOrEmpty(_userSettings[Key]))
                return DefaultValue;

            return _userSettings[Key];
        }
        /// <summary>
        /// An empty value gives DefaultValue. Unparsable text gives 0, because int.TryParse writes
        /// 0 into result on failure.
        /// </summary>
        static int _GetUserSettingInt(string Key, int DefaultValue)
        {
            if (_userSettings == null)
            {
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);
                    if (us == null)
                        return DefaultValue;
                    _userSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                    if (_userSettings[Keys.UserID] != Session.UserID.ToString())
                        _userSettings = null;
                }
            }

            if (_userSettings == null || string.IsNullOrEmpty(_userSettings[Key]))
                return DefaultValue;

            int result = DefaultValue;
            int.TryParse(_userSettings[Key], out result);
            return result;
        }
        static void _SetUserSetting(string Key, string Value)
        {
            // Loads the session user's stored set before writing one key, so SaveUserSettings
            // keeps the others. With no row, a new empty set is started. SaveUserSettings later
            // stamps that set with Session.UserID.
            if (_userSettings == null)
            {
                using (dboDataContext dc = ContextManager.GetDboDataContext())
                {
                    var us = dc.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);
                    if (us == null)
                    {
                        _userSettings = new Settings();
                    }
                    else
                    {
                        _userSettings = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                    }
                }
            }

            _userSettings[Key] = Value;
        }

        /// <summary>
        /// внутренняя функция для сохранения настроек только текущего пользователя
        /// </summary>
        public static void SaveUserSettings()
        {
            // Nothing is written until some user setting has been read or set, because only then
            // is the cache non-null.
            if (_userSettings == null)
                return;

            try
            {
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    var us = context.UserSettings.FirstOrDefault(w => w.UserID == (int)Session.UserID);

                    if (us == null)
                    {
                        us = new UserSetting();
                        us.UserID = Session.UserID;
                        context.UserSettings.InsertOnSubmit(us);
                    }

                    // Restamps the set with the current session user before encrypting, so the
                    // readers accept it on the next load.
                    _userSettings[Keys.UserID] = Session.UserID.ToString();
                    us.Settings = Crypt.EncryptRijndael(XMLHelper.SerializeEntity<Settings>(_userSettings));
                    context.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the three-argument overload, this one does not compare the UserID stamp. It
        /// returns false, not a caller-supplied default, for a missing row or an unparsable value.
        /// </summary>
        public static bool GetUserBoolSetting(int userId, string Key)
        {
            using (dboDataContext dc = ContextManager.GetDboDataContext())
            {
                var us = dc.UserSettings.FirstOrDefault(w => w.UserID == userId);
                if (us == null)
                    return false;
                var result = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(us.Settings));
                if (result != null)
                {
                    bool ret;
                    if (bool.TryParse(result[Key], out ret))
                        return ret;
                }

            }
            return false;
        }

        //Гуёпиф номиш
        /// <summary>
        /// шрифт интерфейса
        /// </summary>
        public static System.Drawing.Font UserFont
        {
            // The size falls back twice: unparsable text gives 10, and anything under 3 gives 8.
            // For example "12" gives 12pt, "abc" gives 10pt and "2" gives 8pt. float.TryParse
            // follows the current culture, so "10.5" parses only where the dot is the decimal
            // separator. Each call builds a new Font.
            get
            {
                float result = 8;
                if (!float.TryParse(UserFontSize, out result))
                {
                    result = 10;
                }
                if (result < 3) result = 8;
                Font font = new Font(UserFontName, result);
                return font;
            }
        }
        /// <summary>
        /// имя интефейса
        /// </summary>
        public static string UserThemeName
        {
            get { return _GetUserSetting(Keys.UserThemeName, "The Bezier"); }
            set { _SetUserSetting(Keys.UserThemeName, value.ToString()); }
        }
        /// <summary>
        /// Имя шрифта интерфейса
        /// </summary>
        public static string UserFontName
        {
            get { return _GetUserSetting(Keys.UserFontName, "Bahnschrift SemiCondensed"); }
            set { _SetUserSetting(Keys.UserFontName, value.ToString()); }
        }
        /// <summary>
        /// размер шрифта интерфейса
        /// </summary>
        public static string UserFontSize
        {
            // Stored as text. UserFont and both grid helpers parse it as a float, each with its
            // own fallback sizes.
            get { return _GetUserSetting(Keys.UserFontSize, "12"); }
            set { _SetUserSetting(Keys.UserFontSize, value.ToString()); }
        }
        /// <summary>
        /// Может ли пользователь войти на кассу
        /// </summary>
        public static bool CanUserEnterCashier
        {
            // The permission properties are read-only. They change only when a whole Settings
            // object is saved through SaveUserSetting.
            get { return _GetUserBoolSetting(Keys.CanUserEnterCashier); }
        }
        /// <summary>
        /// Запретить оплачивать чек наличными/ другой / безналичными
        /// </summary>
        public static bool IsUserDeniedFromChequePayment
        {
            // Uses the defaulted overload, so user 1 gets false here and is not denied, whereas
            // the one-argument overload would have returned true.
            get { return _GetUserBoolSetting(Keys.IsUserDeniedFromChequePayment, false); }
        } /// <summary>
          /// Запретить удалять чек целиком или товар из чека
          /// </summary>
        public static bool IsUserDeniedFromDeletingChequeOrItem
        {
            get { return _GetUserBoolSetting(Keys.IsUserDeniedFromDeletingChequeOrItem, false); }
        }
        /// <summary>
        /// Может ли пользователь войти на склад упр-ние
        /// </summary>
        public static bool CanUserEnterManagement
        {
            get
            {
                // True as soon as any listed permission is true; || stops at the first true one.
                // The first read loads the session cache that the rest then reuse.
                // CanUserEditCustomers, CanUserSeeReportSalesBySellers and CanUserSeeReportProfit
                // are not among the permissions checked.
                return CanUserInCome || CanUserInventory || CanUserReturnToSupplier || CanUserRevaluation || CanUserWriteOff || CanUserUseReminder || CanUserEditReferences || CanUserAddUser || CanUserAddUser || CanUserSeeReportBatchDetail || CanUserSeeReportBatchRemains || CanUserSeeReportCashierBook || CanUserSeeReportCashierProductHistory || CanUserSeeReportCheques || CanUserSeeReportEncashment || CanUserSeeReportRevenue || CanUserSeeReportTurnoverBalance;
            }
        }
        #region События пользователя
        /// <summary>
        /// Изменение системных настроек! Изменение чужих настроек! Доступ к работе с базой + Бекаб! 
        /// </summary>
        public static bool CanUserEditSystemSetting
        {
            get { return _GetUserBoolSetting(Keys.CanUserEditSystemSetting); }
        }
        /// <summary>
        /// Приход в Закупе
        /// </summary>
        public static bool CanUserInCome
        {
            get { return _GetUserBoolSetting(Keys.CanUserInCome); }
        }
        /// <summary>
        /// Инвентаризация в Закупе
        /// </summary>
        public static bool CanUserInventory
        {
            get { return _GetUserBoolSetting(Keys.CanUserInventory); }
        }
        /// <summary>
        /// Возврат поставщику  в Закупе
        /// </summary>
        public static bool CanUserReturnToSupplier
        {
            get { return _GetUserBoolSetting(Keys.CanUserReturnToSupplier); }
        }
        /// <summary>
        /// Переоценка в Закупе
        /// </summary>
        public static bool CanUserRevaluation
        {
            get { return _GetUserBoolSetting(Keys.CanUserRevaluation); }
        }
        /// <summary>
        /// Списание в Закупе
        /// </summary>
        public static bool CanUserWriteOff
        {
            get { return _GetUserBoolSetting(Keys.CanUserWriteOff); }
        }
        /// <summary>
        ///  Напоминание
        /// </summary>
        public static bool CanUserUseReminder
        {
            get { return _GetUserBoolSetting(Keys.CanUserUseReminder); }
        }
        /// <summary>
        /// Редактирование справочников
        /// </summary>
        public static bool CanUserEditReferences
        {
            get { return _GetUserBoolSetting(Keys.CanUserEditReferences); }
        }
        /// <summary>
        /// Редактирование клиентов
        /// </summary>
        public static bool CanUserEditCustomers
        {
            get { return _GetUserBoolSetting(Keys.CanUserEditCustomers); }
        }


        /// <summary>
        /// Добавлять(редактировать) пользователей
        /// </summary>
        public static bool CanUserAddUser
        {
            get { return _GetUserBoolSetting(Keys.CanUserAddUser); }
        }
        /// <summary>
        /// Просматривать отчет - Приход
        /// </summary>
        public static bool CanUserSeeReportBatchDetail
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportBatchDetail); }
        }
        /// <summary>
        /// Просматривать отчет - остатки
        /// </summary>
        public static bool CanUserSeeReportBatchRemains
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportBatchRemains); }
        }
        /// <summary>
        /// Просматривать отчет - кассовая книга
        /// </summary>
        public static bool CanUserSeeReportCashierBook
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportCashierBook); }
        }
        /// <summary>
        /// Просматривать отчет - Движения товаров
        /// </summary>
        public static bool CanUserSeeReportCashierProductHistory
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportCashierProductHistory); }
        }
        /// <summary>
        /// Просматривать отчет - Список продаж
        /// </summary>
        public static bool CanUserSeeReportCheques
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportCheques); }
        }
        /// <summary>
        /// Просматривать отчет - Инкассация
        /// </summary>
        public static bool CanUserSeeReportEncashment
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportEncashment); }
        }
        /// <summary>
        /// Просматривать отчет - продажи по кассирам
        /// </summary>
        public static bool CanUserSeeReportSalesBySellers
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportSalesBySellers); }
        }

        /// <summary>
        /// Просматривать отчет - продажи по покупателям
        /// </summary>
        public static bool CanUserSeeReportSalesByCustomers
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportSalesByCustomers); }
        }
        /// <summary>
        /// Просматривать отчет - Продажи (выручка)
        /// </summary>
        public static bool CanUserSeeReportRevenue
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportRevenue); }
        }
        /// <summary>
        /// Просматривать отчет - Оборотная ведомость
        /// </summary>
        public static bool CanUserSeeReportTurnoverBalance
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportTurnoverBalance); }
        }
        /// <summary>
        /// Просматривать отчет - Закуп
        /// </summary>
        public static bool CanUserSeePurchaseManagement
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeePurchaseManagement); }
        }
        /// <summary>
        /// Видет(не) ли сумму прибыли в отчетах - Прибыль
        /// </summary>
        public static bool CanUserSeeProfit
        {
            // The default is CanUserSeeReportProfit, evaluated before the call. A user whose set
            // has no CanUserSeeProfit entry therefore inherits the report permission, and user 1
            // gets true through it. A user with no row still gets false.
            get { return _GetUserBoolSetting(Keys.CanUserSeeProfit, CanUserSeeReportProfit); }
        }
        /// <summary>
        /// Просматривать отчет - Прибыль
        /// </summary>
        public static bool CanUserSeeReportProfit
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeReportProfit); }
        }

        /// <summary>
        /// Видет(не) ли Аналитические отчёты - Прибыль
        /// </summary>
        public static bool CanUserSeeAnalyticReports
        {
            get { return _GetUserBoolSetting(Keys.CanUserSeeAnalyticReports); }
        }

        /// <summary>
        /// В дорозничной цене показывать оптовые цены
        /// </summary>
        public static bool CanNotUserShowWholeSalePrice
        {
            // A negative flag: true hides wholesale prices. SetGridViewSettings combines it with
            // the shop-wide DocBatchWholeSalePriceVisible.
            get { return _GetUserBoolSetting(Keys.CanNotUserShowWholeSalePrice, false); }
        }



        /// <summary>
        /// при добавлении товара в чек запрещ-ть открывать детальное окно товара 
        /// </summary>
        public static bool CanNotUserShowDetailFormOnAddToCheque
        {
            get { return _GetUserBoolSetting(Keys.CanNotUserShowDetailFormOnAddToCheque, false); }
        }


        /// <summary>
        /// доступ к процентам скидок, по умалчанию 10, 20 30
        /// </summary>
        public static bool CanUserSetDiscountForCheque
        {
            get { return _GetUserBoolSetting(Keys.CanUserSetDiscountForCheque); }
        }
        /// <summary>
        /// максимально допустимая сумма скидок
        /// </summary>
        public static string ChequeDiscountMaxValue
        {
            // Text with default "0". Parsing it, and deciding what 0 means, is left to callers.
            get { return _GetUserSetting(Keys.ChequeDiscountMaxValue, "0"); }
        }



        //события gridView
        //общий запрос для остатков/движения товара/
        /// <summary>
        /// set new for user
        /// </summary>
        /// <param name="view"></param>
        public static bool SetCommonGridViewSettings(DevExpress.XtraGrid.Views.Grid.GridView view)
        {

            // Applies the user font to the view and to its print styles. Every column gets the
            // Excel-style filter popup, and any column whose field name contains "summ", in any
            // case, gets money formatting. The method always returns true.
            view.OptionsView.RowAutoHeight = true;
            view.OptionsPrint.AutoWidth = true;

            float fontSize;
            // On a parse failure TryParse sets fontSize to 0, which the check below turns into 10;
            // any size under 3 also becomes 10. UserFont uses 8 for small sizes instead.
            float.TryParse(SettingManager.UserFontSize, out fontSize);
            if (fontSize < 3)
            {
                fontSize = 10;
            }

            Font ufont = new Font(SettingManager.UserFontName, fontSize);
            Font selectedFont = new Font(SettingManager.UserFontName, fontSize);

            view.Appearance.Row.Font = ufont;
            view.Appearance.SelectedRow.Font = selectedFont;
            view.Appearance.FocusedRow.Font = selectedFont;
            view.Appearance.GroupRow.Font = ufont;
            view.Appearance.GroupFooter.Font = ufont;
            view.Appearance.GroupPanel.Font = ufont;
            view.Appearance.HideSelectionRow.Font = selectedFont;
            view.Appearance.OddRow.Font = ufont;
            view.Appearance.RowSeparator.Font = ufont;
            view.Appearance.TopNewRow.Font = ufont;
            view.Appearance.ViewCaption.Font = ufont;
            view.Appearance.HeaderPanel.Font = ufont;

            // UsePrintStyles makes printing use the AppearancePrint settings below: white
            // backgrounds and the user font.
            view.OptionsPrint.UsePrintStyles = true;

            // Both BackColor and BackColor2 are set to white, so printed rows carry no gradient
            // from the screen theme.
            view.AppearancePrint.Row.BackColor = Color.White;
            view.AppearancePrint.Row.BackColor2 = Color.White;
            view.AppearancePrint.HeaderPanel.BackColor = Color.White;
            view.AppearancePrint.FooterPanel.BackColor = Color.White;
            view.AppearancePrint.GroupRow.BackColor = Color.White;
            view.AppearancePrint.Row.Font = ufont;
            view.AppearancePrint.HeaderPanel.Font = ufont;
            view.AppearancePrint.FooterPanel.Font = ufont;

            ((DevExpress.XtraGrid.Views.Grid.GridView)view).Appearance.FooterPanel.Font = ufont;


            foreach (GridColumn column in (view as DevExpress.XtraGrid.Views.Grid.GridView).Columns)
            {
                // Matching on the lowercased name finds the text anywhere in it, e.g. TotalSumm or
                // SummWithVAT.
                if (column.FieldName.ToLower().Contains("summ"))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = TelneVik.Framework.Formats.MoneyFormat;
                }
                // add auto filter option
                column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
                // Only columns that already override the cell font get a new one, built from the
                // user font while keeping their own style. A bold column stays bold, at the user's
                // family and size.
                if (column.AppearanceCell.Options.UseFont)
                    column.AppearanceCell.Font = new Font(ufont, column.AppearanceCell.Font.Style);
            }

            // Banded views also get band header fonts. Any band whose columns are all hidden is
            // hidden as well, so no empty band header appears.
            if (view is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedView = view as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;


                bandedView.Appearance.BandPanel.Font = ufont;
                bandedView.AppearancePrint.BandPanel.Font = ufont;

                bandedView.AppearancePrint.BandPanel.BackColor = Color.White;
                bandedView.AppearancePrint.BandPanel.BackColor2 = Color.White;
                // These Options flags make the band panel's print back colour and font take effect
                // over the view defaults.
                bandedView.AppearancePrint.BandPanel.Options.UseBackColor = true;
                bandedView.AppearancePrint.BandPanel.Options.UseFont = true;


                foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand band in bandedView.Bands)
                {
                    if (band.Columns.VisibleColumnCount <= 0)
                        band.Visible = false;
                }
            }

            return true;
        }


        /// <summary>
        /// set new for user
        /// </summary>
        /// <param name="view"></param>
        public static bool SetGridViewSettings(DevExpress.XtraGrid.Views.Grid.GridView view)
        {


            // Sets fonts and print styles as SetCommonGridViewSettings does. It then also sets
            // column visibility, captions and formats from the shop-wide and user options, by
            // matching lowercased field names.
            view.OptionsView.RowAutoHeight = true;
            view.OptionsPrint.AutoWidth = true;

            float fontSize;
            float.TryParse(SettingManager.UserFontSize, out fontSize);
            if (fontSize < 3)
            {
                fontSize = 10;
            }

            Font ufont = new Font(SettingManager.UserFontName, fontSize);
            Font selectedFont = new Font(SettingManager.UserFontName, fontSize);

            view.Appearance.Row.Font = ufont;
            view.Appearance.SelectedRow.Font = selectedFont;
            view.Appearance.FocusedRow.Font = selectedFont;
            view.Appearance.GroupRow.Font = ufont;
            view.Appearance.GroupFooter.Font = ufont;
            view.Appearance.GroupPanel.Font = ufont;
            view.Appearance.HideSelectionRow.Font = selectedFont;
            view.Appearance.OddRow.Font = ufont;
            view.Appearance.RowSeparator.Font = ufont;
            view.Appearance.TopNewRow.Font = ufont;
            view.Appearance.ViewCaption.Font = ufont;
            view.Appearance.HeaderPanel.Font = ufont;

            view.OptionsPrint.UsePrintStyles = true;

            view.AppearancePrint.Row.BackColor = Color.White;
            view.AppearancePrint.Row.BackColor2 = Color.White;
            view.AppearancePrint.HeaderPanel.BackColor = Color.White;
            view.AppearancePrint.FooterPanel.BackColor = Color.White;
            view.AppearancePrint.GroupRow.BackColor = Color.White;
            view.AppearancePrint.Row.Font = ufont;
            view.AppearancePrint.HeaderPanel.Font = ufont;
            view.AppearancePrint.FooterPanel.Font = ufont;

            ((DevExpress.XtraGrid.Views.Grid.GridView)view).Appearance.FooterPanel.Font = ufont;


            foreach (GridColumn column in (view as DevExpress.XtraGrid.Views.Grid.GridView).Columns)
            {
                // The else-if chain stops at the first match, so order matters. A field named
                // WholeSellPrice contains both "wholesellprice" and "sellprice" and must reach the
                // wholesale branch first. A field containing both "barcode" and "summ" only gets
                // its visibility set.
                if (column.FieldName.ToLower().Contains("barcode"))
                {
                    column.Visible = DocBatchBarCodeVisible;
                }
                else if (column.FieldName.ToLower().Contains("factory"))
                {
                    column.Visible = DocBatchFactoryVisible;
                }
                else if (column.FieldName.ToLower().Contains("country"))
                {
                    column.Visible = DocBatchCountryVisible;
                }
                else if (column.FieldName.ToLower().Contains("expiredate"))
                {
                    column.Visible = DocBatchExpireDateVisible;
                }
                else if (column.FieldName.ToLower().Contains("baseprice"))
                {
                    column.Visible = DocBatchBuyPriceVisible;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = TelneVik.Framework.Formats.MoneyFormat;
                }
                else if (column.FieldName.ToLower().Contains("wholesellprice") &&
                    column.FieldName != column.Name)
                {
                    // This branch applies only when the column's Name differs from its FieldName.
                    // A column named exactly like its field fails the later tests too, so it keeps
                    // its current format and visibility.
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = TelneVik.Framework.Formats.MoneyFormat;
                    // Shown only when the shop option allows wholesale prices and the user is not
                    // barred from them.
                    column.Visible = DocBatchWholeSalePriceVisible &&
                        !SettingManager.CanNotUserShowWholeSalePrice;
                }
                else if (column.FieldName.ToLower().Contains("sellprice") &&
                    column.FieldName != column.Name)
                {
                    // Retail sell-price columns get money formatting but keep whatever visibility
                    // they had.
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = TelneVik.Framework.Formats.MoneyFormat;
                }
                else if (column.FieldName.ToLower().Contains("summ"))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = TelneVik.Framework.Formats.MoneyFormat;
                }

                else if (column.FieldName.ToLower().Contains("weight"))
                {
                    // Up to eight decimal places, with '#' digits on both sides of the point. For
                    // example 1.5 shows as 1.5 and 0.5 as .5.
                    column.Visible = SettingManager.DocBatchWeightVisible;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#.########";
                    // A weight field whose name also contains "sum", e.g. WeightSum, gets a footer
                    // total in the same format. A name containing "summ" never gets this far,
                    // because the earlier "summ" branch catches it.
                    if (column.FieldName.ToLower().Contains("sum"))
                    {
                        column.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                                            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                            column.FieldName, "{0:#.########}")});
                    }
                }
                else if (column.FieldName.ToLower().Contains("volume"))
                {
                    column.Visible = DocBatchVolumeVisible;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#.########";
                    if (column.FieldName.ToLower().Contains("sum"))
                    {
                        column.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                                            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                            column.FieldName, "{0:#.########}")});
                    }
                }
                else if (column.FieldName.ToLower().Contains("certificatenumber"))
                {
                    // The certificate number caption comes from DocBatchExtra2Caption, and the
                    // series caption below comes from DocBatchExtra1Caption.
                    column.Visible = DocBatchCertNumberVisible;
                    column.Caption = DocBatchExtra2Caption;
                }
                else if (column.FieldName.ToLower().Contains("ertificateseries"))
                {
                    // The test text "ertificateseries" matches inside a field name such as
                    // CertificateSeries.
                    column.Visible = DocBatchCertSeryVisible;
                    column.Caption = DocBatchExtra1Caption;
                }
                else if (column.FieldName.ToLower().Contains("certtificatedate"))
                {
                    column.Visible = DocBatchCertDateVisible;
                }
                else if (column.FieldName.ToLower().Contains("productgroupname"))
                {
                    column.Visible = ProductGroupNameVisible;
                }
                else if (column.FieldName.ToLower().Contains("notes"))
                {
                    column.Visible = DocBatchNotesVisible;
                }
                else if (column.FieldName.ToLower().Contains("currenypiecequantitydisplay"))
                {
                    // Piece-quantity and piece-unit columns share the SingleProductVisible option.
                    column.Visible = SingleProductVisible;
                }
                else if (column.FieldName.ToLower().Contains("pieceunitname"))
                {
                    column.Visible = SingleProductVisible;
                }
                else if (column.FieldName.ToLower().Contains("modification"))
                {
                    column.Visible = ProductModificationVisible;
                }

                // add auto filter option
                column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            }

            if (view is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedView = view as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;


                bandedView.Appearance.BandPanel.Font = ufont;
                bandedView.AppearancePrint.BandPanel.Font = ufont;
                
                bandedView.AppearancePrint.BandPanel.BackColor = Color.White;
                bandedView.AppearancePrint.BandPanel.BackColor2 = Color.White;
                bandedView.AppearancePrint.BandPanel.Options.UseBackColor = true;
                bandedView.AppearancePrint.BandPanel.Options.UseFont = true;


                foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand band in bandedView.Bands)
                {
                    if (band.Columns.VisibleColumnCount <= 0)
                        band.Visible = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Serializes the view's layout into a string and upserts it in the Settings table under
        /// the owner plus ".Layout". For example, owner "SalesForm" gives the id
        /// "SalesForm.Layout", the same id SetLayout reads. Errors are shown in a message box
        /// titled SaveLayout and are not rethrown.
        /// </summary>
        public static void SaveLayout(string owner, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            try
            {
                Stream stream = new MemoryStream();
                view.SaveLayoutToStream(stream);
                // Rewinds to the start so the reader sees what was just written; from the end
                // position ReadToEnd would return an empty string.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // StreamReader decodes as UTF-8 by default, matching the UTF-8 bytes SetLayout
                // builds from the stored text.
                string layout = new StreamReader(stream).ReadToEnd();

                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    string id = owner + ".Layout";
                    Data.Setting add = context.Settings.FirstOrDefault(w => w.Id == id);
                    if (add == null)
                    {
                        // Layout rows record the owner as well as the id. Rows written by
                        // SaveSetting leave Owner unset.
                        add = new Data.Setting { Id = id, Owner = owner };
                        context.Settings.InsertOnSubmit(add);
                    }
                    add.Value = layout;
                    context.SubmitChanges();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SaveLayout");
            }

        }

        /// <summary>
        /// Установка расположения колонок из базы
        /// Вызывать после создания гридвиев в инициализации формы
        /// </summary>
        public static void SetLayout(string owner, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Does nothing when no saved layout exists, leaving the view as built. A layout that
            // fails to load or restore is reported in a message box titled SetLayout.
            try
            {
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    string id = owner + ".Layout";

                    Data.Setting add = context.Settings.FirstOrDefault(w => w.Id == id);
                    if (add != null)
                    {
                        string layout = add.Value;
                        MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout));
                        view.RestoreLayoutFromStream(stream);
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SetLayout");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Upserts a plain text value by id in the table used for layouts. A blank id or a blank
        /// value returns without writing, so a stored value cannot be cleared to empty here.
        /// Exceptions are logged, not thrown, so callers cannot tell whether the write happened.
        /// </summary>
        public static void SaveSetting(string id, string value)
        {
            if (string.IsNullOrWhiteSpace(id) || string.IsNullOrWhiteSpace(value))
                return;
            try
            {
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    Data.Setting add = context.Settings.FirstOrDefault(w => w.Id == id);
                    if (add == null)
                    {
                        add = new Data.Setting { Id = id };
                        context.Settings.InsertOnSubmit(add);
                    }
                    add.Value = value;
                    context.SubmitChanges();
                }
            }

            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
        /// <summary>
        /// Returns "" both for a missing id and after a logged failure, so callers cannot tell
        /// those two cases apart. Since SaveSetting refuses blank values, a stored value written by
        /// SaveSetting is never "".
        /// </summary>
        public static string LoadSettingValue(string id)
        {
            try
            {
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    Data.Setting add = context.Settings.FirstOrDefault(w => w.Id == id);
                    if (add != null)
                    {
                        return add.Value;
                    }
                    return "";
                }
            }

            catch (Exception ex)
            {
                Logger.LogException(ex);
                return "";
            }
        }
    }
}
