/*
 * Builds a write-off document from a cheque's lines with positive quantity. Each new line copies
 * the attributes and prices of the stock batch it was sold from and points back to that batch
 * through ParentID. _documentId ties the calls together, so AddNewDocumentBatchs must run first.
 * ActivateDocument, AddComment and Export then act on the document it wrote. Activation takes each
 * line off its parent batch's stock. Export serializes the document, its lines and their products
 * with BinaryFormatter into a file the user picks.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// A write-off (Списание) of the lines of a cheque: AddNewDocumentBatchs writes the document
    /// with a line per sold line, from the same stock batch; ActivateDocument takes the quantities
    /// off the stock as the back office activates a write-off; Export writes the document as an
    /// exchange file (*.telnevik), whose lines name the stock batches they came from.
    /// </summary>
    public class CreateWriteOffDocument
    {
        /// <summary>
        /// This is zero until AddNewDocumentBatchs sets it, and every other method looks the
        /// document up by it.
        /// </summary>
        private int _documentId;

        /// <summary>
        /// Writes the document of the cheque's lines and returns its number.
        /// </summary>
        public string AddNewDocumentBatchs(int chequeId)
        {
            using (var db = Program.GetDboDataContext())
            {
                var now = DateTime.Now;
                var document = new Document { TypeID = (int)DocType.WriteOff, Date = now, CreatedDate = now, UserID = Session.UserID, CurrencyRate = 1, IsActive = true };
                // Lines with zero or negative quantity are skipped. A cheque with no such lines
                // still gets a document with no lines and both amounts 0, since the sum of nothing
                // is 0.
                foreach (var basket in db.ChequeBaskets.Where(w => w.ChequeID == chequeId && w.Quantity > 0).ToList())
                {
                    // The sold batch becomes the parent that ActivateDocument reduces and that
                    // Export reports as the line ID.
                    var batch = basket.DocumentBatch;
                    document.DocumentBatches.Add(new DocumentBatch
                    {
                        ParentID = batch.ID,
                        ProductID = batch.ProductID,
                        UnitID = batch.UnitID,
                        SupplierID = batch.SupplierID,
                        CountryID = batch.CountryID,
                        FactoryID = batch.FactoryID,
                        Quantity = basket.Quantity,
                        FactoryPrice = batch.FactoryPrice,
                        BasePrice = batch.BasePrice,
                        BaseCurrencyPrice = batch.BaseCurrencyPrice,
                        SellPrice = batch.SellPrice,
                        WholeSellPrice = batch.WholeSellPrice,
                        SettlementCurrency = batch.SettlementCurrency,
                        CurrencyRate = batch.CurrencyRate,
                        Barcode = batch.Barcode,
                        Modification = batch.Modification,
                        CertificateNumber = batch.CertificateNumber,
                        CertificateSeries = batch.CertificateSeries,
                        CerttificateDate = batch.CerttificateDate,
                        ExpireDate = batch.ExpireDate,
                        Weight = batch.Weight,
                        Volume = batch.Volume
                    });
                }
                document.BaseAmount = document.DocumentBatches.Sum(s => s.BasePrice * s.Quantity);
                document.SellAmount = document.DocumentBatches.Sum(s => s.SellPrice * s.Quantity);
                db.Documents.InsertOnSubmit(document);
                // The first submit is what assigns the database ID, so the number can only be
                // taken from it afterwards, and that takes a second submit.
                db.SubmitChanges();

                document.Number = document.ID.ToString();
                db.SubmitChanges();
                _documentId = document.ID;
                return document.Number;
            }
        }

        /// <summary>
        /// Takes each line off its stock batch; a line larger than the stock is cut to it and the
        /// emptied batch closed.
        /// </summary>
        public void ActivateDocument()
        {
            using (var db = Program.GetDboDataContext())
            {
                var document = db.Documents.FirstOrDefault(f => f.ID == _documentId);
                // A document that is already activated is left alone, so a second call does not
                // take the stock off twice.
                if (document == null || document.ActivationDate.HasValue)
                    return;

                var now = DateTime.Now;
                foreach (var batch in document.DocumentBatches.ToList())
                {
                    var parent = batch.ParentDocumentBatch;
                    batch.ActivationDate = now;
                    batch.IsActive = true;
                    // Stock can go negative here and is then clamped. With 5 in stock and a line
                    // of 7, the stock becomes −2, the line is cut to 7 + (−2) = 5, the stock is
                    // set to 0 and the parent batch is closed. With exactly 5 the line stays 5 and
                    // the batch is still closed.
                    parent.Batch.CurrentQuantity -= batch.Quantity;
                    if (parent.Batch.CurrentQuantity <= 0)
                    {
                        batch.Quantity += parent.Batch.CurrentQuantity;
                        parent.Batch.CurrentQuantity = 0;
                        parent.ClosedDate = now;
                    }
                }
                document.ActivationDate = now;
                // One submit commits all the line changes together with the document's activation
                // date.
                db.SubmitChanges();
            }
        }

        public void AddComment(string comments)
        {
            using (var db = Program.GetDboDataContext())
            {
                var document = db.Documents.FirstOrDefault(f => f.ID == _documentId);
                // If there is no document, the comment is dropped without any notice.
                if (document == null)
                    return;
                document.Notes = comments;
                db.SubmitChanges();
            }
        }

        public void Export()
        {
            // The suggested file name carries the document ID.
            var dialog = new SaveFileDialog { Filter = "TelneVik Binary Files (*.telnevik)|*.telnevik", FileName = "Списание " + _documentId + ".telnevik" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                // Any failure here, including a missing document, is only logged, and the user
                // gets no message.
                using (var db = Program.GetDboDataContext())
                using (var stream = File.Create(dialog.FileName))
                    new BinaryFormatter().Serialize(stream, GetExchangeDocument(db));
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        internal ImportExportIncomeDocument GetExchangeDocument(dboDataContext db)
        {
            // This is a deferred query, used both for the items and to filter products, so each
            // use runs against the database.
            var lines = db.DocumentBatches.Where(w => w.DocumentID == _documentId);
            return new ImportExportIncomeDocument
            {
                Document = db.Documents.Where(w => w.ID == _documentId).Select(s => new Doc { ID = s.ID, Number = s.Number, Date = s.Date, Notes = s.Notes }).First(),
                Items = lines.Select(s => new DocBatch
                {
                    ID = s.ParentID ?? s.ID,
                    ProductID = s.ProductID,
                    Barcode = s.Barcode,
                    FactoryPrice = s.FactoryPrice,
                    BaseCurrencyPrice = s.BaseCurrencyPrice,
                    BasePrice = s.BasePrice,
                    SellPrice = s.SellPrice,
                    WholeSellPrice = s.WholeSellPrice,
                    Quantity = s.Quantity,
                    Modification = s.Modification,
                    ExpireDate = s.ExpireDate,
                    CountryName = s.Country.Name,
                    FactoryName = s.Factory.Name,
                    UnitName = s.Unit.Name
                }).ToList(),
                Products = db.Products.Where(p => lines.Any(a => a.ProductID == p.ID)).Select(p => new ProductForImport
                {
                    ID = p.ID,
                    Name = p.Name,
                    PieceQuantity = p.PieceQuantity,
                    MaxPrice = p.MaxPrice,
                    SingleUnitName = p.SingleUnit.Name,
                    PieceUnitName = p.PieceUnit.Name
                }).ToList()
            };
        }
    }
}
