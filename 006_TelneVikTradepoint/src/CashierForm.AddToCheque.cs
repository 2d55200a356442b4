/*
 * Adds stock batches to the basket of the cheque that is open in the cashier form, and keeps the
 * basket grid and the batch grid in step with the stored data. Barcode scans, product IDs, product
 * codes, grid double-clicks and mobile-basket imports each turn their input into one or more
 * DocumentBatchIDs. When several batches match, the cashier picks one or the SalesType setting
 * orders the batches, and the requested pieces are split across them. Every path ends in
 * AddBatchToBasket or InsertBatchToBasketFromMobileBasket, which call
 * ChequeBasketManager.AddBasket and then refresh the grids. Each entry point first needs a current
 * cheque: when GetCurrentChequeID returns 0 it calls AddNewCheque and stops if there is still
 * none.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Helpers;
using TelneVik.Framework.Security;
using TelneVik.Tradepoint.Queries;
using TelneVik.Tradepoint.Queries.ProductSearch;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Settings = TelneVik.Data.Settings;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {
        /// <summary>
        /// Rebuilds the basket grid for the current cheque from BasketQueries.Load, or hides the
        /// grid and tabs when no cheque is open (ID 0). The second display is refreshed on both
        /// branches, so it always matches what the grid shows.
        /// </summary>
        void UpdateChequeBasket()
        {
            int ChequeID = GetCurrentChequeID();
            if (ChequeID == 0)
            {
                this.ChequeGridControl.Visible = false;
                this.ChequeGridControl.DataSource = null;
                this.ChequeTabControl.Visible = false;
            }
            else
            {
                this.ChequeGridControl.Visible = true;
                // Focus is saved before rebinding because a new DataSource moves the view's focus.
                // Restoring it afterwards keeps the cashier on the same row and column after each
                // add or edit.
                var rowHandle = this.ChequeGridView.FocusedRowHandle;
                var focusedColumn = this.ChequeGridView.FocusedColumn;
                this.ChequeGridControl.DataSource = BasketQueries.Load(ChequeID);
                // Any exception while restoring focus is ignored, so a saved handle that does not
                // fit the reloaded rows cannot stop the refresh.
                try
                {
                    this.ChequeGridView.FocusedRowHandle = rowHandle;
                    this.ChequeGridView.FocusedColumn = focusedColumn;
                }
                catch
                {

                }
                this.ChequeTabControl.Visible = true;
            }
            // Runs after either branch, so the second display is also updated when the last cheque
            // is closed.
            SetSecondDisplayData();
        }

        /// <summary>
        /// Adds one batch to the current cheque. The quantity in pieces defaults to
        /// basket.PieceValue unless the caller passes quantityInPieces. When a dialog is needed and
        /// the cashier cancels it, the method returns without adding anything. All exceptions are
        /// logged and swallowed, so callers get no signal of failure.
        /// </summary>
        private void AddBatchToBasket(int DocumentBatchID, bool IsFocusToCheque, int? quantityInPieces = null, string label = null)
        {
            try
            {
                int ChequeID = GetCurrentChequeID();

                //
                // Eğer hiç Check yoksa yeni bir tane oluştur.
                //
                if (ChequeID == 0)
                {
                    AddNewCheque();
                    ChequeID = GetCurrentChequeID();
                    //
                    // Yine de bulamadıysa
                    //
                    if (ChequeID == 0)
                    {
                        return;
                    }
                }

                TelneVik.Data.Models.Batch batch;
                // Generate builds the line that would be added. A null result means the batch
                // cannot be sold, so the batch list is reloaded to show current stock and nothing
                // is added.
                TelneVik.Data.Models.Basket basket = BasketQueries.Generate(ChequeID, DocumentBatchID);

                if (basket == null)
                {
                    LoadBatchs();
                    return;
                }

                var quantity = basket.PieceValue;
                if (quantityInPieces.HasValue)
                    quantity = quantityInPieces.Value;

                decimal? price = basket.SellPrice;

                // Because && binds tighter than ||, the dialog opens in three cases: the price is
                // missing or zero; the show-detail setting is on and this user is not exempt from
                // it; or the product is labeled and no label was given.
                if (!price.HasValue || price.Value == decimal.Zero
                    || SettingManager.CashierShowDetailFormOnAddToCheque && !SettingManager.CanNotUserShowDetailFormOnAddToCheque
                    || (basket.LabeledProduct && string.IsNullOrWhiteSpace(label)))
                {
                    decimal maxBuyPrice;
                    // The product's highest buy price, taken as a floor for the sell price entered
                    // in the dialog. A lower entered price is raised to this value before the
                    // per-piece price is worked out.
                    maxBuyPrice = this.GetProductMaxBuyPrice(basket.ProductID, basket.DocumentBatchID);
                    ChegueBasketDetailView form = new ChegueBasketDetailView(basket, maxBuyPrice, label);
                    if (form.ShowDialog(this) != DialogResult.OK)
                        return;

                    // The dialog's quantity and label replace the values passed in, including the
                    // quantity set by a scale barcode or by batch splitting.
                    quantity = form.Basket.CurrentQuantity;

                    label = form.Basket.Label;

                    if (form.Basket.SellPrice < maxBuyPrice)
                    {
                        form.Basket.SellPrice = maxBuyPrice;
                    }

                    // The dialog price is turned into a price per piece. For example, a SellPrice
                    // of 120 with PieceValue 12 gives a price of 10. When PieceValue is 0 or less,
                    // the price is used as entered, which also avoids a division by zero.
                    if (basket.PieceValue > 0)
                    {
                        price = form.Basket.SellPrice / basket.PieceValue;
                    }
                    else
                    {
                        price = form.Basket.SellPrice;
                    }

                    // With two or more labels chosen, one line per label is inserted and the
                    // method returns, so the single add below does not run as well. With one
                    // label, form.Basket.Label is used by the add below.
                    if (form.Labels != null && form.Labels.Count > 1)
                    {
                        InsertLabeledProducts(ChequeID, DocumentBatchID, quantity, price, form.Labels);
                        return;
                    }
                }

                // The expired-products flag is negated, so expired batches are refused unless the
                // cashier may sell them. AddBasket returns the updated batch through out. Only on
                // success are the basket, the batch row, the search, the focus and the beep
                // handled. On false, nothing on screen changes.
                if (ChequeBasketManager.AddBasket(ChequeID, DocumentBatchID, out batch, Program.GetDboDataContext(), !SettingManager.CanCashierSellExpiredProducts, quantity, price, label))
                {
                    //
                    // Sepeteki miktar güncelle.
                    //
                    UpdateChequeBasket();
                    //
                    // Ürünün miktarını güncelle.
                    //
                    UpdateBatchInGrid(batch);
                    CancelSearchInBatchGridView();
                    // Focus moves to the new basket line only when the caller asks for it. Grid
                    // double-clicks pass false so the cashier stays in the batch list.
                    if (IsFocusToCheque)
                        SetChequeGridViewFocus(batch.DocumentBatchID);

                    //
                    // Ürün eklendiğinde sesli uyarı 
                    //
                    Beep.OnProductInsert();
                }
            }
            catch (Exception exc)
            {
                // Errors are only written to the log. The cashier sees no message, and the basket
                // may already hold lines added before the failure.
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Seçilen her etiket için sepete birer adet ekler.
        /// </summary>
        private void InsertLabeledProducts(int chequeID, int documentBatchID, int quantity, decimal? price, List<string> labels)
        {
            // Each label becomes its own basket line of quantity 1 at the given price. The counter
            // tracks how many inserts succeeded, so the screen is refreshed only when at least one
            // line was added.
            int test = 0;
            foreach (var label in labels)
            {
                // This instance is only a placeholder, because AddBasket replaces it through its
                // out argument.
                TelneVik.Data.Models.Batch batch = new TelneVik.Data.Models.Batch();
                if (ChequeBasketManager.AddBasket(chequeID, documentBatchID, out batch, Program.GetDboDataContext(), !SettingManager.CanCashierSellExpiredProducts,
                    1, price, label))
                {
                    //Sadece başarılı olan insertler için increment yapıyoruz.
                    test++;
                }
            }

            if (test > 0)
            {
                //
                // Ürün eklendiğinde sesli uyarı 
                //
                Beep.OnProductInsert();
                CancelSearchInBatchGridView();

                //
                // Sepeteki miktar güncelle.
                //
                UpdateChequeBasket();
                // The whole batch list is reloaded here instead of updating one row, because
                // several inserts may have changed stock.
                LoadBatchs();
            }
        }

        /// <summary>
        /// Adds a batch for a mobile-basket import. It follows the same cheque and Generate steps
        /// as AddBatchToBasket but never opens the detail dialog and passes no label. After a
        /// successful add only the batch row is updated: the basket grid is not reloaded here and
        /// no beep is played.
        /// </summary>
        void InsertBatchToBasketFromMobileBasket(int DocumentBatchID, int? quantityInPieces = null, decimal? sellPrice = null)
        {
            try
            {
                int ChequeID = GetCurrentChequeID();

                //
                // Eğer hiç Check yoksa yeni bir tane oluştur.
                //
                if (ChequeID == 0)
                {
                    AddNewCheque();
                    ChequeID = GetCurrentChequeID();
                    //
                    // Yine de bulamadıysa
                    //
                    if (ChequeID == 0)
                    {
                        return;
                    }
                }

                TelneVik.Data.Models.Batch batch;

                TelneVik.Data.Models.Basket basket = BasketQueries.Generate(ChequeID, DocumentBatchID);

                if (basket == null)
                {
                    LoadBatchs();
                    return;
                }

                var quantity = basket.PieceValue;
                if (quantityInPieces.HasValue)
                    quantity = quantityInPieces.Value;

                // A price supplied by the caller wins over the batch's stored price. For example,
                // with sellPrice null and a basket SellPrice of 50, the line is added at 50.
                decimal? price = sellPrice != null ? sellPrice : basket.SellPrice;

                if (ChequeBasketManager.AddBasket(ChequeID, DocumentBatchID, out batch, Program.GetDboDataContext(), !SettingManager.CanCashierSellExpiredProducts, quantity, price, null))
                {
                    //
                    // Ürünün miktarını güncelle.
                    //
                    UpdateBatchInGrid(batch);
                }
            }
            catch (Exception exc)
            {
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Resolves a scanned or typed barcode into batches and adds them. Here quantity counts
        /// packs, not pieces: unless a scale label supplies the amount, it is multiplied by the
        /// product's PieceQuantity.
        /// </summary>
        void AddBatchToBasket(string barcode, bool isFocusToCheque = true, int quantity = 1, string label = null)
        {
            try
            {
                if (string.IsNullOrEmpty(barcode))
                    return;

                int ChequeIDFromBarcode;
                // A 13-character code with the cheque prefix, whose ten characters from index 2
                // parse as an integer, opens that cheque in the report view instead of being sold.
                // This happens only when the cheques report is enabled; otherwise the code falls
                // through and is looked up as a product barcode.
                if (barcode.StartsWith(Settings.ChequeBarcodePrefix) && barcode.Length == 13 &&
                    Int32.TryParse(barcode.Substring(2, 10), out ChequeIDFromBarcode) &&
                    SettingManager.CashierShowChequesReport)
                {
                    var form = new ReportChequesView(this);
                    form.OpenCheque(ChequeIDFromBarcode);
                    form.ShowDialog();

                    return;
                }

                int ChequeID = GetCurrentChequeID();

                // Unlike the batch overload, the local ChequeID is not re-read after creating a
                // cheque. It is only checked to confirm a cheque now exists, and AddBatchToBasket
                // reads the current ID again itself.
                if (ChequeID == 0)
                {
                    AddNewCheque();

                    if (GetCurrentChequeID() == 0)
                    {
                        return;
                    }
                }

                using (var db = Program.GetDboDataContext())
                {
                    int? newQuantity = null;
                    int? scaleCode = null;

                    //Barkod tartı öneki ile başlıyorsa ve uzunluğu 13 ise tartı etiketi olarak işlem görüyoruz.
                    if (barcode.StartsWith(scaleBarcodePrefix) || barcode.StartsWith(scalePieceBarcodePrefix))
                    {
                        //EAN13 standardı
                        if (barcode.Length == 13)
                        {
                            // On a 13-character scale label, the five characters from index 2 are
                            // the scale code and the five from index 7 are the quantity. The final
                            // character is not read. For example, if those parts are 00123 and
                            // 00750, the lookup uses scale code 123 and the quantity becomes 750
                            // pieces. If either part fails to parse, both stay null and the code
                            // is treated as an ordinary barcode.
                            string scaleCodeStr = barcode.Substring(2, 5);
                            string quantityStr = barcode.Substring(7, 5);

                            int _scaleCode, _scaleCodeWeight;

                            if (Int32.TryParse(scaleCodeStr, out _scaleCode) && Int32.TryParse(quantityStr, out _scaleCodeWeight))
                            {
                                scaleCode = _scaleCode;
                                newQuantity = _scaleCodeWeight;
                            }
                        }
                    }

                    // Batches without stock are included in the lookup when negative sales are
                    // allowed or zero-quantity products are shown.
                    List<Data.Batch> batches = BatchesQueries.LoadByBarcode((SettingManager.AllowNegativeSales || SettingManager.ShowZeroQuantityProducts), scaleCode, barcode);

                    if (batches == null || !batches.Any())
                    {
                        // Plays a 1000 Hz tone for 500 ms together with the warning, so a failed
                        // scan can also be heard.
                        Console.Beep(1000, 500);
                        WarningForm.Show("Товар не найден.");
                        return;
                    }
                    else
                    {
                        if (batches.Count() == 1)
                        {
                            // For a single batch, the pack count is turned into pieces. For
                            // example, quantity 2 with PieceQuantity 6 adds 12 pieces. A scale
                            // quantity is used as it is.
                            if (newQuantity == null)
                            {
                                var singleBatch = batches.First();
                                var product = db.Products.First(f => f.ID == singleBatch.ProductID);
                                newQuantity = quantity * product.PieceQuantity;
                            }
                            AddBatchToBasket(batches.First().DocumentBatchID, isFocusToCheque, newQuantity, label);
                        }
                        else
                        {
                            int documentBatchId = -1;

                            // When the barcode matched more than one product, the cashier always
                            // has to choose, whatever the sales policy.
                            var IsSeveralProducts = batches.GroupBy(g => g.ProductID).Count() > 1;

                            // Under the CHOOSE policy, or when the barcode matches several
                            // products, the selector opens with the matched batches. Only
                            // DialogResult.Yes with a non-negative selected ID adds anything; any
                            // other result ends the method.
                            if (SettingManager.SalesType == "CHOOSE" || IsSeveralProducts)
                            {
                                var filter = new Queries.ProductSearch.ActiveBatchsSelectorForm.Filter
                                {
                                    Barcode = barcode
                                };
                                using (Queries.ProductSearch.ActiveBatchsSelectorForm form = new Queries.ProductSearch.ActiveBatchsSelectorForm(filter, batches))
                                {
                                    if (form.ShowDialog(this) == DialogResult.Yes)
                                    {
                                        documentBatchId = form.SelectedBatchDocumentBatchID;

                                        if (documentBatchId >= 0)
                                        {
                                            if (newQuantity == null)
                                                newQuantity = quantity * db.DocumentBatches.First(f => f.ID == documentBatchId).Product.PieceQuantity;
                                            AddBatchToBasket(documentBatchId, isFocusToCheque, newQuantity, label);
                                        }
                                    }
                                    else
                                        return;
                                }
                            }
                            else
                            {
                                // Every policy puts batches with stock first, then orders them by
                                // DocumentBatchID, CurrentQuantity or ExpireDate. An unknown
                                // SalesType keeps the order returned by the lookup.
                                switch (SettingManager.SalesType)
                                {
                                    case "FIFO":
                                        batches =
                                            batches
                                            .OrderByDescending(o => o.CurrentQuantity > 0)
                                            .ThenBy(o => o.DocumentBatchID)
                                            .ToList();
                                        break;
                                    case "SMALLQUANTITY":
                                        // Batches with stock come first, then in ascending
                                        // CurrentQuantity order.
                                        batches =
                                            batches
                                            .OrderByDescending(o => o.CurrentQuantity > 0)
                                            .ThenBy(o => o.CurrentQuantity)
                                            .ToList();
                                        break;
                                    case "SHELF_LIFE":
                                        // Batches with stock come first, then in ascending
                                        // ExpireDate order.
                                        batches =
                                            batches
                                            .OrderByDescending(o => o.CurrentQuantity > 0)
                                            .ThenBy(o => o.ExpireDate)
                                            .ToList();
                                        break;
                                }

                                // Splits the requested pieces across the ordered batches. For
                                // example, asking for 10 with stocks of 4 and 8 adds 4 from the
                                // first batch and 6 from the second. A batch with no stock takes
                                // the whole remainder and ends the loop; this happens only once
                                // every stocked batch before it has been used up.
                                var lastDocumentBatchId = 0;
                                foreach (var batch in batches)
                                {
                                    lastDocumentBatchId = batch.DocumentBatchID;
                                    // Pieces are worked out from the first batch's product only
                                    // and then carried through the loop.
                                    if (newQuantity == null)
                                    {
                                        var product = db.Products.First(f => f.ID == batch.ProductID);
                                        newQuantity = quantity * product.PieceQuantity;
                                    }
                                    if (newQuantity > batch.CurrentQuantity && batch.CurrentQuantity > 0)
                                    {
                                        AddBatchToBasket(batch.DocumentBatchID, isFocusToCheque, batch.CurrentQuantity, label);
                                        newQuantity -= batch.CurrentQuantity;
                                    }
                                    else
                                    {
                                        AddBatchToBasket(batch.DocumentBatchID, isFocusToCheque, newQuantity, label);
                                        newQuantity = 0;
                                        break;
                                    }
                                }

                                // A remainder is left only when every batch had positive stock
                                // below what was still needed. With negative sales allowed, that
                                // remainder goes onto the last batch tried, taking its stock below
                                // zero.
                                if (newQuantity > 0 && SettingManager.AllowNegativeSales && lastDocumentBatchId > 0)
                                {
                                    AddBatchToBasket(lastDocumentBatchId, isFocusToCheque, newQuantity, label);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Adds pieces of a product chosen by its ID. quantityInPieces defaults to one pack
        /// (PieceQuantity) and is split across batches by the SalesType policy, in the same way as
        /// the barcode path.
        /// </summary>
        void AddProductToBasket(int productId, bool isFocusToCheque = true, int? quantityInPieces = null)
        {
            try
            {
                if (productId <= 0)
                    return;

                int ChequeID = GetCurrentChequeID();

                if (ChequeID == 0)
                {
                    AddNewCheque();

                    if (GetCurrentChequeID() == 0)
                    {
                        return;
                    }
                }

                using (var db = Program.GetDboDataContext())
                {
                    var batches = db.Batches.Where(w => w.ProductID == productId);

                    if (!batches.Any())
                    {
                        Console.Beep(1000, 500);
                        WarningForm.Show("Товар не найден.");
                        return;
                    }

                    // When no batch has stock, the sale is refused unless negative sales are
                    // allowed. In that case only the newest batch (highest DocumentBatchID) is
                    // used, so the single-batch branch below takes it. Otherwise only batches with
                    // stock remain.
                    if (!batches.Any(w => w.CurrentQuantity > 0))
                    {
                        if (!SettingManager.AllowNegativeSales)
                        {
                            Console.Beep(1000, 500);
                            WarningForm.Show("Нет в остатке.");
                            return;
                        }
                        batches = batches.OrderByDescending(o => o.DocumentBatchID).Take(1).AsQueryable();
                    }
                    else batches = batches.Where(w => w.CurrentQuantity > 0);

                    if (quantityInPieces == null)
                    {
                        var product = db.Products.First(f => f.ID == productId);
                        quantityInPieces = product.PieceQuantity;
                    }



                    if (batches.Count() == 1)
                    {
                        AddBatchToBasket(batches.First().DocumentBatchID, isFocusToCheque, quantityInPieces);
                    }
                    else
                    {
                        int documentBatchId = -1;
                        // Under CHOOSE the selector gets only a product filter, not a prepared
                        // batch list. Closing it without Yes ends the method.
                        if (SettingManager.SalesType == "CHOOSE")
                        {
                            var filter = new Queries.ProductSearch.ActiveBatchsSelectorForm.Filter
                            {
                                ProductId = productId
                            };

                            using (Queries.ProductSearch.ActiveBatchsSelectorForm form = new Queries.ProductSearch.ActiveBatchsSelectorForm(filter))
                            {
                                if (form.ShowDialog(this) == DialogResult.Yes)
                                {
                                    documentBatchId = form.SelectedBatchDocumentBatchID;

                                    if (documentBatchId >= 0)
                                        AddBatchToBasket(documentBatchId, isFocusToCheque, quantityInPieces);
                                }
                                else
                                    return;
                            }
                        }
                        else
                        {
                            // These orderings run in the database query. FIFO here sorts by
                            // ActivationDate, while the barcode path sorts by DocumentBatchID.
                            switch (SettingManager.SalesType)
                            {
                                case "FIFO":
                                    batches = batches.OrderBy(o => o.ActivationDate);
                                    break;
                                case "SMALLQUANTITY":
                                    batches = batches.OrderBy(o => o.CurrentQuantity);
                                    break;
                                case "SHELF_LIFE":
                                    batches = batches.OrderBy(o => o.ExpireDate);
                                    break;
                            }

                            var lastDocumentBatchId = 0;
                            foreach (var batch in batches)
                            {
                                lastDocumentBatchId = batch.DocumentBatchID;
                                // No stock check is needed inside this loop, because every batch
                                // reaching it has CurrentQuantity above zero. For example, 10
                                // pieces over stocks of 3 and 4 add 3 and 4, leaving 3 for the
                                // negative-sales step below.
                                if (quantityInPieces > batch.CurrentQuantity)
                                {
                                    AddBatchToBasket(batch.DocumentBatchID, isFocusToCheque, batch.CurrentQuantity);
                                    quantityInPieces -= batch.CurrentQuantity;
                                }
                                else
                                {
                                    AddBatchToBasket(batch.DocumentBatchID, isFocusToCheque, quantityInPieces);
                                    quantityInPieces = 0;
                                    break;
                                }
                            }

                            // When negative sales are allowed, any pieces beyond total stock go
                            // onto the last batch in the loop.
                            if (quantityInPieces > 0 && SettingManager.AllowNegativeSales && lastDocumentBatchId > 0)
                            {
                                AddBatchToBasket(lastDocumentBatchId, isFocusToCheque, quantityInPieces);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Looks up an active product by its numeric code and hands its ID to AddProductToBasket,
        /// which also creates a cheque if none is open. A code of zero or less is ignored without a
        /// warning.
        /// </summary>
        void AddProductWithCodeToBasket(int productCode, bool isFocusToCheque = true, int? quantityInPieces = null)
        {
            try
            {
                if (productCode <= 0)
                    return;

                using (var db = Program.GetDboDataContext())
                {
                    var product = db.Products.Where(w => w.IsActive).FirstOrDefault(f => f.Code == productCode);
                    if (product == null)
                    {
                        Console.Beep(1000, 500);
                        WarningForm.Show($"Товар с кодом {productCode} не найден.");
                        return;
                    }

                    AddProductToBasket(product.ID, isFocusToCheque, quantityInPieces);
                }
            }
            catch (Exception exc)
            {
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// The mobile-basket version of AddProductToBasket. It considers only batches with stock
        /// and adds through InsertBatchToBasketFromMobileBasket with the caller's price. There is
        /// no negative-sales step, so pieces beyond the combined stock of all batches are not
        /// added.
        /// </summary>
        void InsertProductToBasketFromMobileBasket(int productId, int? quantityInPieces = null, decimal? sellPrice = null)
        {
            try
            {
                if (productId <= 0)
                    return;

                int ChequeID = GetCurrentChequeID();

                if (ChequeID == 0)
                {
                    AddNewCheque();

                    if (GetCurrentChequeID() == 0)
                    {
                        return;
                    }
                }

                using (var db = Program.GetDboDataContext())
                {
                    var batches = db.Batches.Where(w => w.ProductID == productId && w.CurrentQuantity > 0);

                    if (!batches.Any())
                    {
                        Console.Beep(1000, 500);
                        WarningForm.Show("Товар не найден.");
                        return;
                    }

                    if (quantityInPieces == null)
                    {
                        var product = db.Products.First(f => f.ID == productId);
                        quantityInPieces = product.PieceQuantity;
                    }

                    if (batches.Count() == 1)
                    {
                        InsertBatchToBasketFromMobileBasket(batches.First().DocumentBatchID, quantityInPieces, sellPrice);
                    }
                    else
                    {
                        int documentBatchId = -1;
                        if (SettingManager.SalesType == "CHOOSE")
                        {
                            var filter = new Queries.ProductSearch.ActiveBatchsSelectorForm.Filter
                            {
                                ProductId = productId
                            };

                            using (Queries.ProductSearch.ActiveBatchsSelectorForm form = new Queries.ProductSearch.ActiveBatchsSelectorForm(filter))
                            {
                                if (form.ShowDialog(this) == DialogResult.Yes)
                                {
                                    documentBatchId = form.SelectedBatchDocumentBatchID;

                                    if (documentBatchId >= 0)
                                        InsertBatchToBasketFromMobileBasket(documentBatchId, quantityInPieces, sellPrice);
                                }
                                else
                                    return;
                            }
                        }
                        else
                        {
                            switch (SettingManager.SalesType)
                            {
                                case "FIFO":
                                    batches = batches.OrderBy(o => o.ActivationDate);
                                    break;
                                case "SMALLQUANTITY":
                                    batches = batches.OrderBy(o => o.CurrentQuantity);
                                    break;
                                case "SHELF_LIFE":
                                    batches = batches.OrderBy(o => o.ExpireDate);
                                    break;
                            }

                            foreach (var batch in batches)
                            {
                                // Splits the pieces in the same way as AddProductToBasket. For
                                // example, 10 pieces over stocks of 6 and 2 add 6 and 2 lines'
                                // worth, and the loop ends with 2 still requested.
                                if (quantityInPieces > batch.CurrentQuantity)
                                {
                                    InsertBatchToBasketFromMobileBasket(batch.DocumentBatchID, batch.CurrentQuantity, sellPrice);
                                    quantityInPieces -= batch.CurrentQuantity;
                                }
                                else
                                {
                                    InsertBatchToBasketFromMobileBasket(batch.DocumentBatchID, quantityInPieces, sellPrice);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                TelneVik.Framework.Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Saves a quantity edited in the basket grid. The row's CurrentQuantity is the new value
        /// and OldQuantity is the previous one. Lowering the quantity needs the cheque-delete
        /// permission; without it a warning is shown and the basket is reloaded, which discards the
        /// edit.
        /// </summary>
        void EditBasketQuantity(int BasketRowHandle)
        {
            TelneVik.Data.Models.Basket basket = null;
            TelneVik.Data.Models.Batch batch;

            try
            {
                basket = null;
                using (var ctx = Program.GetDboDataContext())
                {
                    basket = GetBasket(BasketRowHandle);

                    if (basket.CurrentQuantity < basket.OldQuantity && !CanUserDeleteCheque())
                    {
                        WarningForm.Show("Пользователь не имеет доступа для удаления позиции чека.", "Запретить удаление чека или позиции");
                        UpdateChequeBasket();
                        return;
                    }
                }

                int differenceQuantity = 0;
                //
                // Satılan Miktarı Güncelle
                //
                if (TelneVik.Data.Managers.ChequeBasketManager.UpdateBasketQuantity(this, basket.ID, basket.CurrentQuantity,
                        out batch, out differenceQuantity, TelneVik.Framework.Configuration.SettingManager.ConnectionString))
                {
                    //Ürüne yeni girilen amount güncelleniyor.
                    UpdateBatchInGrid(batch);
                }

                //Basket'taki miktar güncelleniyor.
                UpdateChequeBasket();

                if (differenceQuantity > 0)
                    AddProductToBasket(basket.ProductID, true, differenceQuantity);
            }
            catch (Exception exc)
            {
                // Unlike the add methods, errors here are shown to the cashier instead of logged.
                MessageBox.Show(exc.Message);
            }
        }

        private void btnNewCheque_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewCheque();
        }

        private void ChequeTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The summary ribbon is shown only while a cheque tab is selected. When none is
            // selected and the customer display is enabled, an empty text is sent to blank it.
            this.ribbonSummary.Visible = e.Page != null;
            this.UpdateChequeBasket();

            if (this.displayEnable && !this.ribbonSummary.Visible)
                custDisplay.Send("", DateTime.Now.Ticks);
        }

        private void btnDeleteCheque_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes whichever cheque is current. The close button below does the same, whichever
            // tab's button was pressed.
            DeleteCheque(GetCurrentChequeID());
        }

        private void ChequeTabControl_CloseButtonClick(object sender, EventArgs e)
        {
            DeleteCheque(GetCurrentChequeID());
        }

        private void BatchGridControl_DoubleClick(object sender, EventArgs e)
        {
            var currentBatch = GetCurrentBatch();

            if (currentBatch == null)
                return;

            // A grouped modification row has DocumentBatchID -1 and lists its real batches in
            // Detail, so the first detail batch is added. A real batch row is added directly, and
            // any other row falls back to the product path. None of these paths move focus to the
            // cheque.
            if (currentBatch.DocumentBatchID == -1 && !String.IsNullOrWhiteSpace(currentBatch.Modification) && currentBatch.Detail != null &&
                currentBatch.Detail.Count > 0 && currentBatch.Detail[0].DocumentBatchID > -1)
            {
                AddBatchToBasket(currentBatch.Detail[0].DocumentBatchID, false);
            }
            else if (currentBatch.DocumentBatchID > -1)
            {
                AddBatchToBasket(currentBatch.DocumentBatchID, false);
            }
            else
            {
                AddProductToBasket(currentBatch.ProductID, false);
            }
        }

        /// <summary>
        /// When the product column's auto-filter holds a value, focus moves to the auto-filter row
        /// on that column so the cashier can type a new search.
        /// </summary>
        public void FocusToBatchProductFilter()
        {
            if (this.BatchGridView.GetAutoFilterValue(col_Product) != null)
            {
                this.BatchGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                //
                // Ürün kod filtresine focus ver ve eski sonucularla dikkatini dağıtma
                //
                this.BatchGridView.FocusedColumn = this.col_Product;
            }

            // The active filter is cleared whether or not focus was moved above.
            this.BatchGridView.ActiveFilter.Clear();
        }
    }
}
