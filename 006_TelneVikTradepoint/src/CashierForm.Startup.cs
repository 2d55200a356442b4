/*
 * Sets up the cashier window's devices, status bar, skin gallery and stock grid. CashierForm_Shown
 * closes the splash screen, loads shortcuts and remembered settings, and hooks up barcode
 * scanners. It then binds the E_POS session to the connection string and cashier and shows or
 * hides ribbon commands to match the settings. Other helpers fill the licence captions, render a
 * preview for every installed skin, open the customer display, and load batches into the grid,
 * optionally merging them per product and adding alternative-currency price columns. Most helpers
 * catch their own exceptions, so one failing device or setting does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.Data;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Data.Managers;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Notifications;
using TelneVik.Framework.Utils;
using TelneVik.Report;
using TelneVik.E_POS;
using TelneVik.Tradepoint.Queries;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraGrid.Demos;
using Batch = TelneVik.Data.Models.Batch;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        /// <summary>
        /// Creates the raw-input listener on this window, audits the input devices, subscribes to
        /// key presses and then resolves the scanner name. The handler has to be attached to the
        /// newly created _rawinput instance. Any failure is only shown as a warning, and the form
        /// goes on without scanner input.
        /// </summary>
        private void InitBarcodeReaders()
        {
            try
            {
                // Raw input is registered against this form's window handle, so the form needs a
                // handle at this point. CashierForm_Shown calls it after the form is already on
                // screen.
                _rawinput = new RawInput_dll.RawInput(this.Handle, false);
                RawInput_dll.Win32.DeviceAudit();

                this._rawinput.KeyPressed += new RawInput_dll.RawKeyboard.DeviceEventHandler(this._rawinput_KeyPressed);

                GetScanerName();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "BarcodeScaner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the customer-display settings and keeps the enabled flag in displayEnable. A
        /// LineDisplay is constructed only when the flag is true, so custDisplay is not assigned
        /// here when the display is off.
        /// </summary>
        private void CheckDisplay()
        {
            try
            {
                var d = new CustDisplaySettingsManager();
                var s = d.GetSettings();

                displayEnable = s.DisplayEnabled;
                if (displayEnable)
                {
                    this.custDisplay = new LineDisplay(s);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Дисплей покупателя");
            }
        }

        /// <summary>
        /// Fills the status-bar version and licence captions. An unlicensed copy shows the trial
        /// title in bold red 12pt Tahoma and "-" as support info. Any exception is swallowed,
        /// leaving the captions as they were.
        /// </summary>
        private void ShowLicenseInformation()
        {
            const string licTitle = "Пробная версия";
            try
            {
                barStaticItemVersion.Caption = AppVersion.ProductVersion;
                if (LicenseManager.IsLicensed)
                {
                    barStaticItemLicensedTo.Caption = LicenseManager.GetLicenseOwner();
                    barStaticItemSupport.Caption = LicenseManager.GetSupportInfo();
                }
                else
                {
                    barStaticItemSupport.Caption = "-";
                    barStaticItemLicensedTo.Caption = licTitle;
                    barStaticItemLicensedTo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
                    barStaticItemLicensedTo.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
                }

                // The expiry date is nullable. A null date compares false with the cut-off, so it
                // never turns red and is printed as "~". For example, if today is the 10th, any
                // date before the 17th turns red, including dates already past.
                var x = LicenseManager.GetExpirationDate();
                if (x < DateTime.Today.AddDays(7))
                    barStaticItemLicensedUntill.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;

                barStaticItemLicensedUntill.Caption = x == null ? "~" : x.Value.ToString("dd.MM.yyyy");

            }
            catch
            { 
            }
        }

        /// <summary>
        /// Reuses one off-screen SimpleButton: for each registered skin it switches the button to
        /// that skin and renders it twice. The small picture becomes the ribbon image and the
        /// larger one the hover and popup image.
        /// </summary>
        private void InitSkinGallery()
        {
            try
            {
                var skinElement = new DevExpress.XtraEditors.SimpleButton();
                bool firstSkin = false;

                foreach (SkinContainer cnt in DevExpress.Skins.SkinManager.Default.Skins)
                {
                    skinElement.LookAndFeel.SetSkinStyle(cnt.SkinName);

                    var item = new GalleryItem();
                    // firstSkin is never set to true in this loop, so i is always 0 and every skin
                    // goes into the first group.
                    int i = (!firstSkin) ? 0 : 1;
                    ribbonGalleryBarItem1.Gallery.Groups[i].Items.Add(item);

                    item.Caption = cnt.SkinName;
                    item.Image = GetSkinImage(skinElement, 32, 17, 2);
                    item.HoverImage = GetSkinImage(skinElement, 70, 36, 5);
                    item.Caption = cnt.SkinName;
                    item.Hint = cnt.SkinName;
                    
                    // The second group is hidden on each pass, so only the first group is ever
                    // shown.
                    ribbonGalleryBarItem1.Gallery.Groups[1].Visible = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Paints a skin preview. The group panel and border cover the whole bitmap, then the
        /// button face is drawn inset by indent on every side. For 32x17 with indent 2 the button
        /// occupies (2,2,28,13). The Graphics is disposed, but the bitmap goes to the caller. On
        /// error it returns null after a message, leaving that gallery item without an image.
        /// </summary>
        private System.Drawing.Bitmap GetSkinImage(DevExpress.XtraEditors.SimpleButton button, int width, int height, int indent)
        {
            try
            {
                var image = new System.Drawing.Bitmap(width, height);
                using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(image))
                {
                    DevExpress.Utils.Drawing.StyleObjectInfoArgs e = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(new DevExpress.Utils.Drawing.GraphicsCache(gr));

                    e.Bounds = new System.Drawing.Rectangle(0, 0, width, height);
                    button.LookAndFeel.Painter.GroupPanel.DrawObject(e);
                    button.LookAndFeel.Painter.Border.DrawObject(e);

                    e.Bounds = new System.Drawing.Rectangle(indent, indent, width - indent * 2, height - indent * 2);

                    button.LookAndFeel.Painter.Button.DrawObject(e);
                }
                return image;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        void ribbonGalleryBarItem1_Gallery_InitDropDownGallery(object sender, InplaceGalleryEventArgs e)
        {
            // The popup copies the ribbon gallery. Because hover images are switched off, each
            // item's larger hover picture is swapped in as its main image. The two columns at
            // 70x36 match the size of those hover renders.
            e.PopupGallery.CreateFrom(this.ribbonGalleryBarItem1.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;

            foreach (GalleryItemGroup group in e.PopupGallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    item.Image = item.HoverImage;
                }
            }

            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.ImageSize = new System.Drawing.Size(70, 36);
        }

        /// <summary>
        /// The item caption is the skin name set in InitSkinGallery, so it serves both as the saved
        /// user theme and as the skin to apply. The setting is saved before the skin is applied, so
        /// if saving throws, the skin is not changed.
        /// </summary>
        void ribbonGalleryBarItem1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                SettingManager.UserThemeName = e.Item.Caption;
                SettingManager.SaveUserSettings();
                defaultLookAndFeel1.LookAndFeel.SetSkinStyle(e.Item.Caption);
                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CashierForm_Shown(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            BatchGridView.BestFitColumns();
            BatchGridView.ShowFindPanel();

            expressPanel1.LoadShortcutsFromDatabase(null);
            LoadRememberSettings();
            InitBarcodeReaders();

            // The E_POS session must receive the connection string and cashier before IsUsed is
            // queried below.
            E_POS.Session.SetConnectionString(SettingManager.ConnectionString);
            E_POS.Session.SetCashierId(Framework.Session.CashierID);


            if (!E_POS.Session.IsUsed())
            {
                button_PrintZ.Visibility = BarItemVisibility.Never;
            }

            // Returning goods from the cashier is offered only when the setting allows it and the
            // E_POS session is not in use.
            if (SettingManager.CashierReturnGoodsVisible == true && !E_POS.Session.IsUsed())
                btnReturnGoods.Visibility = BarItemVisibility.Always;
            else
                btnReturnGoods.Visibility = BarItemVisibility.Never;

            
            NotifyProxy.Init();
            // The return menu item follows whether negative quantities are allowed in the basket,
            // and online remains follow whether the sync service is used.
            menuItem_Return.Visible = SettingManager.AllowNegativeQuantityInBasket;
            menu_RemainsOnline.Visible = SettingManager.UseSyncService;
        }



        /// <summary>
        /// Does nothing unless showing remains is enabled. It configures the currency columns
        /// first, because they are unbound expressions over the price fields of whatever data
        /// source is bound next.
        /// </summary>
        public void LoadBatchs()
        {
            if (!SettingManager.CashierShowRest)
                return;

            try
            {
                ConfigureAlternativeSellPriceColumns();
                var l = BatchesQueries.Load(SettingManager.AllowNegativeSales || SettingManager.ShowZeroQuantityProducts);
                if (!SettingManager.CashierIsRestGrouped)
                {
                    BatchGridControl.DataSource = l;
                    return;
                }
                // Merges batches that share every product attribute in the key. Quantities are
                // summed, and the row takes the earliest expiry, the latest activation and the
                // highest prices. For example, batches of 3 at price 10 and 5 at price 12 become
                // one row with quantity 8 at price 12. DocumentBatchID -1 marks the merged row,
                // and Detail keeps the source batches.
                l = l.GroupBy(i => new
                {
                    i.ProductID,
                    i.ProductCode,
                    i.PLU,
                    i.OnlyProductName,
                    i.Modification,
                    i.ProductGroupName,
                    i.UnitName,
                    i.CountryName,
                    i.FactoryName,
                    i.Barcode,
                    i.PieceUnitName,
                    i.PieceValue,
                    i.IsActive,
                }).AsEnumerable().Select(batch => new Batch
                {
                    DocumentBatchID = -1,
                    ProductID = batch.Key.ProductID,
                    ProductCode = batch.Key.ProductCode,
                    PLU = batch.Key.PLU,
                    ProductName = batch.Key.OnlyProductName,
                    Modification = batch.Key.Modification,
                    ProductGroupName = batch.Key.ProductGroupName,
                    CurrentQuantity = batch.Sum(s => s.CurrentQuantity),
                    UnitName = batch.Key.UnitName,
                    CountryName = batch.Key.CountryName,
                    FactoryName = batch.Key.FactoryName,
                    ExpireDate = batch.Min(m => m.ExpireDate),
                    ActivationDate = batch.Max(m => m.ActivationDate),
                    SellPrice = batch.Max(m => m.SellPrice),
                    WholeSellPrice = batch.Max(m => m.WholeSellPrice),
                    Barcode = batch.Key.Barcode,
                    IsActive = batch.Key.IsActive,
                    PieceUnitName = batch.Key.PieceUnitName,
                    PieceValue = batch.Key.PieceValue,
                    Detail = batch.ToList(),
                }).ToList();

                // A group holding a single batch is replaced by that original batch, so it keeps
                // its real DocumentBatchID. Only true multi-batch groups stay as merged rows.
                var gl = new List<Batch>();
                foreach (var i in l)
                {
                    if (i.Detail.Count == 1)
                        gl.Add(i.Detail.First());
                    else
                        gl.Add(i);
                }
                
                BatchGridControl.DataSource = gl;
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the grid keeps whatever data source it had before.
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns early unless currencies are used, alternative prices are to be shown and an
        /// alternative currency code is set. In that case the column settings are left as they are.
        /// </summary>
        private void ConfigureAlternativeSellPriceColumns()
        {
            if (!SettingManager.UseCurrency || !SettingManager.ShowAlternativeCurrencySellPrice || string.IsNullOrWhiteSpace(SettingManager.SellPriceAlternativeCurrency))
                return;

            // Получаем настройки по альтернативной валюте цены реализации
            CurrencyModel alternativeCurrency; // Модель валюты
            // The data context is disposed right after the single currency lookup.
            using (dboDataContext context = Program.GetDboDataContext())
            {
                alternativeCurrency = CurrencyManager.GetCurrency(SettingManager.SellPriceAlternativeCurrency, context);
            }

            if (alternativeCurrency == null || alternativeCurrency.CurrencyRate <= 0) // Если не нашли данные по валюте, то не отображаем альтернативную цену
            {
                this.col_SellPriceUZS.Visible = false;
                this.col_WholeSellPriceUZS.Visible = false;
                return;
            }

            // Настраиваем виртуальную колонку для отображения цены продажи в альтернативной валюте
            this.col_SellPriceUZS.Caption = this.col_SellPrice.Caption + ", " + alternativeCurrency.Name;
            this.col_SellPriceUZS.ShowUnboundExpressionMenu = true;
            this.col_SellPriceUZS.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;

            // The rate is scaled by 100000 and truncated to an int, so only five decimal places
            // survive in the grid expression. With a reverse rate the price is multiplied: a rate
            // of 12.345678 gives [SellPrice] * 1234567 / 100000. Otherwise the price is divided: a
            // rate of 0.25 gives [SellPrice] * 100000.0M / 25000, which is four times the price.
            if (alternativeCurrency.IsReverseRate)
            {
                this.col_SellPriceUZS.UnboundExpression = string.Format("[SellPrice] * {0} / {1}", (int)(alternativeCurrency.CurrencyRate * 100000), 100000);
            }
            else
            {
                this.col_SellPriceUZS.UnboundExpression = string.Format("[SellPrice] * 100000.0M / {0}", (int)(alternativeCurrency.CurrencyRate * 100000));
            }

            this.col_SellPriceUZS.Visible = true;
            // Places the converted column directly to the right of the base sell-price column.
            this.col_SellPriceUZS.VisibleIndex = this.col_SellPrice.VisibleIndex + 1;

            // The wholesale conversion column is set up only when wholesale prices are visible and
            // the user may see them. Otherwise its visibility is left unchanged here.
            if (SettingManager.DocBatchWholeSalePriceVisible && !SettingManager.CanNotUserShowWholeSalePrice)
            {
                // Настраиваем виртуальную колонку для отображения цены оптовой продажи в альтернативной валюте
                this.col_WholeSellPriceUZS.Caption = this.col_WholeSellPrice.Caption + ", " + alternativeCurrency.Name;
                this.col_WholeSellPriceUZS.ShowUnboundExpressionMenu = true;
                this.col_WholeSellPriceUZS.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                if (alternativeCurrency.IsReverseRate)
                {
                    this.col_WholeSellPriceUZS.UnboundExpression = string.Format("[WholeSellPrice] * {0} / {1}", (int)(alternativeCurrency.CurrencyRate * 100000), 100000);
                }
                else
                {
                    this.col_WholeSellPriceUZS.UnboundExpression = string.Format("[WholeSellPrice]  * 100000.0M / {0}", (int)(alternativeCurrency.CurrencyRate * 100000));
                }

                this.col_WholeSellPriceUZS.Visible = true;
                this.col_WholeSellPriceUZS.VisibleIndex = this.col_WholeSellPrice.VisibleIndex + 1;
            }
        }
    }
}
