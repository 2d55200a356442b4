using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;

namespace TelneVik.Document
{
    public partial class RevaluationDocumentForm : XtraForm
    {
        /// <summary>
        /// Fills the header from the document row. When no revaluation with DocumentId exists, a
        /// warning is shown and DialogResult is set to No. If the form was opened with ShowDialog,
        /// that closes it.
        /// </summary>
        private void PopulateDocument()
        {
            try
            {
                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    // Only revaluations (TypeID 3) open here.
                    doc = dc.Documents.FirstOrDefault(f => f.ID == DocumentId && f.TypeID == (int)DocType.Revaluation);
                    if (doc == null)
                    {
                        MessageBox.Show("Невозможно найти текущий документ в базе данных.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DialogResult = DialogResult.No;
                        return;
                    }

                    txtDocumentNumber.Text = doc.Number;
                    dateEditDocumentDate.EditValue = doc.Date;
                    lup_SettlementCurrency.Text = doc.SettlementCurrency;
                    spin_CurrencyRate.Value = doc.CurrencyRate;
                    SetNotes(doc.Notes);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            finally
            {
                // This runs on every path, including the early return and a logged exception, so
                // the views are refreshed even when nothing was loaded.
                UpdateViews();
            }
        }

        /// <summary>
        /// The lines with the prices before (the parent batch's) and after, per pack: prices
        /// times pieces per pack, quantity in packs.
        /// </summary>
        private void PopulateDocumentBatchs()
        {
            // doc is set by PopulateDocument, so that method has to run first. Without it the list
            // stays unbound.
            if (doc == null)
                return;

            try
            {
                using (dboDataContext dc = Program.GetDboDataContext())
                {
                    // Rows keep their entry order by ID. The "current" prices are read from the
                    // parent batch and the new prices from this line, so each row shows before and
                    // after.
                    var list = dc.DocumentBatches.Where(w => w.DocumentID == doc.ID).OrderBy(o => o.ID).Select(docBatch => new DocBatch
                    {
                        ID = docBatch.ID,
                        ParentID = docBatch.ParentID,
                        ActivationDate = docBatch.ActivationDate,
                        Barcode = docBatch.Barcode,
                        BasePrice = docBatch.BasePrice,
                        CurrentPrice = docBatch.ParentDocumentBatch.SellPrice,
                        SellPrice = docBatch.SellPrice,
                        CurrentWholeSellPrice = docBatch.ParentDocumentBatch.WholeSellPrice,
                        WholeSellPrice = docBatch.WholeSellPrice,
                        CertificateNumber = docBatch.CertificateNumber,
                        CertificateSeries = docBatch.CertificateSeries,
                        CerttificateDate = docBatch.CerttificateDate,
                        CountryName = docBatch.Country.Name,
                        FactoryName = docBatch.Factory.Name,
                        SupplierName = docBatch.Supplier.Name,
                        ExpireDate = docBatch.ExpireDate,
                        ProductID = docBatch.ProductID,
                        ProductCode = docBatch.Product.Code,
                        ProductName = docBatch.Product.Name,
                        Quantity = docBatch.Quantity,
                        UnitID = docBatch.UnitID,
                        UnitName = docBatch.Unit.Name,
                        PieceValue = docBatch.Product.PieceQuantity
                    }).ToList();

                    // Rows whose product has 1 piece per pack or fewer keep per-piece values,
                    // which also avoids dividing by zero. Example: 12 pieces per pack turns a
                    // price of 2.5 into 30 and a quantity of 36 into 3.
                    foreach (DocBatch batch in list.Where(w => w.PieceValue > 1))
                    {
                        batch.BasePrice *= batch.PieceValue;
                        batch.CurrentPrice *= batch.PieceValue;
                        batch.SellPrice *= batch.PieceValue;
                        batch.CurrentWholeSellPrice *= batch.PieceValue;
                        batch.WholeSellPrice *= batch.PieceValue;
                        batch.Quantity /= batch.PieceValue;
                    }

                    DocumentBatchsGridControl.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
    }
}
