/*
 * Sets up the form for adding or viewing one batch line of a document. The constructor stores the
 * document and batch identifiers, the settlement currency and its rate. It hides layout items
 * according to settings and, in read-only mode, locks the editors. When the form is first shown,
 * it loads the country, factory and unit lists on the UI thread and the product list on a
 * background task. It then either loads the existing batch or pre-fills the barcode and can open a
 * product-creation dialog first. Hidden layout items shrink the form height, so the visibility
 * setup runs in the constructor, before anything is shown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using TelneVik.BackOffice.ProductItemForms;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Tasnif;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Product = TelneVik.Tasnif.Product;
using Task = System.Threading.Tasks.Task;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Document
{
	public partial class SingleDocumentBatchAddForm : XtraForm
	{
		public List<int> DocumentBatchIDs = new List<int>();
		private int DocumentID = -1;
		private bool IsAdd;
		private string barCode;
		private string settlementCurrency;
		/// <summary>
		/// Nullable, with -1 as the default; only a value above zero is treated as an existing
		/// batch when the form is shown.
		/// </summary>
		private int? DocumentBatchID = -1;
		private bool isReadOnly;
		private Product tasnifProduct;
		private bool isUserChange = true;
		/// <summary>
		/// A rate of 1, like an empty settlement currency, hides the currency buy-price row.
		/// </summary>
		private decimal currencyRate = 1;
		private bool isCalcValueChange;

		private IContainer components;
		
		public event CloneAddedEventHandler CloneAdded;

		public SingleDocumentBatchAddForm(int documentID, string barCode, int? documentBatchID, bool isAdd, bool IsReadOnly, bool isFromBranch, string settlementCurrency, decimal currencyRate, Product tasnifProduct = null)
		{
			InitializeComponent();

			Icon = Session.GetAppIcon;

			// Starts the form narrower by the width of the modifications layout item.
			Width -= layout_Modifications.Width;

			changeControlVisible();

			DocumentID = documentID;
			IsAdd = isAdd;
			DocumentBatchID = documentBatchID;
			this.barCode = barCode;
			isReadOnly = IsReadOnly;
			// In read-only mode, the clone button and its layout item are both hidden before the
			// editors are locked.
			if (IsReadOnly)
			{
				button_Clone.Visible = false;
				this.layoutControlItem_buttonClone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				SetReadOnlyToAllControls(isFromBranch);
			}

			this.settlementCurrency = settlementCurrency;

			this.currencyRate = currencyRate;

			// When a currency applies, the base buy price stays visible but cannot be typed into;
			// otherwise the currency price row and its spacer are hidden.
			if (string.IsNullOrWhiteSpace(this.settlementCurrency) || this.currencyRate == 1)
			{
				setVisible(layoutControlItemBuyCurrencyPrice, false, emptySpaceItemBuyCurrencyPrice);
			}
			else
			{
				calcBasePrice.Properties.ReadOnly = true;
			}

			calcQuantity.SelectAllOnClick();
			calcEdit_PieceQuantitiy.SelectAllOnClick();
			calcEdit_PieceQuantitiy.SelectAllOnClick();
			calc_FactoryPrice.SelectAllOnClick();
			calcBaseCurrencyPrice.SelectAllOnClick();
			calcBasePrice.SelectAllOnClick();
			calcSellPrice.SelectAllOnClick();
			calcEdit_PieceSalePrice.SelectAllOnClick();
			calc_WholeSalePrice.SelectAllOnClick();
			calc_WholeSaleMarkup.SelectAllOnClick();
			calcExtraCharge.SelectAllOnClick();
			this.tasnifProduct = tasnifProduct;
		}

		private void SingleDocumentBatchAddForm_Shown(object sender, EventArgs e)
		{
			PopulateCountry();
			PopulateFactory();

			// The product list loads on a thread-pool task while PopulateUnit runs on the UI
			// thread; PopulateProduct marshals its DataSource assignment back with Invoke.
			Task.Factory.StartNew(() => PopulateProduct());
			PopulateUnit();

			// These two unit handlers are subscribed only here, after the lookup lists have been
			// requested.
			lookUpEdit_PieceProductUnit.EditValueChanged += lookUpEdit_PieceProductUnit_EditValueChanged;
			calcEdit_PiceValue.EditValueChanged += calcEdit_PiceValue_EditValueChanged;

			if (!string.IsNullOrWhiteSpace(settlementCurrency))
			{
				layout_FactoryPrice.Text += ", " + this.settlementCurrency;
				layoutControlItemBuyCurrencyPrice.Text = layoutControlItemBuyPrice.Text + ", " + this.settlementCurrency;
			}
			else
			{
				layoutControlItemBuyCurrencyPrice.Text = layoutControlItemBuyPrice.Text + ", валюта";
			}

			// GetValueOrDefault(0) turns null into 0, so both null and -1 take the new-batch
			// branch.
			if (DocumentBatchID.GetValueOrDefault(0) > 0)
			{
				PopulateDocumentBatch();
			}
			else
			{
				txtBarCode.Text = barCode;

				if (tasnifProduct != null)
				{
					// For a new batch built from a classification product, the product is created
					// first. Only a Yes result reloads the product and unit lists on the UI thread
					// and selects the new ProductID.
					var frmAddProduct = new SingleProductAddForm(tasnifProduct);

					if (frmAddProduct.ShowDialog() == DialogResult.Yes)
					{
						PopulateProduct();
						PopulateUnit();
						lupProduct.EditValue = frmAddProduct.ProductID;
					}
				}
			}
			
		}

		private void changeControlVisible()
		{
			setVisible(layoutControlItemBarcode, SettingManager.DocBatchBarCodeVisible);

			setVisible(layoutControlItemBuyPrice, SettingManager.DocBatchBuyPriceVisible, emptySpaceItemBuyPrice);

			setVisible(item_WholeSale, SettingManager.DocBatchWholeSalePriceVisible, space_WholeSale, layout_WholeSaleMarkup);

			setVisible(layout_FactoryPrice, SettingManager.DocBatchFactoryPriceVisible, emptySpace_FactoryPrice);

			setVisible(layoutControlItemBuyCurrencyPrice, SettingManager.DocBatchBuyPriceVisible, emptySpaceItemBuyCurrencyPrice);

			setVisible(layout_Weight, SettingManager.DocBatchWeightVisible);

			setVisible(layout_Volume, SettingManager.DocBatchVolumeVisible);

			setVisible(layout_Extra2, SettingManager.DocBatchCertNumberVisible);
			this.layout_Extra2.Text = SettingManager.DocBatchExtra2Caption;

			setVisible(layout_Extra1, SettingManager.DocBatchCertSeryVisible);
			this.layout_Extra1.Text = SettingManager.DocBatchExtra1Caption;

			setVisible(layoutControlItemCertDate, SettingManager.DocBatchCertDateVisible);

			setVisible(layoutControlItemCountry, SettingManager.DocBatchCountryVisible);

			setVisible(layoutControlItemFactory, SettingManager.DocBatchFactoryVisible);

			setVisible(layoutControlItemExpiry, SettingManager.DocBatchExpireDateVisible);

			// With a null main item, only the listed items are toggled and the form height is left
			// unchanged.
			setVisible(null, SettingManager.SingleProductVisible, layoutControlItemPieces, layoutControlItemPieceUnit, emptySpaceItemPieceCount, layoutControlItemPieceCount, emptySpaceItemSellPrice, layoutControlItemSellPrice, emptySpaceItemBuyPrice, space_WholeSale);
		}

		/// <summary>
		/// Shows or hides a main item and any extra items together. Only a hidden main item reduces
		/// the form height; for example, a hidden 26-pixel item makes the form 26 pixels shorter.
		/// Extra items never change the height.
		/// </summary>
		private void setVisible(LayoutItem control, bool visible, params LayoutItem[] otherControls)
		{
			if (control != null)
			{
				control.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

				if (!visible)
				{
					Height -= control.Height;
				}
			}

			foreach (var layoutControlItem in otherControls)
			{
				layoutControlItem.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		private void SetReadOnlyToAllControls(bool isFromBranch)
		{
			txtBarCode.Properties.ReadOnly = true;

			// Only a session admin who is not working from a branch keeps country, factory,
			// expiry, prices, weight, volume and certificate fields editable.
			var isAdmin = (Session.IsAdmin && !isFromBranch);

			if (!isAdmin)
			{
				lupCountry.Properties.ReadOnly = true;
				foreach (EditorButton button in lupCountry.Properties.Buttons) button.Enabled = !lupCountry.Properties.ReadOnly;
				lupFactory.Properties.ReadOnly = true;
				foreach (EditorButton button in lupFactory.Properties.Buttons) button.Enabled = !lupFactory.Properties.ReadOnly;
				dateExpiry.Properties.ReadOnly = true;
				calc_FactoryPrice.Properties.ReadOnly = true;
				calcBaseCurrencyPrice.Properties.ReadOnly = true;
				calcBasePrice.Properties.ReadOnly = true;
				calc_Weight.Properties.ReadOnly = true;
				calc_Volume.Properties.ReadOnly = true;
				txtCertNumber.Properties.ReadOnly = true;
				txtCertSerial.Properties.ReadOnly = true;
				dateCertDate.Properties.ReadOnly = true;
			}

			lupProduct.Properties.ReadOnly = true;
			// ReadOnly is already true here, so matching buttons are disabled. For an admin,
			// Close-kind buttons are skipped and keep their state; every other button is disabled
			// for everyone.
			foreach (EditorButton button in lupProduct.Properties.Buttons) if (button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Close || !isAdmin) button.Enabled = !lupProduct.Properties.ReadOnly;
			
			calcEdit_PieceQuantitiy.Properties.ReadOnly = true;
			calcEdit_PieceSalePrice.Properties.ReadOnly = true;

			calcQuantity.Properties.ReadOnly = true;
			calcSellPrice.Properties.ReadOnly = true;
			calcExtraCharge.Properties.ReadOnly = true;

			calcEdit_PieceQuantitiy.Properties.ReadOnly = true;
			calc_WholeSalePrice.Properties.ReadOnly = true;
			calc_WholeSaleMarkup.Properties.ReadOnly = true;

			lookUpEdit_PieceProductUnit.Properties.ReadOnly = true;
			calcEdit_PiceValue.Properties.ReadOnly = true;

			button_Clone.Visible = false;
		}

		private void PopulateCountry()
		{
			// Skips the database query when the editor is not visible.
			if(!lupCountry.Visible)
			{
				return;
			}

			try
			{
				using (var db = Program.GetDboDataContext())
				{
					// Only active countries are kept, ordered by name and projected to ID and
					// Name. ToArray runs the query before the data context is disposed.
					lupCountry.Properties.DataSource = db.Countries.OrderBy(o => o.Name).Where(country => country.IsActive).Select(country => new { ID = country.ID, Name = country.Name }).ToArray();
				}
			}
			catch (Exception ex)
			{
				// Failures are logged, and the lookup keeps whatever data source it had.
				Logger.LogException(ex);
			}
		}

		private void PopulateFactory()
		{
			if (!lupFactory.Visible)
			{
				return;
			}

			try
			{
				using (var db = Program.GetDboDataContext())
				{
					lupFactory.Properties.DataSource = db.Factories.OrderBy(o => o.Name).Where(factory => factory.IsActive).Select(factory => new { ID = factory.ID, Name = factory.Name }).ToArray();
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}

		private void PopulateProduct()
		{
			IQueryable<ProductModel> query;
			try
			{
				using (var db = Program.GetDboDataContext())
				{
					// The query is deferred and only executes at ToList, so both assignments below
					// must stay inside the using block.
					query = db.Products.Where(product => product.IsActive).Select(product => new ProductModel
						{
							ID = product.ID,
							Name = product.Name,
							MaxPrice = product.MaxPrice
						});

					// This is true when the method runs on the background task. Invoke blocks
					// until the UI thread has run the query, so the context is still open.
					if (InvokeRequired)
					{
						lupProduct.Invoke((MethodInvoker)delegate
						{
							lupProduct.Properties.DataSource = query.OrderBy(o => o.Name).ToList();
						});
					}
					else
					{
						lupProduct.Properties.DataSource = query.OrderBy(o => o.Name).ToList();
					}
				}

				// Runs the sell-price and wholesale-price change handlers with null arguments once
				// the product list is bound. They run on whichever thread called this method.
				calcSellPrice_EditValueChanged(null, null);
				calc_WholeSalePrice_EditValueChanged(null, null);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}
	}
}
