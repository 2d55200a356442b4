/*
 * Shows a read-only, filterable grid of documents of one type, and lets the user create, open,
 * delete, resync and print them. UpdateView does the work: it builds a LINQ query from DocType and
 * the filter controls (date range, product text, checked suppliers), projects the rows into Doc
 * objects and binds them to the grid. Add and Edit open a form for each document type and record
 * it in a list for that type, so editing the same document again brings its open window to the
 * front. When a form closes, onDocumentFormClosed removes it from its list and may reload the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using TelneVik.BackOffice.DocumentForms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using System.Linq;
using Keys = System.Windows.Forms.Keys;


namespace TelneVik.Document.Views
{
    public partial class DocumentView : XtraUserControl, IBarcodeHandler
    {
        /// <summary>
        /// Backing field for DocType. The setter compares new values against it to decide whether
        /// to reload.
        /// </summary>
        private DocType _docType;
        /// <summary>
        /// There is one list per document form type. Each holds the forms this view opened that are
        /// still open. The GetOpened…ByDocumentID lookups search these lists and
        /// onDocumentFormClosed removes entries from them, so every new form must be added here and
        /// have onDocumentFormClosed attached to its FormClosed event.
        /// </summary>
        private List<InComeDocumentForm> openedInComeForms = new List<InComeDocumentForm>();
        private List<RevaluationDocumentForm> openedRevaluationForms = new List<RevaluationDocumentForm>();
        private List<WriteOffDocumentForm> openedWriteOffForms = new List<WriteOffDocumentForm>();
        private List<InventoryDocumentForm> openedInventoryForms = new List<InventoryDocumentForm>();
        private List<ReturnToSupplierDocumentForm> openedReturnSuppliresForms = new List<ReturnToSupplierDocumentForm>();
        private List<MoveToDocumentForm> openedMoveToForms = new List<MoveToDocumentForm>();

        /// <summary>
        /// AddDocument sets this after it creates a new document. While it is true, closing any
        /// tracked form reloads the grid even if the form's DialogResult is not Yes. UpdateView
        /// resets it to false.
        /// </summary>
        bool updateView = false;

        /// <summary>
        /// The designer controls must exist before the grid settings are applied and before DocType
        /// is assigned, because the DocType setter calls UpdateView, which reads those controls.
        /// </summary>
        public DocumentView(TelneVik.Data.Models.DocType DocType)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            SettingManager.SetGridViewSettings(DocumentsGridView);

            // This assignment goes through the property, so it can reload the grid before the
            // default dates below are set.
            this.DocType = DocType;

            // Stops the start date from moving past the end date chosen in deTill.
            deTill.EditValueChanged += (s, e) =>
            {
                deFrom.Properties.MaxValue = this.deTill.DateTime;
            };

            deFrom.EditValueChanged += (s, e) =>
            {

            };

            // The default range is the last seven days: if today is the 15th, deTill becomes the
            // 15th and deFrom the 8th. deTill is set first so that its handler has already raised
            // deFrom's MaxValue when deFrom gets its value.
            deTill.DateTime = DateTime.Now.Date;
            deTill.Properties.MaxValue = new DateTime(2100, 1, 1);
            deFrom.DateTime = deTill.DateTime.AddDays(-7);


            // PopulateSuppliers supplies the picker's items. ValueMember "ID" is what
            // GetCheckedValues returns in UpdateView, and those values are compared against each
            // Doc's SupplierID.
            PopulateSuppliers();
            checkedComboBoxSupplier.Properties.ValueMember = "ID";
            checkedComboBoxSupplier.Properties.DisplayMember = "Name";
            checkedComboBoxSupplier.Properties.TextEditStyle = TextEditStyles.Standard;
            // When focus leaves the picker, its edit value is refreshed from the current check
            // states.
            checkedComboBoxSupplier.Leave += (sen, evt) =>
            {
                (sen as CheckedComboBoxEdit).RefreshEditValue();
            };

            // The sync column is shown only when the sync service is enabled in settings. Its
            // Synced value is true when the document's SyncVersion is above zero.
            column_Synced.Visible = SettingManager.UseSyncService;

            // Reload now that the default dates and the supplier list are in place.
            UpdateView();
        }

        /// <summary>
        /// Assigning a different type reloads the grid. Assigning None always reloads, which clears
        /// and hides the view even if the type was already None.
        /// </summary>
        public TelneVik.Data.Models.DocType DocType
        {
            get { return _docType; }
            set
            {
                if (value != _docType || value == Data.Models.DocType.None)
                {
                    _docType = value;
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Binding point for the grid rows. UpdateView assigns a List&lt;Doc&gt; here, or null when
        /// the type is None.
        /// </summary>
        public object DataSource
        {
            get { return DocumentsGridControl.DataSource; }
            set { DocumentsGridControl.DataSource = value; }
        }

        /// <summary>
        /// Exposes the designer's grid view. UpdateView goes through its Columns to reset filters.
        /// </summary>
        public GridView GridView
        {
            get
            {
                return this.DocumentsGridView;
            }
            set
            {
                this.DocumentsGridView = value;
            }
        }

        /// <summary>
        /// Returns the focused grid row as a Doc. The as-cast yields null when the focused row is
        /// not a Doc.
        /// </summary>
        internal TelneVik.Data.Models.Doc GetCurrentDocument()
        {
            Doc focusedRow = DocumentsGridView.GetRow(DocumentsGridView.FocusedRowHandle) as Doc;
            return focusedRow;
        }

        /// <summary>
        /// Returns 0 when no document is focused, otherwise the focused document's ID.
        /// </summary>
        internal int GetCurrentDocumentID()
        {
            Doc d = this.GetCurrentDocument();
            if (d == null)
                return 0;
            else
                return d.ID;
        }

        /// <summary>
        /// Loads the active suppliers into the picker, sorted by TypeID and then by Name. ToList
        /// runs the query inside the using block, so the list stays usable after the data context
        /// is disposed. Any exception is logged and leaves the previous data source in place.
        /// </summary>
        private void PopulateSuppliers()
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    checkedComboBoxSupplier.Properties.DataSource = db.Suppliers.Where(w=> w.IsActive).OrderBy(o => o.TypeID).ThenBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid for the current DocType and filters. Column and label visibility are
        /// set first. Then the query is built and run, and its result replaces DataSource. Any
        /// exception is logged and leaves the rows that were already bound.
        /// </summary>
        public void UpdateView()
        {
            updateView = false;

            // The currency columns follow the UseCurrency setting on every reload.
            DocumentGridColumn_SumBaseCurrency.Visible = gridColumn_SettlementCurrency.Visible = SettingManager.UseCurrency;

            // With no document type, the grid is emptied and the whole control is hidden. A hidden
            // view is also skipped by the reload in onDocumentFormClosed.
            if (DocType == Data.Models.DocType.None)
            {
                DataSource = null;
                this.Visible = false;
                return;
            }


            // Clears any column filter the user set in the grid, so each reload shows every row
            // that was fetched.
            foreach (GridColumn column in this.GridView.Columns)
            {
                column.FilterInfo = new ColumnFilterInfo();
            }

            this.Visible = true;

            // Only income, return-to-supplier and branch documents show the counterparty column,
            // and the supplier picker follows that column. The picker's visibility later decides
            // whether the checked suppliers filter the rows.
            DocumentGridColumn_Supplier.Visible = DocType == Data.Models.DocType.Income || DocType == Data.Models.DocType.ReturnToSupplier || DocType == DocType.Branches;
            if (DocumentGridColumn_Supplier.Visible)
            {
                lblSupplier.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lblSupplier.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // These two columns appear only for revaluation documents. Tag is filled only for
            // revaluation documents: it sums each batch's parent SellPrice times its Quantity. For
            // example, batches of 3 at parent price 10.00 and 2 at 5.00 give 40.00. A batch
            // without a parent batch adds null to the sum.
            DocumentGridColumn_SumCurrent.Visible = DocumentGridColumn_raznitsaPereotsenki.Visible = DocType == Data.Models.DocType.Revaluation;

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Uppercased and trimmed. An empty result turns off the product filter below.
                    string searchText = text_Product.Text.ToUpper().Trim();

                    var query = db.Documents.AsQueryable();

                    // The shared caption and label text read branch for branch documents, supplier
                    // for every other type.
                    switch (DocType)
                    {
                        // ReturnToSupplier and Branches read the same stored TypeID and are told
                        // apart by the supplier's own TypeID. Documents that have no supplier
                        // match neither type.
                        case DocType.ReturnToSupplier:
                            DocumentGridColumn_Supplier.Caption = lblSupplier.Text = "Поставщик";
                            query = query.Where(w => w.TypeID == (int)Data.Models.DocType.ReturnToSupplier && w.Supplier != null && w.Supplier.TypeID == (int)SupplierType.Supplier);
                            break;
                        case DocType.Branches:
                            DocumentGridColumn_Supplier.Caption = lblSupplier.Text = "Филиал";
                            query = query.Where(w => w.TypeID == (int)Data.Models.DocType.ReturnToSupplier && w.Supplier != null && w.Supplier.TypeID == (int)SupplierType.Branch);
                            break;
                        // Every other type is matched directly as its integer value against
                        // TypeID.
                        default:
                            DocumentGridColumn_Supplier.Caption = lblSupplier.Text = "Поставщик";
                            query = query.Where(w => w.TypeID == (int)DocType);
                            break;
                    }
                    // A document passes the date filter when it has no ActivationDate, when it has
                    // no Date, when the checkbox is off, or when its Date's day lies between
                    // deFrom and deTill inclusive. So documents that are not activated always
                    // show. For example, with the range 8th to 15th, an activated document dated
                    // the 20th is dropped but an unactivated one is kept. Non-empty search text
                    // must be a prefix of a batch's product name, batch barcode or product
                    // Barcodes.
                    var items = query.Where(doc =>
                        (doc.ActivationDate == null
                        || doc.Date == null
                        || !check_DateFilterEnabled.Checked
                        || (check_DateFilterEnabled.Checked && doc.Date.Value.Date >= deFrom.DateTime.Date && doc.Date.Value.Date <= deTill.DateTime.Date))
                        && (
                        searchText == ""
                        || doc.DocumentBatches.Any(a => a.Product.Name.StartsWith(searchText))
                        || doc.DocumentBatches.Any(a => a.Barcode != null && a.Barcode.StartsWith(searchText))
                        ||  doc.DocumentBatches.Any(a => a.Product.Barcodes != null && a.Product.Barcodes.StartsWith(searchText))))
                        
                    .Select(
                            doc => new Doc
                            {
                                ID = doc.ID,
                                Number = doc.Number,
                                SupplierName = doc.Supplier.Name,
                                SupplierID = doc.SupplierID,
                                Date = doc.Date,
                                ActivationDate = doc.ActivationDate,
                                SellPrice = doc.SellAmount,
                                BasePrice = doc.BaseAmount,
                                SettlementCurrency = doc.SettlementCurrency,
                                BaseCurrencyPrice = doc.BaseCurrencyAmount,
                                Notes = doc.Notes,
                                Synced = doc.SyncVersion > 0,
                                Tag = doc.TypeID != (int)Data.Models.DocType.Revaluation ? (decimal?)null : doc.DocumentBatches.Sum(s => s.ParentDocumentBatch != null ? s.ParentDocumentBatch.SellPrice * (decimal?)s.Quantity : null),

                            }
                        );
                    

                    // Suppliers filter the rows only while the picker is shown. With nothing
                    // checked, all suppliers pass. The filter is added to the same query before it
                    // runs.
                    if (lblSupplier.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        var selIDs = checkedComboBoxSupplier.Properties.Items.GetCheckedValues();
                        if (selIDs != null && selIDs.Count > 0)
                        {
                            items = items.Where(w => selIDs.Contains(w.SupplierID));
                        }

                    }

                    // ToList runs the query while the data context is still open. BestFitColumns
                    // then sizes the columns to the new rows.
                    DataSource = items.ToList();
                    GridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Income, revaluation, return-to-supplier and branch documents are first created in a
        /// modal dialog. The document form opens, and updateView is set so the grid reloads when
        /// that form closes, only if the dialog returns OK with a DocumentId. Write-off and
        /// inventory forms open directly with a null ID. Other types do nothing.
        /// </summary>
        public void AddDocument()
        {
            switch (DocType)
            {
                case DocType.Income:

                    var incomeForm = new TelneVik.BackOffice.DocumentForms.IncomeNewEditForm(null);
                    if (incomeForm.ShowDialog() == DialogResult.OK)
                    {
                        if (incomeForm.DocumentId.HasValue)
                        {
                            updateView = true;
                            InComeDocumentForm incomeDocForm = new InComeDocumentForm(incomeForm.DocumentId.Value);
                            incomeDocForm.FormClosed += onDocumentFormClosed;
                            this.openedInComeForms.Add(incomeDocForm);
                            incomeDocForm.Show();
                        }
                    }
                    break;
                case DocType.Revaluation:
                    var revaluationForm = new TelneVik.BackOffice.DocumentForms.RevaluationNewEditForm(null);
                    if (revaluationForm.ShowDialog() == DialogResult.OK)
                    {
                        if (revaluationForm.DocumentId.HasValue)
                        {
                            updateView = true;
                            RevaluationDocumentForm frmRevaluaitonForm = new RevaluationDocumentForm(revaluationForm.DocumentId.Value);
                            frmRevaluaitonForm.FormClosed += this.onDocumentFormClosed;
                            this.openedRevaluationForms.Add(frmRevaluaitonForm);
                            frmRevaluaitonForm.Show();
                        }
                    }
                    break;
                case DocType.WriteOff:

                    WriteOffDocumentForm writeOffForm = new WriteOffDocumentForm(null);
                    writeOffForm.FormClosed += this.onDocumentFormClosed;
                    this.openedWriteOffForms.Add(writeOffForm);
                    writeOffForm.Show();
                    break;
                case DocType.Inventory:
                    InventoryDocumentForm inventoryForm = new InventoryDocumentForm(null);
                    inventoryForm.FormClosed += this.onDocumentFormClosed;
                    this.openedInventoryForms.Add(inventoryForm);
                    inventoryForm.Show();
                    break;
                case DocType.ReturnToSupplier:
                    var suplierForm = new TelneVik.BackOffice.DocumentForms.ReturnNewEditForm(null);
                    if (suplierForm.ShowDialog() == DialogResult.OK)
                    {
                        if (suplierForm.DocumentId.HasValue)
                        {
                            updateView = true;
                            ReturnToSupplierDocumentForm returnToSupplierForm = new ReturnToSupplierDocumentForm(suplierForm.DocumentId.Value);
                            returnToSupplierForm.FormClosed += this.onDocumentFormClosed;
                            this.openedReturnSuppliresForms.Add(returnToSupplierForm);
                            returnToSupplierForm.Show();
                        }
                    }
                    break;
                case DocType.Branches:
                    var moveToForm = new TelneVik.BackOffice.DocumentForms.MoveToNewEditForm(null);
                    if (moveToForm.ShowDialog() == DialogResult.OK)
                    {
                        if (moveToForm.DocumentId.HasValue)
                        {
                            updateView = true;
                            MoveToDocumentForm frmMoveToForm = new MoveToDocumentForm(moveToForm.DocumentId.Value);
                            frmMoveToForm.FormClosed += this.onDocumentFormClosed;
                            this.openedMoveToForms.Add(frmMoveToForm);
                            frmMoveToForm.Show();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the focused document in the form for the current type. If a form for the same ID
        /// is already tracked, it is activated instead of opening a second one. New forms are added
        /// to the matching list with onDocumentFormClosed attached.
        /// </summary>
        public void EditDocument()
        {
            int DocumentID = 0;
            switch (DocType)
            {
                case DocType.Income:
                    DocumentID = GetCurrentDocumentID();
                    InComeDocumentForm openedInComeForm = this.GetOpenedInComeFormByDocumentID(DocumentID);
                    if (openedInComeForm == null)
                    {
                        openedInComeForm = new InComeDocumentForm(DocumentID);
                        this.openedInComeForms.Add(openedInComeForm);
                        openedInComeForm.FormClosed += onDocumentFormClosed;
                        openedInComeForm.Show();
                    }
                    else
                        openedInComeForm.Activate();

                    break;
                case DocType.Revaluation:
                    DocumentID = GetCurrentDocumentID();
                    RevaluationDocumentForm openedRevaluationForm = this.GetOpenedRevaluationFormByDocumentID(DocumentID);
                    if (openedRevaluationForm == null)
                    {
                        openedRevaluationForm = new RevaluationDocumentForm(DocumentID);
                        this.openedRevaluationForms.Add(openedRevaluationForm);
                        openedRevaluationForm.FormClosed += onDocumentFormClosed;
                        openedRevaluationForm.Show();
                    }
                    else
                        openedRevaluationForm.Activate();

                    break;
                case DocType.WriteOff:
                    DocumentID = GetCurrentDocumentID();

                    WriteOffDocumentForm openedWriteOffForm = this.GetOpenedWriteOffFormByDocumentID(DocumentID);
                    if (openedWriteOffForm == null)
                    {
                        openedWriteOffForm = new WriteOffDocumentForm(DocumentID);
                        this.openedWriteOffForms.Add(openedWriteOffForm);
                        openedWriteOffForm.FormClosed += onDocumentFormClosed;
                        openedWriteOffForm.Show();
                    }
                    else
                        openedWriteOffForm.Activate();
                    break;
                case DocType.Inventory:
                    DocumentID = GetCurrentDocumentID();

                    InventoryDocumentForm openedInventoryForm = this.GetOpenedInventoryFormByDocumentID(DocumentID);
                    if (openedInventoryForm == null)
                    {
                        openedInventoryForm = new InventoryDocumentForm(DocumentID);
                        openedInventoryForm.FormClosed += onDocumentFormClosed;
                        this.openedInventoryForms.Add(openedInventoryForm);
                        openedInventoryForm.Show();
                    }
                    else
                        openedInventoryForm.Activate();
                    break;
                case DocType.ReturnToSupplier:
                    DocumentID = GetCurrentDocumentID();

                    ReturnToSupplierDocumentForm openedReturnSupplierForm = this.GetOpenedReturnSuplierFormByDocumentID(DocumentID);
                    if (openedReturnSupplierForm == null)
                    {
                        openedReturnSupplierForm = new ReturnToSupplierDocumentForm(DocumentID);
                        openedReturnSupplierForm.FormClosed += onDocumentFormClosed;
                        this.openedReturnSuppliresForms.Add(openedReturnSupplierForm);
                        openedReturnSupplierForm.Show();
                    }
                    else
                        openedReturnSupplierForm.Activate();
                    break;
                case DocType.Branches:

                    DocumentID = GetCurrentDocumentID();

                    MoveToDocumentForm openedMoveToForm = this.GetOpenedMoveToDocumentID(DocumentID);
                    if (openedMoveToForm == null)
                    {
                        openedMoveToForm = new MoveToDocumentForm(DocumentID);
                        openedMoveToForm.FormClosed += onDocumentFormClosed;
                        this.openedMoveToForms.Add(openedMoveToForm);
                        openedMoveToForm.Show();
                    }
                    else
                        openedMoveToForm.Activate();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Deletes only when a document is focused, is not activated, the user confirms, it still
        /// exists in the database and it has no batches. Each of the first two failed checks, and a
        /// document with batches, shows a warning.
        /// </summary>
        public void DeleteDocument()
        {
            Doc d = GetCurrentDocument();

            if (d == null)
            {
                MessageBox.Show("Не выбран документ для удаления.", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (d.ActivationDate != null)
            {
                MessageBox.Show(string.Format("Документ № {0} уже активирован.\r\nНельзя удалить активный документ.", d.Number), "Документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(string.Format("Вы уверены удалить \"Документ № {0}\"?", d.Number), "Документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    using (var db = Program.GetDboDataContext())
                    {
                        // The record is read again by ID because the grid holds projected Doc
                        // objects, which are not entities the context can delete. If it no longer
                        // exists, nothing is deleted but the grid still reloads.
                        var doc = db.Documents.SingleOrDefault(s => s.ID == d.ID);

                        if (doc != null)
                        {
                            if (doc.DocumentBatches.Count > 0)
                            {
                                MessageBox.Show(string.Format("Документ № {0} содержит несколько товаров.\r\nУдалите товары в документе.", d.Number), "Документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                db.Documents.DeleteOnSubmit(doc);
                                db.SubmitChanges();
                            }
                        }

                        this.UpdateView();
                    }

                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Double-clicking a row opens the focused document, the same as pressing Enter.
        /// </summary>
        private void DocumentsGridView_DoubleClick(object sender, EventArgs e)
        {
            EditDocument();
        }

        /// <summary>
        /// Removes the closed form from its tracking list, then reloads the grid when needed.
        /// Senders that are not XtraForm are ignored.
        /// </summary>
        private void onDocumentFormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(sender is XtraForm))
                return;

            if (sender is InComeDocumentForm)
            {
                lock (openedInComeForms)
                {
                    this.openedInComeForms.Remove((sender as InComeDocumentForm));
                }
            }
            else if (sender is RevaluationDocumentForm)
            {
                lock (openedRevaluationForms)
                {
                    this.openedRevaluationForms.Remove((sender as RevaluationDocumentForm));
                }
            }
            else if (sender is InventoryDocumentForm)
            {
                lock (openedInventoryForms)
                {
                    this.openedInventoryForms.Remove((sender as InventoryDocumentForm));
                }
            }
            else if (sender is WriteOffDocumentForm)
            {
                lock (openedWriteOffForms)
                {
                    this.openedWriteOffForms.Remove((sender as WriteOffDocumentForm));
                }
            }
            else if (sender is ReturnToSupplierDocumentForm && !(sender is MoveToDocumentForm))
            {
                // MoveToDocumentForm instances are kept out of this branch, so a move form is
                // removed from openedMoveToForms below even if it also is a
                // ReturnToSupplierDocumentForm.
                lock (openedReturnSuppliresForms)
                {
                    this.openedReturnSuppliresForms.Remove((sender as ReturnToSupplierDocumentForm));
                }
            }
            else if (sender is MoveToDocumentForm)
            {
                lock (openedMoveToForms)
                {
                    this.openedMoveToForms.Remove((sender as MoveToDocumentForm));
                }
            }

            // Reloads when the form closed with DialogResult.Yes, or when a document was added
            // since the last reload. A hidden view, as with DocType None, is not reloaded.
            if ((sender as XtraForm).DialogResult == DialogResult.Yes || updateView)
            {
                if (this.Visible)
                    this.UpdateView();
            }
        }

        /// <summary>
        /// Returns the first tracked form whose DocumentId equals the given ID, or null if none
        /// matches. The lookups for revaluation, return and move forms work the same way.
        /// </summary>
        private InComeDocumentForm GetOpenedInComeFormByDocumentID(int DocumentID)
        {
            lock (openedInComeForms)
            {
                foreach (var form in openedInComeForms)
                {
                    if (form.DocumentId == DocumentID)
                        return form;
                }
            }
            return null;
        }

        private RevaluationDocumentForm GetOpenedRevaluationFormByDocumentID(int DocumentID)
        {
            lock (openedRevaluationForms)
            {
                foreach (var form in openedRevaluationForms)
                {
                    if (form.DocumentId == DocumentID)
                        return form;
                }
            }
            return null;
        }

        private WriteOffDocumentForm GetOpenedWriteOffFormByDocumentID(int DocumentID)
        {
            lock (openedWriteOffForms)
            {
                foreach (var form in openedWriteOffForms)
                {
                    // Forms opened for a new document have no ID and are skipped, so they never
                    // match a lookup.
                    if (form.DocumentID.HasValue)
                    {
                        if (form.DocumentID.GetValueOrDefault(-1) == DocumentID)
                            return form;
                    }
                }
            }
            return null;
        }

        private InventoryDocumentForm GetOpenedInventoryFormByDocumentID(int DocumentID)
        {
            lock (openedInventoryForms)
            {
                foreach (var form in openedInventoryForms)
                {
                    // Same rule as for write-off forms: an inventory form without an ID is never
                    // returned.
                    if (form.DocumentID.HasValue)
                    {
                        if (form.DocumentID.GetValueOrDefault(-1) == DocumentID)
                            return form;
                    }
                }
            }
            return null;
        }

        private ReturnToSupplierDocumentForm GetOpenedReturnSuplierFormByDocumentID(int DocumentID)
        {
            lock (openedReturnSuppliresForms)
            {
                foreach (var form in openedReturnSuppliresForms)
                {
                    if (form.DocumentId == DocumentID)
                        return form;
                }
            }
            return null;
        }

        private MoveToDocumentForm GetOpenedMoveToDocumentID(int DocumentID)
        {
            lock (openedMoveToForms)
            {
                foreach (var form in openedMoveToForms)
                {
                    if (form.DocumentId == DocumentID)
                        return form;
                }
            }
            return null;
        }

        private void DocumentsGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the grid opens the focused document.
            if (e.KeyCode == Keys.Return)
            {
                EditDocument();
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.UpdateView();
        }

        private void checkedComboBoxSupplier_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the OK button added in the designer reloads the supplier list. The dropdown
            // button keeps its default behaviour.
            if (e.Button.Kind == ButtonPredefines.OK)
            {
                PopulateSuppliers();
            }
        }

        private void check_DateFilterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only makes the date editors read-only. UpdateView separately skips the
            // date range while the box is unchecked.
            deFrom.ReadOnly = deTill.ReadOnly = !check_DateFilterEnabled.Checked;
        }

        /// <summary>
        /// A scanned barcode becomes the product search text. The reload then matches it as a
        /// prefix of batch barcodes, product barcodes or product names.
        /// </summary>
        public void HandleBarcode(string barcode)
        {
            text_Product.Text = barcode;
            UpdateView();
        }

        /// <summary>
        /// Clicking the sync checkbox offers to resynchronize the focused document. Nothing happens
        /// if the document is gone or has a null SyncTime. Otherwise, after a Yes, its SyncTime is
        /// cleared and saved and the grid reloads.
        /// </summary>
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            Doc d = GetCurrentDocument();
            if (d == null)
            {
                MessageBox.Show("Не выбран документ", "Документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var doc = db.Documents.SingleOrDefault(s => s.ID == d.ID);

                    if (doc == null || doc.SyncTime == null)
                    {
                        return;
                    }

                    // Any answer other than Yes, Cancel included, leaves the document unchanged.
                    if (MessageBox.Show("Вы уверены заново синхронизировать \'Документ № " + d.Number + "\'?", "Документ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    doc.SyncTime = null;

                    db.SubmitChanges();

                    this.UpdateView();
                }

            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Prints the grid as it is shown. Columns are fitted to their content and print auto-width
        /// is turned off so those widths are kept. The page is A4 landscape with margins of 10
        /// hundredths of an inch and is scaled to one page wide. The result opens in a ribbon
        /// preview that uses the grid's look and feel.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            DocumentsGridView.BestFitColumns();

            DocumentsGridView.OptionsPrint.AutoWidth = false;

            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());

                printableComponentLink1.Component = DocumentsGridControl;
                printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                printableComponentLink1.Landscape = true;
                printableComponentLink1.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
                printableComponentLink1.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                printableComponentLink1.CreateDocument();
                new PrintTool(printableComponentLink1.PrintingSystem).ShowRibbonPreview(DocumentsGridControl.LookAndFeel);
        }

    }


}
