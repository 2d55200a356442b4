using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Sync.Services;
using TelneVik.Sync.Settings;

namespace TelneVik.Sync
{
    /// <summary>
    /// Synchronises this branch's database with the sync server. One run sends the activated
    /// documents and paid cheques not yet synced (SyncTime null) and marks them, reports the stock
    /// of every product, and takes in the transfers other branches sent here as incomes to be
    /// activated. Runs go one at a time in the background; their outcome is reported on the
    /// thread that called Init.
    /// </summary>
    public static class Syncer
    {
        // At most this many documents and cheques go in one run; the rest follow in the next runs.
        private const int DocumentsPerRun = 500;
        private const int ChequesPerRun = 2000;

        private static SyncSettings _settings;
        private static string _connectionString;
        private static string _mainCaption;
        private static string _countCaption;
        private static IAutoDocActivator _autoDocActivator;
        private static ISyncLogger _logger;
        private static SynchronizationContext _context;
        private static Timer _timer;
        private static int _busy;

        public static bool IsBusy
        {
            get { return _busy != 0; }
        }

        /// <summary>
        /// Takes the encrypted "Sync" setting; as in SyncService, the machine is always the
        /// hardware id.
        /// </summary>
        public static void SetSettings(string encryptedSettings)
        {
            _settings = SyncSettings.Decrypt(encryptedSettings);
            _settings.UserName = LicenseManager.SyncHardwareId;
        }

        public static void SetAutoDocActivator(IAutoDocActivator autoDocActivator)
        {
            _autoDocActivator = autoDocActivator;
        }

        public static void SetLogger(ISyncLogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// The captions are what this branch calls the lines' certificate number (main) and
        /// series (count); they go to the server with the lines.
        /// </summary>
        public static void Init(string connectionString, string mainCaption, string countCaption)
        {
            _connectionString = connectionString;
            _mainCaption = mainCaption;
            _countCaption = countCaption;
            _context = SynchronizationContext.Current;
        }

        /// <summary>
        /// Runs a sync every interval milliseconds, the first after one interval. A turn that
        /// finds a run still going (or its outcome not yet closed) is skipped.
        /// </summary>
        public static void StartAutoSync(int interval)
        {
            if (_timer != null)
                _timer.Dispose();
            _timer = new Timer(state => Run(false), null, interval, interval);
        }

        /// <summary>
        /// A manual run: unlike the automatic ones it reports its result as a message. The task
        /// ends when the outcome has been reported.
        /// </summary>
        public static Task SyncAsync()
        {
            return Run(true);
        }

        private static Task Run(bool manual)
        {
            var done = new TaskCompletionSource<bool>();
            if (Interlocked.Exchange(ref _busy, 1) != 0)
            {
                done.SetResult(false);
                return done.Task;
            }

            Task.Run(() =>
            {
                Action report;
                try
                {
                    var result = Sync();
                    report = () =>
                    {
                        if (!result.Success)
                        {
                            if (_logger != null) _logger.LogWarning(result.Message);
                            return;
                        }
                        // Documents from other branches arrive unactivated; the back office's
                        // activator takes them in.
                        if (result.Received > 0 && _autoDocActivator != null)
                            _autoDocActivator.Run(true, true);
                        if (manual && _logger != null)
                            _logger.LogMessage(result.Message);
                    };
                }
                catch (Exception e)
                {
                    report = () => { if (_logger != null) _logger.LogException(e); };
                }

                // The next run may start only once the outcome is reported, so failing automatic
                // runs do not pile up their messages.
                SendOrPostCallback finish = state =>
                {
                    try
                    {
                        report();
                    }
                    catch (Exception e)
                    {
                        if (_logger != null) _logger.LogException(e);
                    }
                    finally
                    {
                        Interlocked.Exchange(ref _busy, 0);
                        done.SetResult(true);
                    }
                };
                if (_context != null)
                    _context.Post(finish, null);
                else
                    finish(null);
            });
            return done.Task;
        }

        private class Result
        {
            public bool Success;
            public string Message;
            public int Received;
        }

        /// <summary>
        /// One exchange with the server. Nothing is marked unless the server took everything.
        /// </summary>
        private static Result Sync()
        {
            var settings = _settings;
            if (settings == null || string.IsNullOrWhiteSpace(_connectionString))
                return new Result { Message = "Синхронизация не настроена." };

            using (var db = new dboDataContext(_connectionString))
            {
                var units = db.Units.ToDictionary(u => u.ID, u => u.Name);
                var suppliers = db.Suppliers.ToDictionary(s => s.ID);
                var products = db.Products.ToList();
                var remains = (from batch in db.Batches
                               where batch.IsActive && batch.CurrentQuantity != 0
                               select new { batch.ProductID, batch.DocumentBatch.Modification, batch.CurrentQuantity }).ToList().ToLookup(r => r.ProductID);
                var documents = db.Documents.Where(d => d.SyncTime == null && d.ActivationDate != null).OrderBy(d => d.ID).Take(DocumentsPerRun).ToList();
                var cheques = db.Cheques.Where(c => c.SyncTime == null && c.IsPaid).OrderBy(c => c.ID).Take(ChequesPerRun).ToList();

                var request = new Exchange.Request(settings)
                {
                    MainCaption = _mainCaption,
                    CountCaption = _countCaption,
                    Products = products.Select(p => new Exchange.Product
                    {
                        Id = p.ID,
                        SyncId = p.SyncId,
                        Name = p.Name,
                        Barcodes = p.Barcodes,
                        PieceQuantity = p.PieceQuantity,
                        VAT = p.VAT,
                        IdentityCode = p.IdentityCode,
                        SingleUnit = UnitName(units, p.SingleUnitID),
                        PieceUnit = UnitName(units, p.PieceUnitID),
                        // Packages, as the cashier counts them: pieces over pieces per package.
                        Remains = remains[p.ID].GroupBy(r => r.Modification).Select(g => new Exchange.Remain
                        {
                            Modification = g.Key,
                            Quantity = (decimal)g.Sum(r => r.CurrentQuantity) / (p.PieceQuantity > 1 ? p.PieceQuantity : 1)
                        }).ToList()
                    }).ToList(),
                    Documents = documents.Select(d =>
                    {
                        var supplier = d.SupplierID.HasValue && suppliers.ContainsKey(d.SupplierID.Value) ? suppliers[d.SupplierID.Value] : null;
                        return new Exchange.Document
                        {
                            Id = d.ID,
                            TypeID = d.TypeID,
                            Version = d.SyncVersion + 1,
                            Number = d.Number,
                            Date = d.Date,
                            Supplier = supplier != null ? supplier.Name : null,
                            // A return to a supplier that is one of our branches is a transfer there.
                            ToBranch = d.TypeID == (int)DocumentTypeEnum.ReturnToSupplier && supplier != null && supplier.TypeID == (int)ClientType.Prop ? supplier.Name : null,
                            SyncType = d.SyncType,
                            SettlementCurrency = d.SettlementCurrency,
                            CurrencyRate = d.CurrencyRate,
                            BaseAmount = d.BaseAmount,
                            SellAmount = d.SellAmount,
                            Notes = d.Notes,
                            Items = d.DocumentBatches.Select(b => new Exchange.DocumentItem
                            {
                                ProductId = b.ProductID,
                                Quantity = b.Quantity,
                                Unit = UnitName(units, b.UnitID),
                                FactoryPrice = b.FactoryPrice,
                                BasePrice = b.BasePrice,
                                BaseCurrencyPrice = b.BaseCurrencyPrice,
                                SellPrice = b.SellPrice,
                                WholeSellPrice = b.WholeSellPrice,
                                Barcode = b.Barcode,
                                Modification = b.Modification,
                                Main = b.CertificateNumber,
                                Count = b.CertificateSeries,
                                ExpireDate = b.ExpireDate
                            }).ToList()
                        };
                    }).ToList(),
                    Cheques = cheques.Select(c => new Exchange.Cheque
                    {
                        Id = c.ID,
                        Date = c.CreatedDate,
                        Items = c.ChequeBaskets.Select(b => new Exchange.ChequeItem
                        {
                            ProductId = b.DocumentBatch.ProductID,
                            Modification = b.DocumentBatch.Modification,
                            Quantity = b.Quantity,
                            ReturnQuantity = b.ReturnQuantity,
                            SoldPrice = b.SoldPrice,
                            DiscountPercentage = b.DiscountPercentage
                        }).ToList(),
                        Payments = c.ChequePayments.Select(p => new Exchange.Payment { TypeID = p.TypeID, Price = p.Price, Currency = p.Currency }).ToList()
                    }).ToList()
                };

                var response = SyncClient.Post<Exchange.Response>(settings, "exchange", request);
                if (!response.Success)
                    return new Result { Message = response.Message };

                var now = DateTime.Now;
                foreach (var product in response.Products ?? new List<Exchange.Product>())
                {
                    var own = products.FirstOrDefault(p => p.ID == product.Id);
                    if (own != null)
                        own.SyncId = product.SyncId;
                }
                foreach (var document in documents)
                {
                    document.SyncVersion++;
                    document.SyncTime = now;
                }
                foreach (var cheque in cheques)
                {
                    cheque.SyncTime = now;
                }
                db.SubmitChanges();

                var incoming = response.Documents ?? new List<Exchange.Document>();
                foreach (var document in incoming)
                {
                    Receive(db, document, now);
                }

                return new Result
                {
                    Success = true,
                    Received = incoming.Count,
                    Message = string.Format("Синхронизация завершена. Отправлено документов: {0}, чеков: {1}. Получено документов: {2}.", documents.Count, cheques.Count, incoming.Count)
                };
            }
        }

        private static string UnitName(Dictionary<int, string> units, int? unitId)
        {
            return unitId.HasValue && units.ContainsKey(unitId.Value) ? units[unitId.Value] : null;
        }

        /// <summary>
        /// A document another branch sent here becomes an unactivated income from that branch
        /// (a supplier of type Prop, added when new), already marked as synced so it is not sent
        /// back. Its products are found by sync id, or added.
        /// </summary>
        private static void Receive(dboDataContext db, Exchange.Document incoming, DateTime now)
        {
            var branch = db.Suppliers.FirstOrDefault(s => s.TypeID == (int)ClientType.Prop && s.Name == incoming.Branch);
            if (branch == null)
            {
                branch = new Supplier { Name = incoming.Branch, TypeID = (int)ClientType.Prop, IsActive = true };
                db.Suppliers.InsertOnSubmit(branch);
                db.SubmitChanges();
            }

            var doc = new Document
            {
                TypeID = (int)DocumentTypeEnum.Income,
                Number = incoming.Number,
                Date = incoming.Date,
                SupplierID = branch.ID,
                SettlementCurrency = incoming.SettlementCurrency,
                CurrencyRate = incoming.CurrencyRate,
                Notes = incoming.Notes,
                CreatedDate = now,
                SyncType = incoming.SyncType,
                SyncVersion = incoming.Version,
                SyncTime = now
            };
            db.Documents.InsertOnSubmit(doc);
            db.SubmitChanges();

            foreach (var item in incoming.Items)
            {
                db.DocumentBatches.InsertOnSubmit(new DocumentBatch
                {
                    DocumentID = doc.ID,
                    ProductID = FindProduct(db, item.Product),
                    Quantity = item.Quantity,
                    UnitID = FindUnit(db, item.Unit),
                    FactoryPrice = item.FactoryPrice,
                    BasePrice = item.BasePrice,
                    BaseCurrencyPrice = item.BaseCurrencyPrice,
                    SellPrice = item.SellPrice,
                    WholeSellPrice = item.WholeSellPrice,
                    SettlementCurrency = incoming.SettlementCurrency,
                    CurrencyRate = incoming.CurrencyRate,
                    Barcode = item.Barcode,
                    Modification = item.Modification,
                    CertificateNumber = item.Main,
                    CertificateSeries = item.Count,
                    ExpireDate = item.ExpireDate
                });
            }
            db.SubmitChanges();
        }

        private static int FindProduct(dboDataContext db, Exchange.Product incoming)
        {
            var product = db.Products.FirstOrDefault(p => p.SyncId == incoming.SyncId);
            if (product != null)
                return product.ID;

            // As the document import does: the new code is one above the highest.
            product = new Product
            {
                SyncId = incoming.SyncId,
                Code = db.Products.Any() ? db.Products.Max(p => p.Code) + 1 : 1,
                Name = incoming.Name,
                Barcodes = incoming.Barcodes,
                PieceQuantity = incoming.PieceQuantity,
                VAT = incoming.VAT,
                IdentityCode = incoming.IdentityCode,
                SingleUnitID = FindUnit(db, incoming.SingleUnit),
                PieceUnitID = FindUnit(db, incoming.PieceUnit),
                IsActive = true
            };
            db.Products.InsertOnSubmit(product);
            db.SubmitChanges();
            return product.ID;
        }

        private static int? FindUnit(dboDataContext db, string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            var unit = db.Units.FirstOrDefault(u => u.Name == name);
            if (unit == null)
            {
                unit = new Unit { Name = name, IsActive = true };
                db.Units.InsertOnSubmit(unit);
                db.SubmitChanges();
            }
            return unit.ID;
        }
    }
}
