/*
 * Builds DevExpress reports for sales cheques, installment plans, barcode and price labels and
 * staff badges, then prints them or shows them in a window. Each Show method gathers its data,
 * loads a layout from a .repx file beside the executable if one exists, and otherwise creates a
 * compiled report class picked by name. Cheque printing without a preview runs on a pool task that
 * keeps the caller's culture. Before binding, it refreshes the customer and footer from the
 * database, and it can merge identical lines. The Get*Reports lists give the layout names that the
 * switch statements accept, each with a caption for display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.DataBase;
using TelneVik.Report.Classes;
using TelneVik.Report.Reports;
using User = TelneVik.Data.User;

namespace TelneVik.Report
{
    /// <summary>
    /// Every member is static, so the layout names and the Logo, Header and Footer values are
    /// shared across the whole process.
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// Used only when both the reportFile argument and the ChequeReport setting are blank. It
        /// has no extension because ".repx" is appended when the path is built.
        /// </summary>
        public static string ChegueReportFile = "Cheque80";
        /// <summary>
        /// Unlike the other layout names, this one already includes ".repx", because
        /// ShowBadgeReport combines it with the base directory as it is.
        /// </summary>
        public static string BadgeReportFile = "BadgeReport.repx";

        /// <summary>
        /// These three stay null until LoadParams finds the matching file.
        /// </summary>
        public static Image Logo { get; set; }
        public static string Header { get; set; }
        public static string Footer { get; set; }

        #region Test Report

        /// <summary>
        /// Shows a cheque layout filled with fixed sample data in a dialog, so a layout can be
        /// checked without a real sale. reportFile is a layout name without its extension.
        /// </summary>
        public static void ShowChegueTestReport(string reportFile)
        {
            // The sample amounts cover a discount, three payment kinds and a customer debt, so
            // every section of a layout gets a value.
            var PriceSoldA = 42;
            var PricePatir = 3000;
            var Discount = 500;
            var Naqd = 70000;
            var Plastik = 40000;
            var Upay = 10000;
            var Qarz = 1500000;

            var chequeItems = new List<Basket>
            {
                new Basket { ProductName = "Шакар", Unit = "кг", ProductUnit = "кг", PieceUnitName = "г", PieceValue = 1000, CurrentQuantity = 1550, OldQuantity = 1550, Factory = "Шакарчи", SellPrice = PriceSoldA },
                new Basket { ProductName = "Ун", Unit = "кг", ProductUnit = "кг", PieceUnitName = "г", PieceValue = 1000, CurrentQuantity = 2000, OldQuantity = 2000, Factory = "Шакарчи", SellPrice = PriceSoldA },
                new Basket { ProductName = "Новвот, Самарқанд", Unit = "кг", ProductUnit = "кг", PieceUnitName = "г", PieceValue = 1000, CurrentQuantity = 674, OldQuantity = 674, Factory = "Шакарчи", SellPrice = PriceSoldA },
                new Basket { ProductName = "Нон, Патир", Unit = "дона", ProductUnit = "дона", PieceUnitName = "дона", PieceValue = 1, CurrentQuantity = 4, OldQuantity = 4, Factory = "Патирчи", SellPrice = PricePatir },
            };

            var cheque = new ChegueSource(1, DateTime.Now, "ТЕСТ", chequeItems, Discount)
            {
                Cash = Naqd,
                ATM = Plastik,
                AnotherPayment = Upay,
            };
            // Debt is whatever part of Total the three payments do not cover. For example, a Total
            // of 130000 minus 70000 + 40000 + 10000 leaves 10000. If the payments exceed Total,
            // Debt goes negative.
            cheque.Debt = cheque.Total - (cheque.Cash + cheque.ATM + cheque.AnotherPayment);

            // Footer
            cheque.Footer = SettingManager.ChequeReportFooterText;

            // Customer
            cheque.Customer = new Data.Models.Customer { Name = "Иванов Иван", Address = "г.Образцово, ул. Примерная, 1 дом", Phone = "+99800 000-00-00", Debt = Qarz, DebtTrading = true };

            DevExpress.XtraReports.UI.XtraReport report = null;
            // A .repx file next to the executable takes priority over the compiled class of the
            // same name, so an edited layout replaces the built-in one.
            var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportFile + ".repx");
            if (File.Exists(reportFilePath))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
            }
            else
            {
                // Any name not listed here, including a misspelled one, falls back to Cheque58.
                switch (reportFile)
                {
                    case "Cheque80":
                        report = new Cheque80();
                        break;
                    case "Cheque80_NDS":
                        report = new Cheque80_NDS();
                        break;
                    case "Cheque80_Delivery":
                        report = new Cheque80_Delivery();
                        break;
                    case "ChequeInvoice":
                        report = new ChequeInvoice();
                        break;
                    case "ChequeInvoice_NDS":
                        report = new ChequeInvoice_NDS();
                        break;
                    case "Cheque58_NDS":
                        report = new Cheque58_NDS();
                        break;
                    default:
                        report = new Cheque58();
                        break;
                }
            }

            // If a layout loaded from file does not implement IChequeReport, the cast throws here;
            // the error is logged and no dialog opens.
            try
            {
                ((IChequeReport)report).SetDataSource(cheque);


                var p = new PrintForm();
                p.Report = report;

                p.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        #endregion

        #region Cheque Report

        /// <summary>
        /// Without a preview, the work is started on a task that is not awaited, so the caller
        /// returns at once while the printing happens in the background.
        /// </summary>
        public static void ShowChegueReport(ChegueSource cheque, string printerName, string reportFile = "", bool preview = false)
        {
            // A preview is a window, so it opens on the caller's thread rather than on the pool's.
            if (preview)
            {
                ShowChegueReportSync(cheque, printerName, reportFile, preview);
                return;
            }
            // The culture is captured on the calling thread and set again inside the task, so the
            // pool thread formats numbers and dates the same way the caller does.
            var customCulture = Thread.CurrentThread.CurrentCulture;
            Task.Factory.StartNew(() =>
            {
                Thread.CurrentThread.CurrentCulture = customCulture;
                ShowChegueReportSync(cheque, printerName, reportFile, preview);
            });
        }

        /// <summary>
        /// Does the real work for ShowChegueReport. It reloads data from the database, chooses the
        /// layout, binds the data, and then previews or prints, in that order.
        /// </summary>
        public static void ShowChegueReportSync(ChegueSource cheque, string printerName, string reportFile = "", bool preview = false)
        {
            // Any database error is swallowed here, so the cheque still prints with the customer
            // and footer it was passed.
            try
            {
                using (var dbo = ContextManager.GetDboDataContext())
                {
                    // The cheque is matched by its Number against the row ID. If no row is found,
                    // cheque keeps the Customer and Footer it arrived with.
                    var dbCheque = dbo.Cheques.FirstOrDefault(f => f.ID == cheque.Number);
                    if (dbCheque != null)
                    {
                        if (dbCheque.CustomerId.HasValue)
                        {
                            // If no customer row matches, this sets Customer to null. Debt adds up
                            // the Debt-type payments on every cheque of this customer. The
                            // decimal? cast makes an empty sum come back as null, which then
                            // becomes 0. Bonus applies only when DiscountType is 1: cashback is
                            // counted only for the share that was not returned, minus bonus
                            // payments. For example, cashback 10 on 4 items with 1 returned gives
                            // 10 * 3 / 4 = 7.5. Requiring Quantity > 0 avoids dividing by zero.
                            cheque.Customer = dbo.Customers.Where(c => c.ID == dbCheque.CustomerId.Value).Select(c => new Data.Models.Customer()
                            {
                                ID = c.ID,
                                DiscountCard = c.DiscountCard,
                                DiscountPercent = c.DiscountPercent,
                                IsActive = c.IsActive,
                                ModifiedDate = c.ModifiedDate,
                                ModifiedUser = c.ModifiedUser,
                                Name = c.Name,
                                Phone = c.Phone,
                                Address = c.Address,
                                Category = c.Category,
                                RegDate = c.RegDate,
                                RegUser = c.RegUser,
                                DebtTrading = c.DebtTrading,
                                Debt = dbo.ChequePayments.Where(p => p.Cheque.CustomerId == c.ID && p.TypeID == (int)PaymentType.Debt && p.Price != null).Select(p => p.Price.Value).Sum(s => (decimal?)s).GetValueOrDefault(0),
                                Bonus = c.DiscountType != 1 ? 0 : dbo.ChequeBaskets.Where(item => item.Quantity > 0 && item.CashBack != null && item.Cheque.CustomerId == c.ID).Select(item => item.CashBack.Value * ((decimal)(item.Quantity - item.ReturnQuantity) * 1.0m / item.Quantity)).Sum(s => (decimal?)s).GetValueOrDefault(0) - dbo.ChequePayments.Where(p => p.TypeID == (int)PaymentType.BonusPayment && p.Cheque.CustomerId == c.ID && p.Price != null).Select(p => p.Price.Value).Sum(s => (decimal?)s).GetValueOrDefault(0)
                            }).FirstOrDefault();
                        }

                        // Footer
                        cheque.Footer = dbCheque.Notes ?? SettingManager.ChequeReportFooterText;
                    }
                }
            }
            catch (Exception)
            {
            }

            // ReportFileName
            if (string.IsNullOrWhiteSpace(reportFile))
            {
                // The layout name is chosen in this order: the argument, then the ChequeReport
                // setting, then ChegueReportFile.
                reportFile = SettingManager.ChequeReport;
            }
            if (string.IsNullOrWhiteSpace(reportFile))
            {
                reportFile = ChegueReportFile;
            }

            DevExpress.XtraReports.UI.XtraReport report = null;
            var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportFile + ".repx");
            if (File.Exists(reportFilePath))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
            }
            else
            {
                // This is the same mapping as in the test report. A name that is set but unknown
                // still ends up as Cheque58, not Cheque80.
                switch (reportFile)
                {
                    case "Cheque80":
                        report = new Cheque80();
                        break;
                    case "Cheque80_NDS":
                        report = new Cheque80_NDS();
                        break;
                    case "Cheque80_Delivery":
                        report = new Cheque80_Delivery();
                        break;
                    case "ChequeInvoice":
                        report = new ChequeInvoice();
                        break;
                    case "ChequeInvoice_NDS":
                        report = new ChequeInvoice_NDS();
                        break;
                    case "Cheque58_NDS":
                        report = new Cheque58_NDS();
                        break;
                    default:
                        report = new Cheque58();
                        break;
                }
            }

            try
            {
                // When grouping is on, the report gets a new merged source, and the original
                // cheque's Items are left as they were.
                if (SettingManager.CashierIsRestGrouped)
                {
                    // Lines that agree on every key field are merged into one. Lines that differ
                    // in any field, such as price, VAT or discount, stay separate. Quantities
                    // are summed, and the earliest expiry date is kept.
                    var items = cheque.Items
                        .GroupBy(i => new { i.ProductID, i.ProductCode, i.ProductName, i.Factory, i.Unit, i.ProductUnit, i.PieceUnitName, i.PieceValue, i.SellPrice, i.SoldPrice, i.Mark, i.VAT, i.IdentityCode, i.DiscountPercentage })
                        .Select(ig =>
                        {
                            // A Basket field that is neither in the key nor summed, such as
                            // OldQuantity, keeps its default in the merged line. For example, two
                            // identical lines with quantities 2 and 3 become one line with
                            // quantity 5.
                            return new Basket()
                            {
                                CurrentQuantity = ig.Sum(s => s.CurrentQuantity),
                                CurrenyPieceQuantity = ig.Sum(s => s.CurrenyPieceQuantity),
                                DiscountPercentage = ig.Key.DiscountPercentage,
                                ExpireDate = ig.Min(i => i.ExpireDate),
                                Factory = ig.Key.Factory,
                                PieceUnitName = ig.Key.PieceUnitName,
                                PieceValue = ig.Key.PieceValue,
                                ProductID = ig.Key.ProductID,
                                ProductCode = ig.Key.ProductCode,
                                ProductName = ig.Key.ProductName,
                                ProductUnit = ig.Key.ProductUnit,
                                SellPrice = ig.Key.SellPrice,
                                SoldPrice = ig.Key.SoldPrice,
                                Unit = ig.Key.Unit,
                                Mark = ig.Key.Mark,
                                VAT = ig.Key.VAT,
                                IdentityCode = ig.Key.IdentityCode
                            };
                        });
                    // The merged lines go through the constructor together with the same number,
                    // date, user name and discount. Payments, customer and footer are then copied
                    // across.
                    var group = new ChegueSource(cheque.Number, cheque.Date, cheque.UserName, items.ToList(), cheque.Discount);

                    group.Customer = cheque.Customer;
                    group.Cash = cheque.Cash;
                    group.ATM = cheque.ATM;
                    group.AnotherPayment = cheque.AnotherPayment;
                    // Debt and Change are copied from the original cheque, not recomputed from the
                    // merged lines.
                    group.Debt = cheque.Debt;
                    group.Change = cheque.Change;
                    group.Footer = cheque.Footer;

                    ((IChequeReport)report).SetDataSource(group);
                }
                else
                {
                    ((IChequeReport)report).SetDataSource(cheque);
                }
            }
            catch (Exception ex)
            {
                // If binding fails, the error is only logged, and the step below still previews or
                // prints the layout.
                Logger.LogException(ex);
            }

            try
            {
                // Preview opens a window on the current thread. This is why ShowChegueReport does
                // not move preview calls onto the task.
                if (preview)
                {
                    report.ShowPreview();
                }
                else
                {
                    // Prints to the named printer instead of opening a window.
                    report.Print(printerName);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Wraps the installment history record and the line items of its cheque in an
        /// InstallmentPlanReport, then shows it in the A4 installment layout. Any failure,
        /// including loading the line items, is logged and no dialog opens.
        /// </summary>
        public static void ShowInstallmentReportSync(InstallmentPlanHistory model)
        {
            try
            {
                var report = new InstallmentPlanReport
                {
                    InstallmentPlan = model,
                };
                // The line items are loaded by the record's ChequeID.
                report.LineItems = ChequeHelper.LoadChequeBaskets(model.ChequeID);

                // The layout name is fixed here, so only this one file can replace the compiled
                // InstallmentPlanA4.
                var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallmentPlanA4.repx");
                DevExpress.XtraReports.UI.XtraReport rep = null;
                if (File.Exists(reportFilePath))
                    rep = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
                else
                    rep = new InstallmentPlanA4();

                // With an empty data member, the BindingSource presents the whole
                // InstallmentPlanReport object as the report's one data item.
                rep.DataSource = new System.Windows.Forms.BindingSource(report, string.Empty);

                var p = new PrintForm();
                p.Report = rep;
                p.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        #region Barcode Report

        /// <summary>
        /// Adds each active batch once for every label to print, taken from Quantity2. A null
        /// Quantity2 counts as zero, and inactive batches are skipped. Nothing in this method is
        /// caught, so errors from loading the file or from the cast reach the caller.
        /// </summary>
        public static void ShowBarCodeReport(List<DocBatch> DocBatchs, string reportFile)
        {
            var myBarCode = new MyBarCode();
            foreach (var item in DocBatchs)
            {
                if (item.IsActive)
                {
                    // Copies of the same batch object are added, so three labels take three
                    // entries. For example, Quantity2 = 3 gives three identical rows.
                    for (var i = 0; i < (item.Quantity2 ?? 0); ++i)
                    {
                        myBarCode.DataSource.Add(item);
                    }
                }
            }
            DevExpress.XtraReports.UI.XtraReport report = null;
            var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportFile + ".repx");
            if (File.Exists(reportFilePath))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
            }
            else
            {
                // An unknown name falls back to the 30x20 layout.
                switch (reportFile)
                {
                    case "BarcodePrintReport_20_10_Double":
                        report = new BarcodePrintReport_20_10_Double();
                        break;
                    case "BarcodePrintReport_30_20":
                        report = new BarcodePrintReport_30_20();
                        break;
                    case "BarcodePrintReport_40_30":
                        report = new BarcodePrintReport_40_30();
                        break;
                    case "BarcodePrintReport_58_30":
                        report = new BarcodePrintReport_58_30();
                        break;
                    case "BarcodePrintReport_58_40":
                        report = new BarcodePrintReport_58_40();
                        break;
                    case "BarcodePrintReport_58_58":
                        report = new BarcodePrintReport_58_58();
                        break;
                    default:
                        report = new BarcodePrintReport_30_20();
                        break;
                }
            }
            ((IBarcodeReport)report).SetDataSource(myBarCode);

            var p = new PrintForm();
            p.Report = report;
            p.ShowDialog();
        }

        #endregion

        #region Product Labels Report

        /// <summary>
        /// Works like ShowBarCodeReport, but the label count comes from BatchQuantity instead of
        /// Quantity2.
        /// </summary>
        public static void ShowProductLabelsReport(List<DocBatch> DocBatchs, string reportFile)
        {
            var myBarCode = new MyBarCode();
            foreach (var item in DocBatchs)
            {
                if (item.IsActive)
                {
                    for (var i = 0; i < (item.BatchQuantity ?? 0); ++i)
                    {
                        myBarCode.DataSource.Add(item);
                    }
                }
            }
            DevExpress.XtraReports.UI.XtraReport report = null;
            var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportFile + ".repx");
            if (File.Exists(reportFilePath))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
            }
            else
            {
                // An unknown name falls back to PriceLabelReport, which GetPriceLabelReports lists
                // as the A4 layout.
                switch (reportFile)
                {
                    case "PriceLabelReport_30_20":
                        report = new PriceLabelReport_30_20();
                        break;
                    case "PriceLabelReport_40_30":
                        report = new PriceLabelReport_40_30();
                        break;
                    case "PriceLabelReport_60_30":
                        report = new PriceLabelReport_60_30();
                        break;
                    case "PriceLabelReport_60_40":
                        report = new PriceLabelReport_60_40();
                        break;
                    case "PriceLabelReport_58_58":
                        report = new PriceLabelReport_58_58();
                        break;
                    case "PriceLabelReport_60_30_Carton":
                        report = new PriceLabelReport_60_30_Carton();
                        break;
                    default:
                        report = new PriceLabelReport();
                        break;
                }
            }
            ((IBarcodeReport)report).SetDataSource(myBarCode);

            var p = new PrintForm();
            p.Report = report;
            p.ShowDialog();
        }

        #endregion

        #region Badge Report

        /// <summary>
        /// Shows a badge for one user. The layout is loaded from BadgeReportFile if that file
        /// exists, otherwise the compiled BadgeReport is used.
        /// </summary>
        public static void ShowBadgeReport(User source)
        {
            DevExpress.XtraReports.UI.XtraReport report = null;
            var reportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, BadgeReportFile);
            if (File.Exists(reportFilePath))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFilePath, true);
            }
            else
            {
                report = new BadgeReport();
            }
            ((BadgeReport)report).SetDataSource(source);
            var p = new PrintForm();
            p.Report = report;
            p.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Loads the shared Header, Footer and Logo. A file that is missing leaves its property
        /// unchanged.
        /// </summary>
        public static void LoadParams()
        {
            try
            {
                // These are relative paths, so they resolve against the current working directory,
                // not the executable's folder where the .repx files are looked up.
                var path = "header.txt";
                if (File.Exists(path))
                {
                    Header = File.ReadAllText(path);
                }
                path = "footer.txt";
                if (File.Exists(path))
                {
                    Footer = File.ReadAllText(path);
                }
                path = "logo.png";
                if (File.Exists(path))
                {
                    Logo = Image.FromFile(path);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each Key must match a case in ShowBarCodeReport, or a .repx base name, to select that
        /// layout. Value is the caption shown for it, and the list order is the display order.
        /// </summary>
        public static List<KeyValue> GetBarcodeReports()
        {
            return new List<KeyValue>()
            {
                new KeyValue() { Key= "BarcodePrintReport_20_10_Double", Value= "Двойной 20x10 мм" },
                new KeyValue() { Key= "BarcodePrintReport_30_20", Value= "30x20 мм" },
                new KeyValue() { Key= "BarcodePrintReport_40_30", Value= "40x30 мм" },
                new KeyValue() { Key= "BarcodePrintReport_58_30", Value= "58x30 мм" },
                new KeyValue() { Key= "BarcodePrintReport_58_40", Value= "58x40 мм" },
                new KeyValue() { Key= "BarcodePrintReport_58_58", Value= "58x58 мм" },
            };
        }

        /// <summary>
        /// Keys map to the cases in ShowProductLabelsReport. PriceLabelReport is also the fallback
        /// there.
        /// </summary>
        public static List<KeyValue> GetPriceLabelReports()
        {
            return new List<KeyValue>()
            {
                new KeyValue() { Key= "PriceLabelReport", Value= "A4" },
                new KeyValue() { Key= "PriceLabelReport_30_20", Value= "30x20 мм" },
                new KeyValue() { Key= "PriceLabelReport_40_30", Value= "40x30 мм" },
                new KeyValue() { Key= "PriceLabelReport_60_30", Value= "58x30 мм" },
                new KeyValue() { Key= "PriceLabelReport_60_40", Value= "58X40 мм" },
                new KeyValue() { Key= "PriceLabelReport_58_58", Value= "58X58 мм" },
                new KeyValue() { Key= "PriceLabelReport_60_30_Carton", Value= "Картон 58X30 мм" },
            };
        }

        /// <summary>
        /// Keys map to the cheque switch statements, and Cheque58 is also the fallback there.
        /// </summary>
        public static List<KeyValue> GetChequeReports()
        {
            return new List<KeyValue>()
            {
                new KeyValue() { Key= "Cheque58", Value= "58 мм" },
                new KeyValue() { Key= "Cheque58_NDS", Value= "58 мм НДС" },
                new KeyValue() { Key= "Cheque80", Value= "80 мм" },
                new KeyValue() { Key= "Cheque80_NDS", Value= "80 мм НДС" },
                new KeyValue() { Key= "Cheque80_Delivery", Value= "80 мм Доставка" },
                new KeyValue() { Key= "ChequeInvoice", Value= "A4 Товарная накладная" },
                new KeyValue() { Key= "ChequeInvoice_NDS", Value= "A4 Счет фактура" },
            };
        }
    }
}
