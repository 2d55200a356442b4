using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.ReportForms;
using TelneVik.BackOffice.ReportViews;
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// The movement of one batch (its number as the remains and turnover reports show it: the
    /// batches revalued or returned from it carry it too): the documents of the batch and what was
    /// sold of it, with the quantity in the product's units (out negative) and the price per unit.
    /// </summary>
    public class ReportBatchDetailView : ReportViewBase
    {
        private readonly TextEdit _batch;

        public ReportBatchDetailView() : base("Партия", false)
        {
            _batch = AddFilter("№ Партии", new TextEdit());
            AddColumns("Date", "Дата", "Document", "Документ", "QuantityStr", "Кол-во", "Price", "Цена", "Discount", "Скидка", "Total", "Сумма");
        }

        protected override object GetRows()
        {
            int number;
            if (!int.TryParse(_batch.Text, out number))
                return new List<BatchDetail>();
            using (var db = Program.GetDboDataContext())
            {
                var chain = db.DocumentBatches.Where(w => w.ID == number || w.ParentID == number);
                var rows = chain.Where(w => w.ActivationDate != null).Select(s => new BatchDetail
                {
                    DocID = s.DocumentID,
                    DocNumber = s.Document.Number,
                    DocTypeID = s.Document.TypeID,
                    Date = s.ActivationDate,
                    Quantity = s.Quantity,
                    Price = s.SellPrice * s.Product.PieceQuantity,
                    PieceQnt = s.Product.PieceQuantity,
                    Unit = s.Product.SingleUnit.Name
                }).ToList();
                rows.AddRange(db.ChequeBaskets.Where(w => w.Cheque.IsPaid && chain.Any(a => a.ID == w.DocumentBatchID)).Select(s => new BatchDetail
                {
                    DocID = s.ChequeID,
                    Date = s.Cheque.CreatedDate,
                    Quantity = -s.Quantity,
                    Price = (s.SellPrice ?? s.DocumentBatch.SellPrice) * s.DocumentBatch.Product.PieceQuantity,
                    Discount = s.Quantity * ((s.SellPrice ?? s.DocumentBatch.SellPrice) - s.SoldPrice),
                    Total = -s.Quantity * s.SoldPrice,
                    PieceQnt = s.DocumentBatch.Product.PieceQuantity,
                    Unit = s.DocumentBatch.Product.SingleUnit.Name
                }));
                foreach (var row in rows)
                {
                    if (row.DocTypeID == 0)
                        row.Document = "Чек № " + row.DocID;
                    else
                    {
                        // Written off and returned to the supplier go out of the batch.
                        if (row.DocTypeID == (int)DocType.WriteOff || row.DocTypeID == (int)DocType.ReturnToSupplier)
                            row.Quantity = -row.Quantity;
                        row.Document = DocTypeName(row.DocTypeID) + " № " + row.DocNumber;
                        row.Total = row.Quantity * row.Price / row.PieceQnt;
                    }
                    row.QuantityStr = string.Format("{0:0.##} {1}", row.Quantity / row.PieceQnt, row.Unit);
                }
                return rows.OrderBy(o => o.Date).ToList();
            }
        }
    }
}
