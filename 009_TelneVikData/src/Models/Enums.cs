namespace TelneVik.Data.Models
{
    /// <summary>
    /// ChequePayments.TypeID. The cashier, the back office and the fiscal module each name the
    /// same kinds their own way, so the names share values: cash 1, card 2, bonus 3, other 4,
    /// debt -1 (the values the SQL and the instalment plans write).
    /// </summary>
    public enum PaymentType
    {
        Debt = -1, CREDIT = Debt,
        Discount = 0,
        Cash = 1, CASH = Cash,
        ATM = 2, Atm = ATM, Card = ATM, CARD = ATM, BankCard = ATM, BANK = ATM,
        Bonus = 3, BonusPayment = Bonus,
        Another = 4, AnotherPayment = Another, OTHER = Another,
        BankomatFromDelivery = 5, DELIVERY = BankomatFromDelivery,
        CONTACTLESS = 6,
        MEVA = 7,
        TAP_BELARUSBANK = 8,
    }

    /// <summary>
    /// Documents.TypeID: income 1, write-off 2, revaluation 3, inventory 4, return from a
    /// customer 5, return to a supplier 8. A branch document is a return to supplier whose
    /// supplier is a branch. The main form names "no document page" Undefined, the view None;
    /// the transfer page MovementInternal, the view Branches.
    /// </summary>
    public enum DocType
    {
        None = 0, NONE = None, Undefined = None,
        Income = 1, In = Income,
        WriteOff = 2, Writeoff = WriteOff,
        Revaluation = 3,
        Inventory = 4,
        ReturnFromCustomer = 5,
        MovementInternal = 7, Branches = MovementInternal,
        ReturnToSupplier = 8,
    }

    /// <summary>
    /// Suppliers.TypeID.
    /// </summary>
    public enum SupplierType
    {
        Supplier = 0,
        Branch = 1,
    }

    /// <summary>
    /// Customers.DiscountType: a percent off the price, or a bonus balance.
    /// </summary>
    public enum DiscountType
    {
        Discount = 0,
        Balance = 1,
    }

    /// <summary>
    /// Payments.Class, as the payment form offers it: buying goods (Закуп товаров) or operating
    /// expenses (Операционные расходы).
    /// </summary>
    public enum PaymentClass
    {
        Purchase = 0,
        Expenses = 1,
    }

    /// <summary>
    /// Cheques.PriceType: 0 sells at the retail price, any other at the wholesale one.
    /// </summary>
    public enum Prices : byte
    {
        Retail = 0,
        Wholesale = 1,
    }

    /// <summary>
    /// The reference lists. The main form names them in the plural, the view in the singular
    /// (and "no list" Undefined where the view says None).
    /// </summary>
    public enum ReferenceType
    {
        None = 0, NONE = None, Undefined = None,
        Supplier = 1, Suppliers = Supplier,
        Country = 2, Countries = Country,
        Factory = 3, Factories = Factory,
        ProductGroup = 4, ProductGroups = ProductGroup,
        Product = 5, Products = Product,
        Unit = 6, Units = Unit,
        ProductByBarcodes = 7,
    }

    /// <summary>
    /// The reports. The main form names a report after its button, the report view after the
    /// view it opens: both names of one report share its value (Undefined and None: no report).
    /// </summary>
    public enum ReportType
    {
        None = 0, NONE = None, Undefined = None,
        CashierBookReport = 1, CashierBook = CashierBookReport,
        OrderLogReport = 2, OperationLog = OrderLogReport,
        ChequesReport = 3, CashierCheques = ChequesReport,
        ReturnReport = 4, CashierReturns = ReturnReport,
        EncashmentReport = 5, CashierOperation = EncashmentReport,
        CashierProductHistoryReport = 6, CashierProductHistory = CashierProductHistoryReport,
        FreeRecipesReport = 7, ReportFreeRecipe = FreeRecipesReport,
        BatchRemainsReport = 8, BatchRemains = BatchRemainsReport,
        TurnoverBalanceReport = 9, BatchTurnoverBalance = TurnoverBalanceReport,
        RevenueReport = 10, BatchRevenue = RevenueReport,
        PurchaseManagementReport = 11, ReportPurchaseMangement = PurchaseManagementReport,
        ReportProfits = 12, Profit = ReportProfits,
        SalesBySellersReport = 13, ReportSalesBySellers = SalesBySellersReport,
        ReportSalesByCustomers = 14,
        ReportSettlements = 15, CreditsForSuppliersProductsSold = ReportSettlements,
        Orders = 16, PurchaseOrdersLog = Orders,
        InstallmentPlanView = 17, ReportInstallmentPlan = InstallmentPlanView,
        SyncReport = 18, SyncLog = SyncReport,
        ABC = 19,
        XYZ = 20,
        StoreAnalytics = 21, StockAnalytics = StoreAnalytics,
        BatchDetailReport = 22,
    }
}
