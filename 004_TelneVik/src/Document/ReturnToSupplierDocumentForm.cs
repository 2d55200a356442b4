/*
 * Shows one return-to-supplier document and its lines, and lets the user change them until the
 * document is activated. On Shown the form loads the document header, then its lines as DocBatch
 * rows, into a banded grid. Each toolbar handler opens a short-lived data context and writes
 * straight to the database. Adding lines deactivates the parent batches they come from; deleting a
 * line or activating the document reactivates them. Activation also takes the returned quantities
 * off the parent batches' stock. The doc field is re-read by several handlers, and isChanged
 * records any write so that closing reports DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Report.Reports.Documents;
using DevExpress.XtraGrid.Views.BandedGrid;
using Payment = TelneVik.Data.Payment;
using Session = TelneVik.Framework.Session;
using Keys = System.Windows.Forms.Keys;

namespace TelneVik.Document
{
	public partial class ReturnToSupplierDocumentForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Id passed by the caller; PopulateDocument looks the document up by it.
		/// </summary>
		public int DocumentId { get; private set; }
		/// <summary>
		/// Last Document entity read from the database. Several handlers replace it with a fresh
		/// read. It stays null when the lookup fails, and UpdateEnables then hides every editing
		/// action.
		/// </summary>
		private TelneVik.Data.Document doc;
		/// <summary>
		/// Set true after any successful write; FormClosing turns it into the form's DialogResult.
		/// </summary>
		private bool isChanged;
		private BarcodeReader barcodeReader;

        public ReturnToSupplierDocumentForm(int docId)
		{
			InitializeComponent();
			Icon = Session.GetAppIcon;
			this.DocumentId = docId;

			// The reader is bound to this form and sends each scanned code to HandleBarcode.
			this.barcodeReader = new BarcodeReader(this);
            this.barcodeReader.BarcodeHandler = this.HandleBarcode;

			SettingManager.SetGridViewSettings(this.view);

			// With currency support off, the currency and rate fields are hidden, though
			// PopulateDocument still fills them.
			if (!TelneVik.Framework.Configuration.SettingManager.UseCurrency)
			{
				layoutControlItem_Currency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItem_CurrencyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		// * * *
		// * producing functions
		// * * *

		private void PopulateDocument()
		{
			// Any exception is logged and not rethrown. The finally block still runs
			// UpdateEnables, so a failed load leaves the editing actions hidden when doc is null.
			try
			{
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// Only documents of the form's type (TypeID 8 for a return) open here. Any other
					// id shows the warning and closes with DialogResult.No.
					doc = dbo.Documents.FirstOrDefault(f => f.ID == this.DocumentId && f.TypeID == TypeID);

					if (doc == null)
					{
						MessageBox.Show("Невозможно найти текущий документ в базе данных.", this.Text
							, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// No document matched the id and type, so the caller receives
						// DialogResult.No.
						DialogResult = DialogResult.No;
						return;
					}

					this.txtDocumentNumber.Text = doc.Number;
					this.dateEditDocumentDate.EditValue = doc.Date;
					// A document without a supplier gives null text, so the editor shows its
					// NullText prompt.
					this.lookUpEditSuppliers.Text = doc.Supplier?.Name;
					this.lup_SettlementCurrency.Text = doc.SettlementCurrency;
					this.spin_CurrencyRate.Value = doc.CurrencyRate;

					// The grid layout is stored per settlement currency; a document settled in UZS
					// uses the key "ReturnToSupplierDocumentForm_UZS".
					SettingManager.SetLayout("ReturnToSupplierDocumentForm_" + doc?.SettlementCurrency, this.view);


					this.SetNotes(doc.Notes);
				}
			}
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            finally
            {
                this.UpdateEnables();
            }
		}

		private void UpdateEnables()
		{
			// Editing is allowed only while a document is loaded and has no ActivationDate. Once
			// it is activated, the add, delete, edit and activate items are hidden and the grid
			// becomes read-only.
			bool enabled = doc != null && doc.ActivationDate.HasValue == false;

			menu_AddItem.Visibility = barAddButton.Visibility = this.button_AddWithoutFilter.Visibility = barDeleteButton.Visibility = this.button_EditDocument.Visibility = enabled.ToVisibility();
			button_Activate.Visibility = enabled.ToVisibility();
			// The parent-stock column only matters while quantities can still change, so it is
			// shown only then.
			this.colProductQuantity.Visible = enabled;
			this.view.OptionsBehavior.ReadOnly = !enabled;
			this.view.OptionsBehavior.Editable = enabled;
			// Runs after the general settings above, so its changes take precedence.
			this.UpdateEnablesByType();
		}

		/// <summary>
		/// Reads the activation state from the database instead of the cached doc, so activation
		/// done elsewhere is still seen. When the document is activated it shows the warning itself
		/// and returns true.
		/// </summary>
		private bool IsDocActivated()
		{
			// dbo Data
			using (dboDataContext dbo = Program.GetDboDataContext())
			{
				if (dbo.Documents.Any(a => a.ID == this.doc.ID && a.ActivationDate.HasValue))
				{
					MessageBox.Show("Документ уже активирован.", this.Text,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);

					return true;
				}
			}
			// end dbo data

			return false;
		}

		private void ReturnToSupplierDocumentForm_Load(object sender, EventArgs e)
		{
			this.grid.Focus();
		}

		/// <summary>
		/// Loading happens on Shown. PopulateDocumentBatchs returns at once if PopulateDocument
		/// found no document.
		/// </summary>
		private void WriteOffDocumentForm_Shown(object sender, EventArgs e)
		{
			// populate document
			this.PopulateDocument();
			this.PopulateDocumentBatchs();
			this.view.BestFitColumns();
		}

		/// <summary>
		/// The caller gets Yes if anything was written during the session and No otherwise.
		/// </summary>
		private void WriteOffDocumentForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (isChanged)
			{
				DialogResult = DialogResult.Yes;
			}
			else
			{
				DialogResult = DialogResult.No;
			}
		}

		/// <summary>
		/// Escape closes the form, and the key is still passed to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				this.Close();
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		// * * *
		// * Document Batch
		// * * *

		private void DocumentBatchGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
		{
			// Detail levels get a copy of the main view's settings, with the group panel turned
			// off.
			BandedGridView view = new BandedGridView(this.grid);
			view.Assign(this.view, true);
            view.OptionsView.ShowGroupPanel = false;
            e.DefaultView = view;
		}

		private void PopulateDocumentBatchs()
		{
			if (doc == null)
			{
				return;
			}

			try
			{
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// Lines are ordered by ID, so rows keep the order in which they were inserted.
					IOrderedQueryable<DocumentBatch> query = dbo.DocumentBatches
						.Where(docBatch => docBatch.DocumentID == doc.ID)
						.OrderBy(docBatch => docBatch.ID);

					// Quantity is cast through int, so the grid holds whole numbers. BatchQuantity
					// is the parent batch's current stock, or 0 when the line has no parent or the
					// parent has no stock batch.
					var documentBatchList = query.Select(docBatch => new DocBatch
					{
						ID = docBatch.ID,
						ActivationDate = docBatch.ActivationDate,
						Barcode = docBatch.Barcode,
						FactoryPrice = docBatch.FactoryPrice,
						BasePrice = docBatch.BasePrice,
						Weight = docBatch.Weight,
						Volume = docBatch.Volume,
						CertificateNumber = docBatch.CertificateNumber,
						CertificateSeries = docBatch.CertificateSeries,
						CerttificateDate = docBatch.CerttificateDate,
						CountryID = docBatch.CountryID,
						CountryName = docBatch.Country.Name,
						ExpireDate = docBatch.ExpireDate,
						FactoryID = docBatch.FactoryID,
						FactoryName = docBatch.Factory.Name,
						ProductID = docBatch.ProductID,
						ProductCode = docBatch.Product.Code,
						ProductName = docBatch.Product.Name,
						Modification = docBatch.Modification,
						Quantity = (decimal)((int)docBatch.Quantity),
						SellPrice = docBatch.SellPrice,
						WholeSellPrice = docBatch.WholeSellPrice,
						UnitID = docBatch.UnitID,
						UnitName = docBatch.Unit.Name,
						ParentID = docBatch.ParentID,
						ParentActivationDate = docBatch.ParentDocumentBatch != null ? docBatch.ParentDocumentBatch.ActivationDate : null,
						BatchQuantity = (docBatch.ParentDocumentBatch != null && docBatch.ParentDocumentBatch.Batch != null ? docBatch.ParentDocumentBatch.Batch.CurrentQuantity : 0),
						PieceUnitName = docBatch.Product.PieceUnit.Name,
						PieceValue = docBatch.Product.PieceQuantity
					}).ToList();

					// Values are rescaled by the product's PieceQuantity. With PieceValue 10, a
					// BasePrice of 1.5 becomes 15.00 and stock of 25 becomes a BatchQuantity of
					// 2.5.
					foreach (DocBatch batch in documentBatchList)
					{
						if (batch.BasePrice.HasValue)
						{
							batch.BasePrice = Math.Round(batch.BasePrice.Value * batch.PieceValue, 2);
						}
						batch.SellPrice = Math.Round(batch.SellPrice.Value * batch.PieceValue, 2);
						if (batch.WholeSellPrice.HasValue)
						{
							batch.WholeSellPrice = Math.Round(batch.WholeSellPrice.Value * batch.PieceValue, 2);
						}
						// The unscaled stock is kept in Quantity2 before division, because
						// CellValueChanged caps Quantity against it.
						batch.Quantity2 = batch.BatchQuantity;
						batch.BatchQuantity = Math.Round(batch.BatchQuantity.Value / batch.PieceValue, 2);
					}

					// HandleBarcode expects the source to be this List<DocBatch> and does nothing
					// with any other source.
					this.grid.DataSource = documentBatchList;
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}

		private void AddNewDocumentBatchs(IEnumerable<int> ParentDocumentBatchsID)
		{
			// test if document is activated
			try
			{
				// An activated document takes no new lines. If the check throws, the error is
				// logged and the method goes on as if the document were not activated.
				if (IsDocActivated())
				{
					return;
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
			// end test if document is activated

			// if document is null exit
			if (doc == null)
			{
				return;
			}

			// Count() enumerates the ids once. A null or empty selection writes nothing.
			if (ParentDocumentBatchsID == null || ParentDocumentBatchsID.Count() == 0)
			{
				return;
			}

			try
			{
				// show wait form
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Framework.WaitForm1), false, false, false);

				// dbo Data
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// Every insert and parent change is held by a single SubmitChanges inside this
					// scope. Any exception skips Complete, so the scope rolls back.
					using (TransactionScope transaction = new TransactionScope(
						TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
					{
						foreach (int parentBatchId in ParentDocumentBatchsID)
						{
							// get parent batch
							DocumentBatch parentBatch = dbo.DocumentBatches
								.Where(item => item.ID == parentBatchId).FirstOrDefault();

							// A parent that no longer exists, or has no stock batch, is skipped
							// without a message.
							if (parentBatch == null || parentBatch.Batch == null)
								continue;

							// check products in cheque 
							// if exists display error message
							// else add parent batch to grid
							IQueryable<int> ids = dbo.ChequeBaskets
								.Where(b => b.DocumentBatchID == parentBatch.ID && b.Cheque.IsPaid == false)
								.Select(b => b.ChequeID);
							// The product is still in an unpaid cheque, and only the first such
							// cheque id is reported. Answering Yes skips this parent. Answering No
							// stops the loop, but lines queued for earlier parents are still
							// submitted below.
							if (ids.Any())
							{
								int id = ids.First();
								if (MessageBox.Show(
									string.Format("Удалите {0} из чека {1}. Продолжать без этого товара?",
										parentBatch.Product.Name, id), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
										!= DialogResult.Yes)
								{
									break;
								}
								else
								{
									continue;
								}
							}

							// add parent batch to grid
							parentBatch.Batch.IsActive = false;
							// The parent stays inactive while it is held by this unactivated
							// return. Deleting the line or activating the document sets it active
							// again.
							parentBatch.IsActive = false;

							// add new DocumentBatch
							DocumentBatch docBatch = new DocumentBatch
							{
								ParentID = parentBatch.ID,
								Barcode = parentBatch.Barcode,
								FactoryPrice = parentBatch.FactoryPrice,
								BasePrice = parentBatch.BasePrice,
								CertificateNumber = parentBatch.CertificateNumber,
								CertificateSeries = parentBatch.CertificateSeries,
								CerttificateDate = parentBatch.CerttificateDate,
								CountryID = parentBatch.CountryID,
								DocumentID = doc.ID,
								ExpireDate = parentBatch.ExpireDate,
								FactoryID = parentBatch.FactoryID,
								IsActive = false,
								ProductID = parentBatch.ProductID,
								Modification = parentBatch.Modification,
								Quantity = parentBatch.Batch.CurrentQuantity,
								SellPrice = parentBatch.SellPrice,
								WholeSellPrice = parentBatch.WholeSellPrice,
								UnitID = parentBatch.UnitID,
								SupplierID = parentBatch.SupplierID,
								IsImport = parentBatch.IsImport,
								Notes = parentBatch.Notes,

								SettlementCurrency = parentBatch.SettlementCurrency,
								CurrencyRate = parentBatch.CurrencyRate,
								BaseCurrencyPrice = parentBatch.BaseCurrencyPrice
							};

							dbo.DocumentBatches.InsertOnSubmit(docBatch);
						}

						// Commits all queued inserts at once; isChanged is set only after the
						// scope completes.
						dbo.SubmitChanges();
						transaction.Complete();
					}
					// end transaction
					isChanged = true;
				}
				// end dbo data

				this.PopulateDocumentBatchs();
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
			finally
			{
				// The wait form is closed even when adding fails.
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
			}
		}

		/// <summary>
		/// Runs after each grid edit and corrects the quantity before saving it.
		/// </summary>
		private void DocumentBatchGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
            var row = this.view.GetRow(e.RowHandle) as DocBatch;
			if (row == null)
			{
				return;
			}

			if (row.Quantity < 0)
			{
				// A negative entry becomes positive, so -4 is stored as 4.
				row.Quantity = Math.Abs(row.Quantity ?? Math.Abs(0));
			}
			else if (row.Quantity > row.Quantity2 && docType != DocType.Inventory)
			{
				// Outside inventory documents, the quantity is capped at the parent's stock in
				// Quantity2. With Quantity2 = 25, an entry of 30 becomes 25.
				row.Quantity = row.Quantity2 ?? 0;
			}

			// The view is refreshed so any corrected value shows before the save.
			this.view.RefreshData();

			// save data
            SaveDocumentBatch(row);
        }

        /// <summary>
        /// Writes one row's quantity back to its database line. The row is re-read first, and
        /// nothing is written if the line is gone or its document is already activated. The (int)
        /// cast truncates, so 2.9 is stored as 2. Errors are logged only, and isChanged is not set
        /// here.
        /// </summary>
        private void SaveDocumentBatch(TelneVik.Data.Models.DocBatch docBatch)
        {
            if (docBatch == null)
            {
                return;
            }

            // save document batch
            try
            {
                // dbo Data
                using (dboDataContext dbo = Program.GetDboDataContext())
                {
                    DocumentBatch dbBatch = dbo.DocumentBatches.FirstOrDefault(f => f.ID == docBatch.ID);
                    if (dbBatch == null || dbBatch.Document.ActivationDate.HasValue)
                    {
                        return;
                    }

                    dbBatch.Quantity = (int)docBatch.Quantity.Value;
                    dbo.SubmitChanges(); // SubmitChanges

                }
                // end dbo data

            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            
        }
	
		// * * *
		// * Document Batch Actions
		// * * *

		private void barAddButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Picks active batches as of the document date, or its creation date when there is
			// none, limited to the document's supplier. Only a Yes result adds lines.
			ActiveBatchSelectionForm form = new ActiveBatchSelectionForm(doc.Date ?? doc.CreatedDate, doc.SupplierID, false, null, true);
			if (form.ShowDialog() == DialogResult.Yes)
			{
				this.AddNewDocumentBatchs(form.SelectedDocumentBatchsID);
			}
		}

		private void button_AddWithoutFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same as the filtered add, but with no supplier limit, so batches of every supplier
			// can be picked.
			ActiveBatchSelectionForm form = new ActiveBatchSelectionForm(doc.Date ?? doc.CreatedDate, null, false, null, true);
			if (form.ShowDialog() == DialogResult.Yes)
			{
				this.AddNewDocumentBatchs(form.SelectedDocumentBatchsID);
			}
		}

		private void barDeleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selectedHandles = this.view.GetSelectedRows();

			if (selectedHandles == null || selectedHandles.Length == 0)
			{
				MessageBox.Show("Не выбран товар для удаления.", this.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}

			// Asks for confirmation with the number of selected rows.
			if (MessageBox.Show(string.Format("Вы уверены удалить \"{0}\" товаров?", selectedHandles.Length), this.Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			bool changed = false;
			try
			{
				// transaction
				using (TransactionScope transaction = new TransactionScope(
					TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
				{
					// dbo Data
					using (dboDataContext dbo = Program.GetDboDataContext())
					{
						foreach (int handle in selectedHandles)
						{
							DocBatch docBatch = this.view.GetRow(handle) as DocBatch;

							// find current docBatch
							DocumentBatch batchToDelete = dbo.DocumentBatches.FirstOrDefault(f => f.ID == docBatch.ID);

							// A missing or already-activated line leaves the whole method here.
							// Deletions queued earlier in this loop are never submitted, the scope
							// ends without Complete, and the grid is not reloaded.
							if (batchToDelete == null || batchToDelete.Document.ActivationDate.HasValue)
							{
								return;
							}

							// find parent docBatch
							DocumentBatch parentBatch = dbo.DocumentBatches.SingleOrDefault(s => s.ID == docBatch.ParentID);
							if (parentBatch == null)
							{
								throw new Exception("Невозможно удалить этот товар.");
							}

							// update parent
							if (parentBatch.Batch != null)
							{
								// Reverses the deactivation done when the line was added.
								parentBatch.Batch.IsActive = true;
							}
							parentBatch.IsActive = true;

							// delete
							dbo.DocumentBatches.DeleteOnSubmit(batchToDelete);

							changed = isChanged = true;
						}
						// All deletions and parent updates are submitted together, then committed
						// by Complete.
						dbo.SubmitChanges();

					}
					transaction.Complete(); // close transaction

				}

			}
			catch (TransactionAbortedException ex)
			{
				// A transaction abort, for example after the ten-minute timeout, is shown to the
				// user rather than only logged.
				MessageBox.Show(ex.Message, this.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}

			// The grid is reloaded only when at least one line was queued for deletion and the
			// method got this far.
			if( changed )
				this.PopulateDocumentBatchs();
		}

		// * *
		// Refresh
		// * *

		private void button_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Re-reads the header and then the lines, so toolbar visibility and the grid both
			// reflect the database.
			this.PopulateDocument();
			this.PopulateDocumentBatchs();
			this.view.BestFitColumns();
		}

		// * *
		// Edit Document
		// * *

		private void button_EditDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.doc == null)
			{
				return;
			}

			// The document is re-read only after the edit form returns OK.
			TelneVik.BackOffice.DocumentForms.ReturnNewEditForm form = new TelneVik.BackOffice.DocumentForms.ReturnNewEditForm(this.doc);
			if (form.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// edit
			try
			{
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// Reloaded so that the supplier and rate below are the stored values.
					this.doc = dbo.Documents.First(f => f.ID == this.doc.ID);
					if (this.doc.ActivationDate.HasValue)
					{
						// Activated documents keep their lines unchanged, and no refresh happens.
						return;
					}

					// Copies the document's supplier and rate to every line. When the rate
					// changes, BasePrice is rebuilt from BaseCurrencyPrice: 12.5 × 12000 gives
					// 150000.
					foreach (DocumentBatch docBatch in dbo.DocumentBatches.Where(w => w.DocumentID == this.doc.ID).ToList())
					{
						// Suppliers
						if (this.doc.SupplierID != docBatch.SupplierID)
						{
							docBatch.SupplierID = this.doc.SupplierID;
						}
						// CurrencyRate
						if (this.doc.CurrencyRate != docBatch.CurrencyRate)
						{
							docBatch.CurrencyRate = this.doc.CurrencyRate;
							if (docBatch.BaseCurrencyPrice.HasValue)
							{
								docBatch.BasePrice = docBatch.BaseCurrencyPrice.Value * docBatch.CurrencyRate;
							}
						}
					}

					dbo.SubmitChanges();
				}

				// restore isChanged
				isChanged = true;

				// Clicking Refresh reloads the header, the lines and the toolbar state.
				this.button_Refresh.PerformClick();
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}

		// * * *
		// * Activate
		// * * *

		private void button_Activate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// post editor
			this.view.PostEditor();

			// The PostEditor call before this line commits any open cell edit, so CellValueChanged
			// saves that quantity before activation reads the lines.
			IEnumerable<DocBatch> source = this.view.DataSource as IEnumerable<DocBatch>;

			if (source == null || source.Count() == 0)
			{
				MessageBox.Show("Что бы активировать документ необходимо ввести одну или несколько товаров.", this.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (MessageBox.Show("Вы уверены активировать этот документ?", this.Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			try
			{
				// show wait form
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Framework.WaitForm1), false, false, false);

				// dbo Data
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// find current document
					doc = dbo.Documents.Single(s => s.ID == this.doc.ID);
					// The document is re-read and checked again, in case it was activated
					// elsewhere after the form loaded.
					if (doc.ActivationDate.HasValue)
					{
						MessageBox.Show("Документ уже активирован.", this.Text,
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					// transaction
					using (TransactionScope transaction = new TransactionScope(
						TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
					{
						// One timestamp is shared by every line and by the document.
						DateTime now = DateTime.Now;

						foreach (DocumentBatch batch in
							dbo.DocumentBatches.Where(batch => batch.DocumentID == doc.ID).ToList())
						{
							batch.ActivationDate = now;

							// update parent batch
							if (docType == DocType.Inventory)
								SetCountedQuantity(batch, now);
							else
							{
                            batch.ParentDocumentBatch.Batch.CurrentQuantity -= batch.Quantity;
                            if (batch.ParentDocumentBatch.Batch.CurrentQuantity <= 0)
                            {
                                batch.Quantity += batch.ParentDocumentBatch.Batch.CurrentQuantity;
                                batch.ParentDocumentBatch.Batch.CurrentQuantity = 0;
                                batch.ParentDocumentBatch.ClosedDate = now;
                            }
							}
							// Parents deactivated when their lines were added become active again,
							// whichever branch ran.
							batch.ParentDocumentBatch.Batch.IsActive = true;
							batch.ParentDocumentBatch.IsActive = true;

							// activate batch
							batch.IsActive = true;
						}

						doc.ActivationDate = now;
						// All line, parent and document changes are committed in a single submit.
						dbo.SubmitChanges();

						// close transaction
						transaction.Complete();

						// restore
						isChanged = true;

						// close wait form
						DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

						// display message
						MessageBox.Show("Документ успешно активирован.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					// close transaction
				}
				// end dbo data

				// calculate totals
				this.CalculateDocumentTotals(doc.ID);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
			finally
			{
				// Runs even after an early return or an error. The wait form is closed and the
				// form is reloaded, which hides the editing actions once activation succeeded.
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
				this.button_Refresh.PerformClick();
			}
		}

		// * * *
		// * print
		// * * *

		private void button_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Documents whose docType is not ReturnToSupplier are printed through PrintGrid
			// instead of the report.
			if (docType != DocType.ReturnToSupplier)
			{
				PrintGrid();
				return;
			}
			try
			{
				ReturnToSupplierReport report = new ReturnToSupplierReport();
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					// The printed number is the document ID, not its Number field; a document
					// without a date is dated by its creation.
					var model = dbo.Documents.Where(d => d.ID == doc.ID)
						.Select(d => new { Number = d.ID, Date = d.Date ?? d.CreatedDate, Supplier = (d.Supplier != null ? d.Supplier.Name : "-") })
						.First();

					// get items
					var items = dbo.DocumentBatches.Where(item => item.DocumentID == doc.ID)
						.Select(item => new ReturnToSupplierReport.ReturnToSupplierModel.Item
						{
							Code = (item.Product.Code > 0 ? item.Product.Code : item.ProductID),
							Name = item.Product.Name,
							Unit = (item.Product.SingleUnit.Name),
							Barcode = item.Barcode,
							Price = item.BasePrice * item.Product.PieceQuantity,
							Quantity = item.Quantity / item.Product.PieceQuantity
						});

					// The items query runs here. A product code of 0 or less falls back to
					// ProductID. Price and quantity use the same PieceQuantity scaling as the
					// grid.
					var obj = new ReturnToSupplierReport.ReturnToSupplierModel(model.Number, model.Date, model.Supplier, items.ToList());

					report.SetDataSource(obj);
				}
				// All report data was read into lists before the context closed, so the preview
				// does not need the database.
				TelneVik.Report.PrintForm printForm = new TelneVik.Report.PrintForm { Report = report };
				printForm.ShowDialog();
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}

		// create payment
		private void button_NewPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.doc == null)
			{
				return;
			}

			// A payment needs a contractor, so a document without a supplier gets none.
			if (this.doc.SupplierID.HasValue == false)
			{
				return;
			}

			decimal amount = 0;
			// A zero or negative rate is treated as 1, so the divisions below never divide by
			// zero.
			decimal docCurrencyRate = doc.CurrencyRate <= 0m ? 1m : doc.CurrencyRate;

			try
			{
				// get summa of document
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					var batchs = dbo.DocumentBatches.Where(b => b.DocumentID == doc.ID && b.IsActive);
					if (batchs.Any())
					{
						// Only active lines are counted, which are set active on activation.
						// Before activation the amount stays 0. Lines of 3 × 10000 give -30000 at
						// rate 1; the sum is taken to the settlement currency at the document rate.
						amount = -1m * batchs.Sum(s => s.BasePrice * s.Quantity) / docCurrencyRate;
					}

					var paymentsForDocument = dbo.Payments.Where(p =>
							p.DocumentID.HasValue && p.DocumentID.Value == doc.ID && p.IsActive);
					// get summa of payment for current document
					if (paymentsForDocument.Any())
					{
						// Active payments already linked to the document are subtracted. With
						// -30000 due and existing payments totalling -10000, the proposed amount
						// is -20000.
						amount -= paymentsForDocument.Sum(s => s.AmountInDefaultCurrency) / docCurrencyRate;
					}
				}

				// A blank settlement currency falls back to "UZS". The note cites the document ID,
				// as the printed report does.
				Payment payment = new Payment
				{
					ContractorID = doc.SupplierID.Value,
					DateTime = DateTime.Now,
					Currency = string.IsNullOrWhiteSpace(doc.SettlementCurrency) ? "UZS" : doc.SettlementCurrency,
                    CurrencyRate = (doc.CurrencyRate <= 0 ? 1m : doc.CurrencyRate),
					Amount = amount,
					DocumentID = doc.ID,
					IsActive = true,
					Notes = "Возврат поставщику №" + doc.ID + " от " + string.Format("{0:dd.MM.yyyy} г", doc.Date)
				};

				SinglePaymentAddForm addPaymentForm = new SinglePaymentAddForm(payment);
				// The prepared payment is only handed to the add form; nothing is saved here.
				addPaymentForm.ShowDialog();
			}
			catch (Exception ex)
			{
                Logger.LogException(ex);
			}
		}

		/// <summary>
		/// Show comments
		/// </summary>
		private void button_Notes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.doc == null)
			{
				return;
			}

			// Notes are written only when the comment form returns OK. The document is then
			// re-read, updated and shown again.
			CommentForm com = new CommentForm(this.doc.Notes);
			if (com.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// save changes
			try
			{
				// dbo Data
				using (dboDataContext dbo = Program.GetDboDataContext())
				{
					this.doc = dbo.Documents.First(f => f.ID == this.doc.ID);
					this.doc.Notes = com.Comments;
					dbo.SubmitChanges();

					this.SetNotes(doc.Notes);

				}
				// end dbo data
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}


		/// <summary>
		/// Shows the notes as the grid's caption, which is hidden when they are blank or
		/// whitespace.
		/// </summary>
		private void SetNotes(string notes)
		{
			this.view.ViewCaption = notes;
			this.view.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.view.OptionsView.ShowViewCaption = string.IsNullOrWhiteSpace(notes) == false;
		}

        public void HandleBarcode(string barcode)
        {
            // Returns silently until PopulateDocumentBatchs has set a List<DocBatch> source.
            List<DocBatch> dataSource = this.grid.DataSource as List<DocBatch>;
            if (dataSource == null)
            {
                return;
            }

            // Matching is a case-sensitive substring search, so a scan of "123" also finds "0123".
            List<DocBatch> filteredDocs =
                dataSource.Where(a => a.Barcode != null && a.Barcode.Contains(barcode)).ToList();

            if (filteredDocs.Count == 1)
            {
                // A single match is selected and focused. If its row cannot be located, nothing
                // happens and no message appears.
                int handle = this.view.LocateByValue("ID", filteredDocs[0].ID);
                if (handle > -1)
                {
                    this.view.ClearSelection();
                    this.view.SelectRow(handle);
                    this.view.FocusedRowHandle = handle;
                    return;
                }
            }
            else if (filteredDocs.Count > 1)
            {
                // With several matches, the grid is filtered by the barcode column instead of
                // picking one row.
                this.view.OptionsView.ShowAutoFilterRow = true;
                this.view.SetAutoFilterValue(colBarcode, barcode, AutoFilterCondition.Contains);
                return;
            }
            else
            {
                MessageBox.Show("Продукт со штрих-кодом не найден.");
            }
        }

		private void button_RecalculateTotals_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.doc != null)
			{
				// CalculateDocumentTotals logs its own exceptions instead of throwing, so this
				// success message follows every call.
				this.CalculateDocumentTotals(this.doc.ID);
				MessageBox.Show("Успешно", this.button_RecalculateTotals.Caption);
			}
		}

		/// <summary>
		/// Stores the document totals from all of its lines, active or not, and replaces doc with
		/// the fresh read. BaseCurrencyAmount divides by PieceQuantity: price 2, quantity 30,
		/// PieceQuantity 10 give 6. A document with no lines gets null totals.
		/// </summary>
		private void CalculateDocumentTotals(int docId)
		{
            try
            {
                using (dboDataContext dbo = Program.GetDboDataContext())
                {
                    doc = dbo.Documents.Single(s => s.ID == docId);

                    var batchs = dbo.DocumentBatches.Where(w => w.DocumentID == doc.ID);
                    if (batchs.Any())
                    {
                        doc.BaseAmount = batchs.Sum(s => s.BasePrice * s.Quantity);
                        doc.SellAmount = batchs.Sum(s => s.SellPrice * s.Quantity);
                        doc.BaseCurrencyAmount = batchs.Sum(s => (s.BaseCurrencyPrice * s.Quantity) / (s.Product.PieceQuantity));
                    }
                    else
                    {
                        doc.BaseAmount = null;
                        doc.SellAmount = null;
                        doc.BaseCurrencyAmount = null;
                    }
                    dbo.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
		}
	}
}
