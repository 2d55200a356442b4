using System;
using System.Windows.Forms;
using System.Configuration;

namespace TelneVik.Framework.Configuration
{
    /// <summary>
    /// Setup Parameter Keys
    /// </summary>
    public class Keys
    {
        #region DB

        /// <summary>
        /// DBProviderType Setup key
        /// </summary>
        public static String DBProviderType
        {
            // The returned text is the stored key itself. Settings matches keys with
            // case-sensitive ordinal equality, so changing even one letter's case leaves values
            // saved under the old text unreachable.
            get { return "DBProviderType"; }
        }

        /// <summary>
        /// ConnectionString Setup key
        /// </summary>
        public static String ConnectionString
        {
            // Every key string here must stay distinct from all the others. Settings reads and
            // overwrites only the first entry whose key matches, so two properties returning one
            // string would share one value.
            get { return "ConnectionString"; }
        }

        #endregion

        #region Services

        /// <summary>
        /// RunProductUpdateService Setup key
        /// </summary>
        public static String RunProductUpdateService
        {
            // Each getter returns the same interned literal on every call. Callers may cache the
            // result, and comparing it by reference or by value gives the same answer.
            get { return "RunProductUpdateService"; }
        }

        /// <summary>
        /// UseSyncService Setup key
        /// </summary>
        public static String UseSyncService
        {
            // Renaming the property alone leaves stored values where they are, because only the
            // returned string decides which entry is read or written.
            get { return "UseSyncService"; }
        }

        /// <summary>
        /// UseDidox Setup key
        /// </summary>
        public static String UseDidox
        {
            // The key must be spelled exactly like this, case included, wherever raw settings are
            // written. A near match creates a second, separate entry instead of updating this one.
            get { return "UseDidox"; }
        }

        /// <summary>
        /// UseEskizSMS Setup key
        /// </summary>
        public static String UseEskizSMS
        {
            get { return "UseEskizSMS"; }
        }

        #endregion

        #region Cashier

        /// <summary>
        /// Current Cashier ID Setup key
        /// </summary>
        public static String CashierID
        {
            // CashierID and CashierName are independent entries in Settings. Nothing here keeps
            // the two in step, so whoever writes one must write the other.
            get { return "CashierID"; }
        }

        /// <summary>
        /// Current Cashier Name Setup key
        /// </summary>
        public static String CashierName
        {
            get { return "CashierName"; }
        }

        /// <summary>
        /// ProductGroupNameVisible Setup key
        /// </summary>
        public static String ProductGroupNameVisible
        {
            get { return "ProductGroupNameVisible"; }
        }

        /// <summary>
        /// ProductIdentityCodeVisible Setup key
        /// </summary>
        public static String ProductIdentityCodeVisible
        {
            get { return "ProductIdentityCodeVisible"; }
        }

        /// <summary>
        /// ProductVATVisible Setup key
        /// </summary>
        public static String ProductVATVisible
        {
            get { return "ProductVATVisible"; }
        }

        /// <summary>
        /// SingleProductVisible Setup key
        /// </summary>
        internal static String SingleProductVisible
        {
            // This key is internal while most keys in this region are public. Code outside this
            // assembly cannot name it through Keys and has to go through members of this assembly
            // instead.
            get { return "SingleProductVisible"; }
        }

        /// <summary>
        /// ProductMaxPriceVisible Setup key
        /// </summary>
        public static String ProductMaxPriceVisible
        {
            get { return "ProductMaxPriceVisible"; }
        }

        /// <summary>
        /// ProductMinimumBalanceVisible Setup key
        /// </summary>
        public static String ProductMinimumBalanceVisible
        {
            get { return "ProductMinimumBalanceVisible"; }
        }

        /// <summary>
        /// ProductModificationVisible Setup key
        /// </summary>
        public static String ProductModificationVisible
        {
            get { return "ProductModificationVisible"; }
        }

        /// <summary>
        /// ProductMarkVisible Setup key
        /// </summary>
        public static String ProductMarkVisible
        {
            get { return "ProductMarkVisible"; }
        }

        /// <summary>
        /// GenerateBarcodeEAN13 Setup key
        /// </summary>
        public static String GenerateBarcodeEAN13
        {
            get { return "GenerateBarcodeEAN13"; }
        }

        /// <summary>
        /// ProductBarcodePrefix Setup key
        /// </summary>
        public static String ProductBarcodePrefix
        {
            // ProductBarcodePrefix and ChequeBarcodePrefix are separate entries. Setting one never
            // changes the other, even when both hold the same text.
            get { return "ProductBarcodePrefix"; }
        }
        
        /// <summary>
        /// ChequeBarcodePrefix Setup key
        /// </summary>
        public static String ChequeBarcodePrefix
        {
            get { return "ChequeBarcodePrefix"; }
        }


        /// <summary>
        /// SalesByCustomers Setup key
        /// </summary>
        public static String SalesByCustomers
        {
            get { return "SalesByCustomers"; }
        }

        /// <summary>
        /// MinimalMarkupDiscount Setup key
        /// </summary>
        public static String MinimalMarkupDiscount
        {
            // Settings keeps every value as a string, and its indexer returns null for an absent
            // key. Readers of numeric keys like this one must handle both null and text that does
            // not parse.
            get { return "MinimalMarkupDiscount"; }
        }

        /// <summary>
        /// BonusChargeMethod Setup key
        /// </summary>
        public static String BonusChargeMethod
        {
            get { return "BonusChargeMethod"; }
        }

        /// <summary>
        /// DefaultVAT Setup key
        /// </summary>
        public static String DefaultVAT
        {
            // DefaultVAT is returned as text, so any conversion to a number and any choice of
            // culture for that conversion happen in the reader.
            get { return "DefaultVAT"; }
        }

        /// <summary>
        /// SalesType Setup key
        /// </summary>
        public static String SalesType
        {
            get { return "SalesType"; }
        }

        /// <summary>
        /// FixedSellPrice Setup key
        /// </summary>
        public static String FixedSellPrice
        {
            get { return "FixedSellPrice"; }
        }

        /// <summary>
        /// UseCurrency Setup key
        /// </summary>
        public static String UseCurrency
        {
            get { return "UseCurrency"; }
        }

        /// <summary>
        /// ShowAlternativeCurrencySellPrice Setup key
        /// </summary>
        public static String ShowAlternativeCurrencySellPrice
        {
            // ShowAlternativeCurrencySellPrice and SellPriceAlternativeCurrency are two distinct
            // entries. One does not imply the other unless the reading code links them.
            get { return "ShowAlternativeCurrencySellPrice"; }
        }

        /// <summary>
        /// SellPriceAlternativeCurrency Setup key
        /// </summary>
        public static String SellPriceAlternativeCurrency
        {
            get { return "SellPriceAlternativeCurrency"; }
        }

        /// <summary>
        /// UseInstallmentPlan Setup key
        /// </summary>
        public static String UseInstallmentPlan
        {
            get { return "UseInstallmentPlan"; }
        }

        /// <summary>
        /// UseAnotherPayment Setup key
        /// </summary>
        public static String UseAnotherPayment
        {
            get { return "UseAnotherPayment"; }
        }

        /// <summary>
        /// AllowNegativeQuantityInBasket Setup key
        /// </summary>
        public static String AllowNegativeQuantityInBasket
        {
            // AllowNegativeQuantityInBasket and AllowNegativeSales are separate keys with separate
            // stored values. Changing one string does not affect the other.
            get { return "AllowNegativeQuantityInBasket"; }
        }

        /// <summary>
        /// AllowNegativeSales Setup key
        /// </summary>
        public static String AllowNegativeSales
        {
            get { return "AllowNegativeSales"; }
        }

        /// <summary>
        /// ShowZeroQuantityProducts Setup key
        /// </summary>
        public static String ShowZeroQuantityProducts
        {
            get { return "ShowZeroQuantityProducts"; }
        }

        /// <summary>
        /// AnotherPaymentName Setup key
        /// </summary>
        public static String AnotherPaymentName
        {
            get { return "AnotherPaymentName"; }
        }

        /// <summary>
        /// LogoFileName Setup key
        /// </summary>
        public static String LogoFileName
        {
            get { return "LogoFileName"; }
        }

        /// <summary>
        /// ChequeReport Setup key
        /// </summary>
        public static String ChequeReport
        {
            get { return "ChequeReport"; }
        }

        /// <summary>
        /// ChequeReportFooterText Setup key
        /// </summary>
        public static String ChequeReportFooterText
        {
            get { return "ChequeReportFooterText"; }
        }

        /// <summary>
        /// BarcodeReport Setup key
        /// </summary>
        public static String BarcodeReport
        {
            get { return "BarcodeReport"; }
        }

        /// <summary>
        /// PriceLabelReport Setup key
        /// </summary>
        public static String PriceLabelReport
        {
            get { return "PriceLabelReport"; }
        }

        /// <summary>
        /// UseRefService Setup key
        /// </summary>
        public static String UseRefService
        {
            get { return "UseRefService"; }
        }

        /// <summary>
        /// CurrencySymbol key
        /// </summary>
        public static String CurrencySymbol
        {
            get { return "CurrencySymbol"; }
        }

        /// <summary>
        /// CurrencyDecimalDigits key
        /// </summary>
        public static String CurrencyDecimalDigits
        {
            // The digits count comes back as text or null. A reader that formats money with it
            // must supply its own value when the entry was never written.
            get { return "CurrencyDecimalDigits"; }
        }

        /// <summary>
        /// CashierReturnGoodsVisible Setup key
        /// </summary>
        internal static String CashierReturnGoodsVisible
        {
            // From here to the end of the region the keys are internal, so only code in this
            // assembly can refer to them by name.
            get { return "CashierReturnGoodsVisible"; }
        }

        /// <summary>
        /// CashierReturnGoodsDocumentVisible Setup key
        /// </summary>
        internal static String CashierReturnGoodsDocumentVisible
        {
            get { return "CashierReturnGoodsDocumentVisible"; }
        }

        /// <summary>
        /// CashierSessionInfoVisible Setup key
        /// </summary>
        internal static String CashierSessionInfoVisible
        {
            get { return "CashierSessionInfoVisible"; }
        }

        /// <summary>
        /// CashierATMInfoVisible Setup key
        /// </summary>
        internal static String CashierATMInfoVisible
        {
            get { return "CashierATMInfoVisible"; }
        }

        /// <summary>
        /// CashierCashInfoVisible Setup key
        /// </summary>
        internal static String CashierCashInfoVisible
        {
            get { return "CashierCashInfoVisible"; }
        }

        /// <summary>
        /// CashierReturnGoodsSumInfoVisible Setup key
        /// </summary>
        internal static String CashierReturnGoodsSumInfoVisible
        {
            get { return "CashierReturnGoodsSumInfoVisible"; }
        }

        /// <summary>
        /// CashierEncashmentInfoVisible Setup key
        /// </summary>
        internal static String CashierEncashmentInfoVisible
        {
            get { return "CashierEncashmentInfoVisible"; }
        }

        /// <summary>
        /// CashierCashInCashierInfoVisible Setup key
        /// </summary>
        internal static String CashierCashInCashierInfoVisible
        {
            get { return "CashierCashInCashierInfoVisible"; }
        }

        /// <summary>
        /// CashierIdentificationOnSale Setup key
        /// </summary>
        internal static String CashierIdentificationOnSale
        {
            get { return "CashierIdentificationOnSale"; }
        }

        /// <summary>
        /// CashierShowDetailFormOnAddToCheque Setup key
        /// </summary>
        internal static String CashierShowDetailFormOnAddToCheque
        {
            // CashierShowDetailFormOnAddToCheque and CanNotUserShowDetailFormOnAddToCheque are
            // unrelated entries in Settings. Writing one never changes the other.
            get { return "CashierShowDetailFormOnAddToCheque"; }
        }

        /// <summary>
        /// CashierShowRest Setup key
        /// </summary>
        internal static String CashierShowRest
        {
            get { return "CashierShowRest"; }
        }

        /// <summary>
        /// ShowBuyPriceInCashierRest Setup key
        /// </summary>
        internal static String ShowBuyPriceInCashierRest
        {
            get { return "ShowBuyPriceInCashierRest"; }
        }

        /// <summary>
        /// CashierIsRestGrouped Setup key
        /// </summary>
        internal static String CashierIsRestGrouped
        {
            get { return "CashierIsRestGrouped"; }
        }

        /// <summary>
        /// CashierShowNumpad Setup key
        /// </summary>
        internal static String CashierShowNumpad
        {
            get { return "CashierShowNumpad"; }
        }

        /// <summary>
        /// CanCashierPrintChequeWithoutPayment Setup key
        /// </summary>
        internal static String CanCashierPrintChequeWithoutPayment
        {
            get { return "CanCashierPrintChequeWithoutPayment"; }
        }

        /// <summary>
        /// SoundOnInsertProductToDocument Setup key
        /// </summary>
        internal static String SoundOnInsertProductToDocument
        {
            get { return "SoundOnInsertProductToDocument"; }
        }

        /// <summary>
        /// CashierSecondMonitorName Setup key
        /// </summary>
        internal static String CashierSecondMonitorName
        {
            get { return "CashierSecondMonitorName"; }
        }

        /// <summary>
        /// CashierSecondMonitorPictures Folder name Setup key
        /// </summary>
        internal static String CashierSecondMonitorPictures
        {
            // The value is text and no path check happens in Settings.
            get { return "CashierSecondMonitorPictures"; }
        }

        /// <summary>
        /// CanCashierSellExpiredProducts Setup key
        /// </summary>
        internal static String CanCashierSellExpiredProducts
        {
            get { return "CanCashierSellExpiredProducts"; }
        }

        #endregion

        #region BatchForm

        /// <summary>
        /// DocBatchFactoryVisible Setup key
        /// </summary>
        internal static String DocBatchFactoryVisible
        {
            // All BatchForm keys are internal and each maps one-to-one to its own stored entry.
            get { return "DocBatchFactoryVisible"; }
        }

        /// <summary>
        /// DocBatchCountryVisible Setup key
        /// </summary>
        internal static String DocBatchCountryVisible
        {
            get { return "DocBatchCountryVisible"; }
        }

        /// <summary>
        /// DocBatchFactoryPriceVisible Setup key
        /// </summary>
        internal static String DocBatchFactoryPriceVisible
        {
            get { return "DocBatchFactoryPriceVisible"; }
        }

        /// <summary>
        /// DocBatchBuyPriceVisible Setup key
        /// </summary>
        internal static String DocBatchBuyPriceVisible
        {
            get { return "DocBatchBuyPriceVisible"; }
        }

        /// <summary>
        /// DocBatchWholeSalePriceVisible Setup key
        /// </summary>
        internal static String DocBatchWholeSalePriceVisible
        {
            get { return "DocBatchWholeSalePriceVisible"; }
        }

        /// <summary>
        /// DocBatchExpireDateVisible Setup key
        /// </summary>
        internal static String DocBatchExpireDateVisible
        {
            get { return "DocBatchExpireDateVisible"; }
        }

        /// <summary>
        /// DocBatchBarCodeVisible Setup key
        /// </summary>
        internal static String DocBatchBarCodeVisible
        {
            get { return "DocBatchBarCodeVisible"; }
        }

        /// <summary>
        /// DocBatchWeightVisible Setup key
        /// </summary>
        internal static String DocBatchWeightVisible
        {
            get { return "DocBatchWeightVisible"; }
        }

        /// <summary>
        /// DocBatchVolumeVisible Setup key
        /// </summary>
        internal static String DocBatchVolumeVisible
        {
            get { return "DocBatchVolumeVisible"; }
        }

        /// <summary>
        /// DocBatchCertNumberVisible Setup key
        /// </summary>
        internal static String DocBatchCertNumberVisible
        {
            get { return "DocBatchCertNumberVisible"; }
        }

        /// <summary>
        /// DocBatchCertSeryVisible Setup key
        /// </summary>
        internal static String DocBatchCertSeryVisible
        {
            get { return "DocBatchCertSeryVisible"; }
        }

        /// <summary>
        /// DocBatchCertDateVisible Setup key
        /// </summary>
        internal static String DocBatchCertDateVisible
        {
            get { return "DocBatchCertDateVisible"; }
        }

        /// <summary>
        /// DocBatchExtra1Caption Setup key
        /// </summary>
        internal static String DocBatchExtra1Caption
        {
            // DocBatchExtra1Caption and DocBatchExtra2Caption are separate entries. Each holds
            // free text, and a missing entry reads as null.
            get { return "DocBatchExtra1Caption"; }
        }

        /// <summary>
        /// DocBatchExtra2Caption Setup key
        /// </summary>
        internal static String DocBatchExtra2Caption
        {
            get { return "DocBatchExtra2Caption"; }
        }

        /// <summary>
        /// DocBatchRecipeProductVisible Setup key
        /// </summary>
        internal static String DocBatchRecipeProductVisible
        {
            get { return "DocBatchRecipeProductVisible"; }
        }

        /// <summary>
        /// DocBatchNotesVisible Setup key
        /// </summary>
        internal static String DocBatchNotesVisible
        {
            get { return "DocBatchNotesVisible"; }
        }
        #endregion

        #region Users

        /// <summary>
        /// UserThemeName Setup key
        /// </summary>
        internal static String UserThemeName
        {
            // Most keys in this region are internal. The public exception below is the only one
            // other assemblies can name.
            get { return "UserThemeName"; }
        }

        /// <summary>
        /// UserFontName Setup key
        /// </summary>
        internal static String UserFontName
        {
            get { return "UserFontName"; }
        }

        /// <summary>
        /// UserFontSize Setup key
        /// </summary>
        internal static String UserFontSize
        {
            get { return "UserFontSize"; }
        }

        /// <summary>
        /// UserID Setup key
        /// </summary>
        internal static String UserID
        {
            // The stored text is "UID", not "UserID". Anything that writes or searches raw
            // settings must use "UID", or it will miss this value.
            get { return "UID"; }
        }

        /// <summary>
        /// CanUserEnterCashier Setup key
        /// </summary>
        internal static String CanUserEnterCashier
        {
            get { return "CanUserEnterCashier"; }
        }

        /// <summary>
        /// IsUserDeniedFromChequePayment Setup key
        /// </summary>
        internal static String IsUserDeniedFromChequePayment
        {
            get { return "IsUserDeniedFromChequePayment"; }
        }

        /// <summary>
        /// IsUserDeniedFromDeletingChequeOrItem Setup key
        /// </summary>
        public static String IsUserDeniedFromDeletingChequeOrItem
        {
            // This key is public, unlike its neighbours, so other assemblies compile against it.
            // Changing its string affects them as well as stored data.
            get { return "IsUserDeniedFromDeletingChequeOrItem"; }
        }

        /// <summary>
        /// CanUserEnterManagement Setup key
        /// </summary>
        internal static String CanUserEnterManagement
        {
            get { return "CanUserEnterManagement"; }
        }

        /// <summary>
        /// CanUserEditSystemSetting Setup key
        /// </summary>
        internal static String CanUserEditSystemSetting
        {
            get { return "CanUserEditSystemSetting"; }
        }

        /// <summary>
        /// CanUserInCome Setup key
        /// </summary>
        internal static String CanUserInCome
        {
            get { return "CanUserInCome"; }
        }

        /// <summary>
        /// CanUserInventory Setup key
        /// </summary>
        internal static String CanUserInventory
        {
            get { return "CanUserInventory"; }
        }

        /// <summary>
        /// CanUserReturnToSupplier Setup key
        /// </summary>
        internal static String CanUserReturnToSupplier
        {
            get { return "CanUserReturnToSupplier"; }
        }

        /// <summary>
        /// CanUserRevaluation Setup key
        /// </summary>
        internal static String CanUserRevaluation
        {
            get { return "CanUserRevaluation"; }
        }

        /// <summary>
        /// CanUserWriteOff Setup key
        /// </summary>
        internal static String CanUserWriteOff
        {
            get { return "CanUserWriteOff"; }
        }

        /// <summary>
        /// CanUserUseReminder Setup key
        /// </summary>
        internal static String CanUserUseReminder
        {
            get { return "CanUserUseReminder"; }
        }

        /// <summary>
        /// CanUserEditReferences Setup Key
        /// </summary>
        internal static String CanUserEditReferences
        {
            get { return "CanUserEditReferences"; }
        }

        /// <summary>
        /// CanUserEditCustomers Setup key
        /// </summary>
        internal static String CanUserEditCustomers
        {
            get { return "CanUserEditCustomers"; }
        }

        /// <summary>
        /// CanUserAddUser Setup key
        /// </summary>
        internal static String CanUserAddUser
        {
            get { return "CanUserAddUser"; }
        }

        /// <summary>
        /// CanUserSeeReportBatchDetail Setup key
        /// </summary>
        internal static String CanUserSeeReportBatchDetail
        {
            get { return "CanUserSeeReportBatchDetail"; }
        }

        /// <summary>
        /// CanUserSeeReportBatchRemains Setup key
        /// </summary>
        internal static String CanUserSeeReportBatchRemains
        {
            get { return "CanUserSeeReportBatchRemains"; }
        }

        /// <summary>
        /// CanUserSeeReportCashierBook Setup key
        /// </summary>
        internal static String CanUserSeeReportCashierBook
        {
            get { return "CanUserSeeReportCashierBook"; }
        }

        /// <summary>
        /// CanUserSeeReportSalesBySellers Setup key
        /// </summary>
        internal static String CanUserSeeReportSalesBySellers
        {
            get { return "CanUserSeeReportSalesBySellers"; }
        }

        /// <summary>
        /// CanUserSeeReportSalesByCustomers Setup key
        /// </summary>
        internal static String CanUserSeeReportSalesByCustomers
        {
            get { return "CanUserSeeReportSalesByCustomers"; }
        }

        /// <summary>
        /// CanUserSeeReportCashierProductHistory Setup key
        /// </summary>
        internal static String CanUserSeeReportCashierProductHistory
        {
            get { return "CanUserSeeReportCashierProductHistory"; }
        }

        /// <summary>
        /// CanUserSeeReportCheques Setup key
        /// </summary>
        internal static String CanUserSeeReportCheques
        {
            get { return "CanUserSeeReportCheques"; }
        }

        /// <summary>
        /// CanUserSeeReportEncashment Setup key
        /// </summary>
        internal static String CanUserSeeReportEncashment
        {
            get { return "CanUserSeeReportEncashment"; }
        }

        /// <summary>
        /// CanUserSeeReportRevenue Setup key
        /// </summary>
        internal static String CanUserSeeReportRevenue
        {
            get { return "CanUserSeeReportRevenue"; }
        }

        /// <summary>
        /// CanUserSeeReportTurnoverBalance Setup key
        /// </summary>
        internal static String CanUserSeeReportTurnoverBalance
        {
            get { return "CanUserSeeReportTurnoverBalance"; }
        }

        /// <summary>
        /// CashierShowChequesReport Setup key
        /// </summary>
        internal static String CashierShowChequesReport
        {
            // This key lies in the Users region but starts with Cashier. A #region only groups
            // lines in the editor and has no effect on lookup or behaviour.
            get { return "CashierShowChequesReport"; }
        }

        /// <summary>
        /// CanUserSeeProfit Setup key
        /// </summary>
        internal static String CanUserSeeProfit
        {
            get { return "CanUserSeeProfit"; }
        }

        /// <summary>
        /// CanUserSeeReportProfit Setup key
        /// </summary>
        internal static String CanUserSeeReportProfit
        {
            get { return "CanUserSeeReportProfit"; }
        }

        /// <summary>
        /// CanUserSeeAnalyticReports Setup key
        /// </summary>
        internal static String CanUserSeeAnalyticReports
        {
            get { return "CanUserSeeAnalyticReports"; }
        }

        /// <summary>
        /// CanUserSeePurchaseManagement Setup key
        /// </summary>
        internal static String CanUserSeePurchaseManagement
        {
            get { return "CanUserSeePurchaseManagement"; }
        }

        /// <summary>
        /// CanNotUserShowWholeSalePrice Setup key
        /// </summary>
        internal static String CanNotUserShowWholeSalePrice
        {
            // The stored string keeps the "CanNot" wording exactly. A key reading
            // "CanUserShowWholeSalePrice" would be a different, unrelated entry.
            get { return "CanNotUserShowWholeSalePrice"; }
        }

        /// <summary>
        /// CanNotUserShowDetailFormOnAddToCheque Setup key
        /// </summary>
        internal static String CanNotUserShowDetailFormOnAddToCheque
        {
            get { return "CanNotUserShowDetailFormOnAddToCheque"; }
        }

        /// <summary>
        /// CanUserSetDiscountForCheque Setup key
        /// </summary>
        internal static String CanUserSetDiscountForCheque
        {
            get { return "CanUserSetDiscountForCheque"; }
        }

        /// <summary>
        /// ChequeDiscountMaxValue Setup key
        /// </summary>
        internal static String ChequeDiscountMaxValue
        {
            // ChequeDiscountMaxValue and MinimalSellPrice reach readers as text or null. Range
            // checks and parsing belong to the reading code.
            get { return "ChequeDiscountMaxValue"; }
        }

        /// <summary>
        /// MinimalSellPrice Setup key
        /// </summary>
        internal static String MinimalSellPrice
        {
            get { return "MinimalSellPrice"; }
        }

        #endregion

        #region Scale settings

        /// <summary>
        /// UseScale2 Setup key
        /// </summary>
        internal static String UseScale2
        {
            // Scale keys come in pairs: ScaleType and ScaleType2, ScaleExportPath and
            // ScaleExportPath2, ScaleEncoding1 and ScaleEncoding2. Each member of a pair is stored
            // separately.
            get { return "UseScale2"; }
        }

        /// <summary>
        /// ScaleType Setup key
        /// </summary>
        internal static String ScaleType
        {
            get { return "ScaleType"; }
        }

        /// <summary>
        /// ScaleType2 Setup key
        /// </summary>
        internal static String ScaleType2
        {
            get { return "ScaleType2"; }
        }

        /// <summary>
        /// ScaleUnit Setup key
        /// </summary>
        internal static String ScaleUnit
        {
            get { return "ScaleUnit"; }
        }

        /// <summary>
        /// ScaleBarcodePrefix Setup key
        /// </summary>
        internal static String ScaleBarcodePrefix
        {
            get { return "ScaleBarcodePrefix"; }
        }

        /// <summary>
        /// ScalePieceUnit Setup key
        /// </summary>
        internal static String ScalePieceUnit
        {
            // The stored text is "PieceUnit", without the "Scale" prefix the property name
            // carries. Data written under "ScalePieceUnit" would not be found here.
            get { return "PieceUnit"; }
        }

        /// <summary>
        /// ScalePieceBarcodePrefix Setup key
        /// </summary>
        internal static String ScalePieceBarcodePrefix
        {
            // Unlike ScalePieceUnit, this key keeps its "Scale" prefix in the stored string.
            get { return "ScalePieceBarcodePrefix"; }
        }

        /// <summary>
        /// ScaleExportPath Setup key
        /// </summary>
        internal static String ScaleExportPath
        {
            get { return "ScaleExportPath"; }
        }

        /// <summary>
        /// ScaleExportPath2 Setup key
        /// </summary>
        internal static String ScaleExportPath2
        {
            get { return "ScaleExportPath2"; }
        }

        /// <summary>
        /// SkipWeightProductsWithoutPLU Setup key
        /// </summary>
        internal static String SkipWeightProductsWithoutPLU
        {
            // SkipWeightProductsWithoutPLU and SkipPieceProductsWithoutPLU are independent
            // entries. Each one is read on its own.
            get { return "SkipWeightProductsWithoutPLU"; }
        }

        /// <summary>
        /// SkipPieceProductsWithoutPLU Setup key
        /// </summary>
        internal static String SkipPieceProductsWithoutPLU
        {
            get { return "SkipPieceProductsWithoutPLU"; }
        }

        /// <summary>
        /// ScaleEncoding1 Setup key
        /// </summary>
        internal static String ScaleEncoding1
        {
            get { return "ScaleEncoding1"; }
        }

        /// <summary>
        /// ScaleEncoding2 Setup key
        /// </summary>
        internal static String ScaleEncoding2
        {
            get { return "ScaleEncoding2"; }
        }
        #endregion

        #region Printers settings
        /// <summary>
        /// Chequeprinter Setup key
        /// </summary>
        internal static String ChequePrinterName
        {
            // ChequePrinterName and PreChequePrinterName are distinct entries. Both hold printer
            // names as text, null when never set.
            get { return "ChequePrinterName"; }
        }

        /// <summary>
        /// Prechequeprinter Setup key
        /// </summary>
        internal static String PreChequePrinterName
        {
            get { return "PreChequePrinterName"; }
        }
        #endregion
    }
}
