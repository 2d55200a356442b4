using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Report;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Document
{
    /// <summary>
    /// The documents made the same way from stock batches share this form: a return to a
    /// supplier, a write-off (WriteOffDocumentForm), a stocktake (InventoryDocumentForm) and a
    /// transfer to a branch (MoveToDocumentForm, a return whose contractor is a branch). A
    /// write-off takes the quantity off its batches as a return does; a stocktake's quantity is
    /// what was counted and becomes the batch's stock.
    /// </summary>
    public partial class ReturnToSupplierDocumentForm
    {
        private readonly DocType docType = DocType.ReturnToSupplier;

        protected ReturnToSupplierDocumentForm(int docId, DocType docType)
            : this(docId)
        {
            this.docType = docType;
            switch (docType)
            {
                case DocType.WriteOff:
                    Text = "Списание";
                    break;
                case DocType.Inventory:
                    Text = "Инвентаризация";
                    colProductQuantity.Caption = "Учетный остаток";
                    break;
                case DocType.Branches:
                    Text = "Перемещение";
                    layoutControlItem3.Text = "Филиал";
                    barAddButton.Caption = "Добавить из товаров выбранного филиала";
                    break;
            }
            if (docType == DocType.WriteOff || docType == DocType.Inventory)
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Documents.TypeID of the form's documents.
        /// </summary>
        private int TypeID => docType == DocType.Branches ? (int)DocType.ReturnToSupplier : (int)docType;

        /// <summary>
        /// A new write-off or stocktake (they have no header dialog), numbered by its ID.
        /// </summary>
        protected static int CreateDocument(DocType docType)
        {
            using (dboDataContext dbo = Program.GetDboDataContext())
            {
                var document = new TelneVik.Data.Document
                {
                    TypeID = (int)docType,
                    CreatedDate = DateTime.Now,
                    Date = DateTime.Now,
                    UserID = Session.UserID,
                    IsActive = false,
                    CurrencyRate = 1
                };
                dbo.Documents.InsertOnSubmit(document);
                dbo.SubmitChanges();
                document.Number = document.ID.ToString();
                dbo.SubmitChanges();
                return document.ID;
            }
        }

        /// <summary>
        /// What a write-off or a stocktake has not: a contractor to choose batches of, a header
        /// to edit, a payment.
        /// </summary>
        private void UpdateEnablesByType()
        {
            if (docType == DocType.WriteOff || docType == DocType.Inventory)
                barAddButton.Visibility = button_EditDocument.Visibility = button_NewPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// A stocktake line's quantity is what was counted: it becomes the batch's stock, and a
        /// batch counted empty is closed.
        /// </summary>
        private static void SetCountedQuantity(DocumentBatch batch, DateTime now)
        {
            batch.ParentDocumentBatch.Batch.CurrentQuantity = batch.Quantity;
            if (batch.Quantity <= 0)
                batch.ParentDocumentBatch.ClosedDate = now;
        }

        /// <summary>
        /// The return's report is a return to a supplier; the other documents print their grid.
        /// </summary>
        private void PrintGrid()
        {
            var printer = new DataGridPrinter();
            printer.BestFit(view);
            var captions = new List<ReportCaption>
            {
                new ReportCaption(string.Format("{0} № {1}", Text, doc.Number), HorizontalAlignment.Center),
                new ReportCaption(string.Format("от {0:dd.MM.yyyy}", doc.Date ?? doc.CreatedDate), HorizontalAlignment.Center)
            };
            if (docType == DocType.Branches)
                captions.Add(new ReportCaption("Филиал: " + lookUpEditSuppliers.Text, HorizontalAlignment.Left));
            printer.Print(grid, true, captions);
            printer.UnBestFit(view);
        }
    }
}
