/*
 * Keeps static session state for a point-of-sale that registers cheques and return documents with
 * a virtual cash register service. It holds the connection string, the cashier id and a settings
 * object that is loaded lazily and cached. Each register operation loads the settings if needed
 * and returns quietly when there are none or `Use` is false. Sales and refunds are built from
 * database rows, with money multiplied by 100 and quantities by 1000. They are sent through
 * `Operations.Sale`, saved as an OFD row keyed by document id and type, and the base64 PDF the
 * service returns is printed. An existing OFD row of the same type stops a document from being
 * sent again.
 */
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.E_POS.Operations;
using TelneVik.E_POS.Services;
using TelneVik.E_POS.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TelneVik.E_POS.Operations.Sale;

namespace TelneVik.E_POS
{
    public class Session
    {
        /// <summary>
        /// Must be set through `SetConnectionString` before any call, because every data context
        /// here is opened with it.
        /// </summary>
        internal static String ConnectionString { get; set; }
        /// <summary>
        /// Used only when the settings are first loaded, so changing it has no effect on settings
        /// that are already cached.
        /// </summary>
        internal static Int32 CashierId { get; set; }
        /// <summary>
        /// Shared settings cache, where null means not loaded yet. If the database returns null,
        /// the field stays null, so each later call queries again.
        /// </summary>
        private static Settings _settings;
        /// <summary>
        /// The same logger instance is passed to every operation and records the exceptions caught
        /// in `OpenSaleView`.
        /// </summary>
        private static ILogger _logger = new MessageBoxLogger();

        /// <summary>
        /// Returns the cached settings only when `Use` is true, and null otherwise. Disabled
        /// settings still stay in the cache.
        /// </summary>
        public static Settings GetSettings()
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                return _settings != null && _settings.Use ? _settings : (Settings)null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads settings the same way as `GetSettings` and reports whether they exist and are
        /// enabled.
        /// </summary>
        public static Boolean IsUsed()
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                return _settings != null && _settings.Use ? true : false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetConnectionString(String connectionString)
        {
            ConnectionString = connectionString;
        }

        public static void SetCashierId(Int32 cashierId)
        {
            CashierId = cashierId;
        }

        /// <summary>
        /// Clears the cache so the next operation reads the settings again for the current
        /// `CashierId`. `SetCashierId` does not clear the cache by itself, so call this after
        /// changing cashier.
        /// </summary>
        internal static void ReloadSettings()
        {
            _settings = null;
        }

        /// <summary>
        /// Opens a Z report (shift) on the register, and does nothing when the register is
        /// disabled.
        /// </summary>
        public static void OpenZ()
        {
            try
            {
                if (_settings == null)              
                    _settings = SettingsService.GetFromDb(CashierId);               

                if (_settings == null || !_settings.Use)                
                    return;
                
                var op = new Operations.OpenZ(_settings, _logger);
                var response = op.Do();
                // A failure whose message contains the already-open code is accepted, so calling
                // this on a shift that is already open does not throw. Any other failure is raised
                // with the service's message.
                if (!response.IsSuccess && !response.Message.Contains("ERROR_ZREPORT_IS_ALREADY_OPEN"))               
                    throw new Exception(response.Message);              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Closes the shift, then fetches the Z report with argument 1 and prints its paycheck.
        /// </summary>
        public static void CloseZ()
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                if (_settings == null || !_settings.Use)
                    return;

                var op = new Operations.CloseZ(_settings, _logger);
                var closeResponse = op.Do();
                // A failed close throws before any report is requested.
                if (!closeResponse.IsSuccess)                
                    throw new Exception(closeResponse.Message);
                
                var getZ = new Operations.GetZ(_settings, _logger);
                var getZResponse = getZ.Go(1);
                // A failed report fetch is ignored without any error, because the shift is already
                // closed at this point.
                if (getZResponse.IsSuccess)                
                    PdfPrinter.Print(Convert.FromBase64String(getZResponse.Message.Paycheck));                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registers a cheque's positive lines as a sale, first registering any negative lines as a
        /// refund against the parent cheque.
        /// </summary>
        internal static void SendSale(Int32 chequeId)
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                if (_settings == null || !_settings.Use)
                    return;

                using (var ctx = new dboDataContext(Session.ConnectionString))
                {
                    // A cheque that already has a sale record returns here, so repeated calls do
                    // not register it twice.
                    if (ctx.OFDs.Any(a => a.DocID == chequeId && a.DocType == "sale"))
                        return;

                    // The cheque is assumed to exist, because its `User` and lines are read below
                    // without a null check.
                    var cheque = ctx.Cheques.FirstOrDefault(f => f.ID == chequeId);
                    var payments = ctx.ChequePayments.Where(p => p.ChequeID == chequeId);

                    // Payment types fall into two groups. CARD, CONTACTLESS, DELIVERY and MEVA
                    // count as card, while CASH and TAP_BELARUSBANK count as cash. Any other type
                    // counts in neither, and a null total becomes 0 below.
                    var sum = payments.Select(p => new { Type = (PaymentType)p.TypeID, Amount = p.Price });
                    var cardSum = sum.Where(w => w.Type == PaymentType.CARD || w.Type == PaymentType.CONTACTLESS || w.Type == PaymentType.DELIVERY || w.Type == PaymentType.MEVA).Sum(s => s.Amount);
                    var cashSum = sum.Where(w => w.Type == PaymentType.CASH || w.Type == PaymentType.TAP_BELARUSBANK).Sum(s => s.Amount);

                    // Only lines with positive quantity are sent. A blank identity code falls back
                    // to the default class code in the settings, and a null package code falls
                    // back to the default package code. Price is rounded from price × 100 ×
                    // quantity, so 2.50 at quantity 3 gives 750. Amount is quantity × 1000 /
                    // PieceQuantity, so quantity 3 with PieceQuantity 2 gives 1500. Discount is
                    // price × DiscountPercentage × 100 × quantity, so 2.50, 0.1 and 3 give 75. A
                    // null VAT is sent as 0.
                    var request = new Sale.Request
                    {
                        StaffName = cheque.User.Name,
                        Method = "sale",
                        Params = new Request.Param
                        {
                            PaycheckNumber = cheque.ID.ToString(),
                            ReceivedCard = (Int64)(cardSum ?? 0) * 100,
                            ReceivedCash = (Int64)(cashSum ?? 0) * 100,
                            Items = cheque.ChequeBaskets.Where(item => item.Quantity > 0).Select(item => new Request.Item
                            {
                                Name = item.DocumentBatch.Product.Name,
                                Barcode = item.DocumentBatch.Barcode,
                                ClassCode = String.IsNullOrWhiteSpace(item.DocumentBatch.Product.IdentityCode) ? _settings.DefaultClassCode : item.DocumentBatch.Product.IdentityCode,
                                PackageCode = item.DocumentBatch.Product.PackageCode == null ? _settings.DefaultPackageCode : item.DocumentBatch.Product.PackageCode.ToString(),
                                Label = item.Label,
                                Price = (Int64)Math.Round((item.SellPrice ?? item.DocumentBatch.SellPrice) * (Decimal)100 * item.Quantity, 0),
                                Amount = (Int64)Math.Round((Decimal)item.Quantity * 1000 / item.DocumentBatch.Product.PieceQuantity, 0),
                                Discount = (Int64)Math.Round((item.SellPrice ?? item.DocumentBatch.SellPrice) * item.DiscountPercentage * (Decimal)100 * item.Quantity, 0),
                                VatPercent = item.DocumentBatch.Product.VAT ?? (Byte)0
                            }).ToList()
                        }
                    };

                    // Negative lines are returns. The refund is sent before the sale, and the
                    // total it returns, in the same ×100 units, is added to the sale's cash. That
                    // total is 0 when the refund was skipped or failed.
                    if (cheque.ChequeBaskets.Any(a => a.Quantity < 0))
                    {
                        var isRefund = SendSaleWithReturn(chequeId);
                        request.Params.ReceivedCash += isRefund;
                    }

                    // A cheque that holds only return lines ends here without a sale, after its
                    // refund has already been handled.
                    if (request.Params.Items.Count == 0)
                        return;

                    var op = new Operations.Sale(_settings, _logger);
                    var response = op.Send(request);
                    // On failure no OFD row is written, so a later call can try the same cheque
                    // again.
                    if (!response.IsSuccess)
                    {
                        new SaleRegisterErrorForm(response.Message).ShowDialog();
                        return;
                    }

                    // Stores the fiscal data returned by the service. This row is what blocks a
                    // second send and what `SendSaleWithReturn` looks up as the parent sale.
                    var ofd = new Data.OFD
                    {
                        DocType = "sale",
                        VCNumber = _settings.CashNumber,
                        DocID = chequeId,
                        FiscalSign = response.Info.FiscalSign,
                        TerminalId = response.Info.TerminalId,
                        ReceiptSeq = response.Info.ReceiptSeq,
                        QrCodeURL = response.Info.QrCodeURL,
                        DateTime = response.Info.DateTime,
                        SendTime = DateTime.Now,
                        ServiceId = (Byte)0,
                    };

                    // A separate context saves the record and marks the cheque as registered in a
                    // single `SubmitChanges` call.
                    using (var c = new dboDataContext(Session.ConnectionString))
                    {
                        c.OFDs.InsertOnSubmit(ofd);
                        c.Cheques.FirstOrDefault(f => f.ID == chequeId).OfdRegistered = true;
                        c.SubmitChanges();
                    }

                    // Prints the receipt PDF that the service returns as base64, and saves it with
                    // the new record.
                    PdfPrinter.PrintAndSave(Convert.FromBase64String(response.Paycheck), ofd);
                }
            }
            catch (Exception ex)
            {
                // The caller still receives the exception after the dialog is closed.
                new SaleRegisterErrorForm(ex.Message).ShowDialog();
                throw ex;
            }
        }

        /// <summary>
        /// Registers a cheque's negative lines as a refund linked to the parent cheque's sale
        /// record. It returns the refunded total ×100, or 0 when nothing was sent.
        /// </summary>
        internal static Int64 SendSaleWithReturn(Int32 chequeId)
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                if (_settings == null || !_settings.Use)
                    return 0;

                using (var ctx = new dboDataContext(Session.ConnectionString))
                {
                    // A cheque that already has a refund record returns 0, so the caller's sale
                    // cash is not changed.
                    if (ctx.OFDs.Any(a => a.DocID == chequeId && a.DocType == "refund"))
                        return 0;

                    var cheque = ctx.Cheques.FirstOrDefault(f => f.ID == chequeId);

                    // A return line is only valid on a cheque created as a return of another
                    // cheque, so a cheque without a parent throws.
                    if (cheque.ParentID == null)
                        throw new Exception("Чек продажи не найден. Создайте возврат через 'История чеков' нажав кнопку 'Возврат'.");

                    // The parent must have been registered as a sale. Its terminal, time, fiscal
                    // sign and sequence go into `RefundInfo` to identify the original receipt.
                    var ofdGetLastSale = ctx.OFDs.FirstOrDefault(f => f.DocID == cheque.ParentID.Value && f.DocType == "sale");
                    if (ofdGetLastSale == null)
                        throw new Exception("Чек продажи не отправлено в виртуальную кассу.");


                    // Quantities here are negative, so Price, Amount and Discount come out
                    // negative. The loop below flips their signs.
                    var request = new RequestWithRefund
                    {
                        StaffName = cheque.User.Name,
                        Method = "refund",
                        Params = new RequestWithRefund.Param
                        {
                            PaycheckNumber = cheque.ID.ToString(),
                            ReceivedCard = 0,
                            ReceivedCash = 0,
                            Items = cheque.ChequeBaskets.Where(item => item.Quantity < 0).Select(item => new RequestWithRefund.Item
                            {
                                Name = item.DocumentBatch.Product.Name,
                                Barcode = item.DocumentBatch.Barcode,
                                ClassCode = String.IsNullOrWhiteSpace(item.DocumentBatch.Product.IdentityCode) ? _settings.DefaultClassCode : item.DocumentBatch.Product.IdentityCode,
                                PackageCode = item.DocumentBatch.Product.PackageCode == null ? _settings.DefaultPackageCode : item.DocumentBatch.Product.PackageCode.ToString(),
                                Label = item.Label,
                                Price = (Int64)((item.SellPrice ?? item.DocumentBatch.SellPrice) * 100) * item.Quantity,
                                Amount = item.Quantity * 1000 / item.DocumentBatch.Product.PieceQuantity,
                                Discount = (Int64)((item.SellPrice ?? item.DocumentBatch.SellPrice) * item.DiscountPercentage * 100) * item.Quantity * 1000 / item.DocumentBatch.Product.PieceQuantity,
                                VatPercent = item.DocumentBatch.Product.VAT ?? (Byte)0
                            }).ToList()
                        },
                        RefundInfo = new RefundInfo
                        {
                            TerminalId = ofdGetLastSale.TerminalId,
                            DateTime = ofdGetLastSale.DateTime,
                            FiscalSign = ofdGetLastSale.FiscalSign,
                            ReceiptSeq = ofdGetLastSale.ReceiptSeq
                        }
                    };

                    // For each line the signs are flipped and Price − Discount is added to the
                    // total. For example, price 2.50 at quantity −2 gives Price −500, flipped to
                    // 500, and with no discount the total is 500.
                    var toPay = 0L;
                    foreach (var item in request.Params.Items)
                    {
                        item.Amount *= -1;
                        item.Price *= -1;
                        item.Discount *= -1;
                        toPay += item.Price - item.Discount;
                    }
                    // The whole refund is declared as cash and no card part is sent.
                    request.Params.ReceivedCash = toPay;

                    var op = new Sale(_settings, _logger);
                    var response = op.SendRefund(request);
                    // The failure is shown and 0 is returned, so `SendSale` goes on with the sale
                    // part without any refund record.
                    if (!response.IsSuccess)
                    {
                        new SaleRegisterErrorForm(response.Message).ShowDialog();
                        return 0;
                    }

                    var ofd = new Data.OFD()
                    {
                        DocType = "refund",
                        VCNumber = _settings.CashNumber,
                        DocID = chequeId,
                        FiscalSign = response.Info.FiscalSign,
                        TerminalId = response.Info.TerminalId,
                        ReceiptSeq = response.Info.ReceiptSeq,
                        QrCodeURL = response.Info.QrCodeURL,
                        DateTime = response.Info.DateTime,
                        SendTime = DateTime.Now,
                        ServiceId = (Byte)0,
                    };
                    // Marks the cheque as registered in the same context, together with the new
                    // refund record.
                    ctx.OFDs.InsertOnSubmit(ofd);
                    cheque.OfdRegistered = true;
                    ctx.SubmitChanges();

                    PdfPrinter.PrintAndSave(Convert.FromBase64String(response.Paycheck), ofd);

                    return toPay;
                }
            }
            catch (Exception ex)
            {
                new SaleRegisterErrorForm(ex.Message).ShowDialog();
                throw ex;
            }
        }

        /// <summary>
        /// Despite its name, this runs on the caller's thread and lets exceptions from `SendSale`
        /// reach the caller.
        /// </summary>
        public static void SendSaleAsync(Int32 chequeId)
        {
            SendSale(chequeId);
        }

        /// <summary>
        /// Registers a return document, read from the documents table, as a refund against its
        /// parent's sale record.
        /// </summary>
        private static void SendReturnDoc(Int32 returnDocId)
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                if (_settings == null || !_settings.Use)
                    return;

                using (var ctx = new dboDataContext(Session.ConnectionString))
                {
                    if (ctx.OFDs.Any(a => a.DocID == returnDocId && a.DocType == "returnDoc"))
                        return;

                    // Only a document of the return type matches. It is assumed to exist, because
                    // its `ParentID` is read without a null check.
                    var doc = ctx.Documents.FirstOrDefault(f => f.ID == returnDocId && f.TypeID == (Int32)EDocumentType.ReturnDoc);

                    if (doc.ParentID == null)
                        throw new Exception("Чек продажи не найден. Создайте возврат через 'История чеков' нажав кнопку 'Возврат'.");

                    // Same rule as for cheque returns: the parent must already have a sale record.
                    var ofdGetLastSale = ctx.OFDs.FirstOrDefault(f => f.DocID == doc.ParentID.Value && f.DocType == "sale");
                    if (ofdGetLastSale == null)
                        throw new Exception("Чек продажи не отправлено в виртуальную кассу.");


                    var sum = ctx.DocumentBatches.Where(w => w.DocumentID == doc.ID).Sum(s => s.BasePrice * s.Quantity * 1000 / s.Product.PieceQuantity);

                    // Every batch of the document becomes a line with discount 0 and no label, and
                    // the price is taken from `BasePrice`.
                    var request = new RequestWithRefund
                    {
                        StaffName = doc.User.Name,
                        Method = "refund",
                        Params = new RequestWithRefund.Param
                        {
                            PaycheckNumber = doc.ID.ToString(),
                            ReceivedCard = 0,
                            ReceivedCash = (Int64)sum * 100,
                            Items = doc.DocumentBatches.Where(item => item.DocumentID == doc.ID).Select(item => new RequestWithRefund.Item
                            {
                                Name = item.Product.Name,
                                Barcode = item.Barcode,
                                ClassCode = String.IsNullOrWhiteSpace(item.Product.IdentityCode) ? _settings.DefaultClassCode : item.Product.IdentityCode,
                                PackageCode = item.Product.PackageCode == null ? _settings.DefaultPackageCode : item.Product.PackageCode.ToString(),
                                Price = (Int64)item.BasePrice * 100 * item.Quantity,
                                Amount = item.Quantity * 1000 / item.Product.PieceQuantity,
                                Discount = 0,
                                VatPercent = item.Product.VAT ?? (Byte)0
                            }).ToList()
                        },
                        RefundInfo = new RefundInfo
                        {
                            TerminalId = ofdGetLastSale.TerminalId,
                            DateTime = ofdGetLastSale.DateTime,
                            FiscalSign = ofdGetLastSale.FiscalSign,
                            ReceiptSeq = ofdGetLastSale.ReceiptSeq
                        }
                    };

                    var op = new Sale(_settings, _logger);
                    var response = op.SendRefund(request);
                    // On failure nothing is recorded and no dialog is shown here.
                    if (!response.IsSuccess)                   
                        return;
                    
                    var ofd = new OFD()
                    {
                        DocType = "refund",
                        VCNumber = _settings.CashNumber,
                        DocID = returnDocId,
                        FiscalSign = response.Info.FiscalSign,
                        TerminalId = response.Info.TerminalId,
                        ReceiptSeq = response.Info.ReceiptSeq,
                        QrCodeURL = response.Info.QrCodeURL,
                        DateTime = response.Info.DateTime,
                        SendTime = DateTime.Now,
                        ServiceId = (Byte)0,
                    };
                    // Only the refund record is saved. No registered flag is set on the document.
                    ctx.OFDs.InsertOnSubmit(ofd);
                    ctx.SubmitChanges();

                    PdfPrinter.PrintAndSave(Convert.FromBase64String(response.Paycheck), ofd);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on a thread-pool task that is neither awaited nor observed, so exceptions from
        /// `SendReturnDoc` stay inside the task and do not reach the caller.
        /// </summary>
        public static void SendReturnDocAsync(Int32 returnDocId)
        {
            Task.Factory.StartNew(() =>
            {
                SendReturnDoc(returnDocId);
            });
        }

        /// <summary>
        /// Asks the service for the last sale when the register is enabled. The result of `Go` is
        /// not used here.
        /// </summary>
        public static void GetLastSale()
        {
            try
            {
                if (_settings == null)
                    _settings = SettingsService.GetFromDb(CashierId);

                if (_settings == null || !_settings.Use)
                    return;

                var op = new Operations.GetLastSale(_settings, _logger);
                op.Go();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows one `SaleView` dialog for each sale or refund record of the document, one after
        /// another. With no record it shows a single sale view for the id. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        public static void OpenSaleView(Int32 docId)
        {
            try
            {
                using (var ctx = new dboDataContext(Session.ConnectionString))
                {
                    var ofds = ctx.OFDs.Where(f => f.DocID == docId && (f.DocType == "sale" || f.DocType == "refund"));
                    // A document that was never registered still opens a view, with the "sale"
                    // type.
                    if (!ofds.Any())
                    {
                        (new SaleView(docId, "sale")).ShowDialog();
                        return;
                    }
                    foreach (var ofd in ofds)
                        (new SaleView(ofd.DocID, ofd.DocType)).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
            }
        }
    }
}
