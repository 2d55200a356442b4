using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.ProductItemForms;
using TelneVik.Data;
using TelneVik.Framework;
using DocType = TelneVik.Data.Models.DocType;

namespace TelneVik.Document
{
    public partial class SingleDocumentBatchAddForm
    {
        #region population

        /// <summary>
        /// Both unit lookups are bound to the same array: active units only, ordered by name.
        /// </summary>
        private void PopulateUnit()
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var units = db.Units.Where(unit => unit.IsActive).OrderBy(o => o.Name).Select(unit => new { ID = unit.ID, Name = unit.Name }).ToArray();
                    lupUnit.Properties.DataSource = units;
                    lookUpEdit_PieceProductUnit.Properties.DataSource = units;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Loads the line being edited. The line keeps prices and quantity per piece; the form
        /// shows them per unit (pack) with the pieces left over apart.
        /// </summary>
        private void PopulateDocumentBatch()
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    DocumentBatch batch = db.DocumentBatches.FirstOrDefault(f => f.ID == DocumentBatchID);
                    if (batch == null)
                        return;

                    // Choosing the product clears the form first, so it goes before the rest.
                    lupProduct.EditValue = batch.ProductID;

                    // While this flag is off, CalsValueChange ignores the values loaded below, so
                    // stored prices are shown as they are and not recalculated. It is turned back
                    // on at the end and in the catch block, because otherwise every later user
                    // edit would be ignored.
                    isUserChange = false;
                    // Pieces per unit is at least 1, which keeps the multiplications, divisions
                    // and remainders below defined.
                    int pieces = batch.Product.PieceQuantity > 0 ? batch.Product.PieceQuantity : 1;
                    calcEdit_PiceValue.EditValue = pieces;
                    lookUpEdit_PieceProductUnit.EditValue = batch.Product.PieceUnitID;
                    lupUnit.EditValue = batch.UnitID;
                    txtBarCode.Text = batch.Barcode;
                    lupCountry.EditValue = batch.CountryID;
                    lupFactory.EditValue = batch.FactoryID;
                    dateExpiry.EditValue = batch.ExpireDate;
                    calc_FactoryPrice.EditValue = batch.FactoryPrice;
                    calcBaseCurrencyPrice.EditValue = batch.BaseCurrencyPrice ?? 0;
                    // Stored prices are per piece and are shown per unit. Example: 10 per piece
                    // with 12 pieces per unit shows 120.
                    calcBasePrice.EditValue = batch.BasePrice * pieces;
                    calcSellPrice.EditValue = batch.SellPrice * pieces;
                    calcEdit_PieceSalePrice.EditValue = batch.SellPrice;
                    calc_WholeSalePrice.EditValue = (batch.WholeSellPrice ?? 0) * pieces;
                    // Example: a stored quantity of 40 with 12 pieces per unit shows 3 units here
                    // and 4 loose pieces on the next line.
                    calcQuantity.EditValue = batch.Quantity / pieces;
                    calcEdit_PieceQuantitiy.EditValue = batch.Quantity % pieces;
                    calc_Weight.EditValue = batch.Weight ?? 0;
                    calc_Volume.EditValue = batch.Volume ?? 0;
                    txtCertNumber.Text = batch.CertificateNumber;
                    txtCertSerial.Text = batch.CertificateSeries;
                    dateCertDate.EditValue = batch.CerttificateDate;
                    text_Modification.EditValue = batch.Modification;
                    textComent.Text = batch.Notes;
                    // The markups read the base, sell and wholesale editors, so they are computed
                    // only after all of those are filled in.
                    calcExtraCharge.Value = GetExtraCharge();
                    calc_WholeSaleMarkup.Value = GetWholeSaleMarkup();
                    isUserChange = true;
                }
                // This uses its own data context and reads the product ID set at the start of this
                // method.
                PopulateRemains((int)lupProduct.EditValue);
            }
            catch (Exception ex)
            {
                isUserChange = true;
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// A new line of a product takes its pack and the prices, maker and country of the
        /// product's last line.
        /// </summary>
        private void PopulateDocumentBatchForSelectedProduct(int productId)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // A missing product returns before the flag is touched, so isUserChange keeps
                    // its value.
                    Data.Product product = db.Products.FirstOrDefault(f => f.ID == productId);
                    if (product == null)
                        return;

                    isUserChange = false;
                    int pieces = product.PieceQuantity > 0 ? product.PieceQuantity : 1;
                    calcEdit_PiceValue.EditValue = pieces;
                    lookUpEdit_PieceProductUnit.EditValue = product.PieceUnitID;
                    // The product's single unit is the default. The unit of the last income line
                    // replaces it below when that line has one.
                    lupUnit.EditValue = product.SingleUnitID;

                    // Only lines of income documents count, and the highest ID is taken as the
                    // last one. Quantity, barcode, expiry and certificates are not copied.
                    DocumentBatch last = db.DocumentBatches.Where(w => w.ProductID == productId && w.Document.TypeID == (int)DocType.Income)
                        .OrderByDescending(o => o.ID).FirstOrDefault();
                    if (last != null)
                    {
                        lupUnit.EditValue = last.UnitID ?? product.SingleUnitID;
                        lupCountry.EditValue = last.CountryID;
                        lupFactory.EditValue = last.FactoryID;
                        calc_FactoryPrice.EditValue = last.FactoryPrice;
                        calcBaseCurrencyPrice.EditValue = last.BaseCurrencyPrice ?? 0;
                        calcBasePrice.EditValue = last.BasePrice * pieces;
                        calcSellPrice.EditValue = last.SellPrice * pieces;
                        calcEdit_PieceSalePrice.EditValue = last.SellPrice;
                        calc_WholeSalePrice.EditValue = (last.WholeSellPrice ?? 0) * pieces;
                        calcExtraCharge.Value = GetExtraCharge();
                        calc_WholeSaleMarkup.Value = GetWholeSaleMarkup();
                    }
                    isUserChange = true;
                }
            }
            catch (Exception ex)
            {
                isUserChange = true;
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// The product's stock in all active batches, in whole units and the pieces left over.
        /// </summary>
        private void PopulateRemains(int productId)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Summing nullable values makes an empty set give null, which becomes 0. A
                    // plain int Sum over no rows fails in LINQ to SQL.
                    int quantity = db.Batches.Where(w => w.ProductID == productId && w.IsActive).Sum(s => (int?)s.CurrentQuantity) ?? 0;
                    // A missing product gives 0 here, which is then treated as 1 piece per unit.
                    int pieces = db.Products.Where(w => w.ID == productId).Select(s => s.PieceQuantity).FirstOrDefault();
                    if (pieces < 1)
                        pieces = 1;
                    // Example: 40 pieces in stock with 12 per unit shows 3 units and 4 pieces.
                    calc_Remains.EditValue = quantity / pieces;
                    calc_RemainsPieces.EditValue = quantity % pieces;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        #endregion

        #region references

        private void AddNewProduct()
        {
            var form = new SingleProductAddForm(lupProduct.Text);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                // The lists are reloaded before the new product is selected, so its ID is already
                // in the lookup's data source.
                PopulateProduct();
                PopulateUnit();
                lupProduct.EditValue = form.ProductID;
            }
        }

        private void EditProduct()
        {
            // Editing needs a selected product whose value is an int; otherwise nothing happens.
            if (!(lupProduct.EditValue is int productId))
                return;

            var form = new SingleProductEditForm(productId, lupProduct.Text, null);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                PopulateProduct();
                PopulateUnit();
            }
        }

        private void AddNewFactory()
        {
            if (new SingleFactoryAddForm(lupFactory.Text).ShowDialog() == DialogResult.Yes)
                PopulateFactory();
        }

        private void AddNewCountry()
        {
            if (new SingleCountryAddForm(lupCountry.Text).ShowDialog() == DialogResult.Yes)
                PopulateCountry();
        }

        #endregion

        #region handlers

        private void lookUpEdit_PieceProductUnit_EditValueChanged(object sender, EventArgs e)
        {
            // Without a piece unit the product is counted in whole units only.
            calcEdit_PieceQuantitiy.Properties.ReadOnly = isReadOnly || lookUpEdit_PieceProductUnit.EditValue == null;
        }

        /// <summary>
        /// The guard keeps CalsValueChange from dividing the unit sell price by a pieces value of 0
        /// or less.
        /// </summary>
        private void calcEdit_PiceValue_EditValueChanged(object sender, EventArgs e)
        {
            // The piece price follows the pieces per unit.
            if (calcEdit_PiceValue.Value > 0)
                CalsValueChange(calcSellPrice);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the line (a new one for an add) and closes with Yes; DocumentBatchIDs names it.
        /// Prices and quantity are stored per piece, as the clone stores them; the product keeps
        /// the pieces per unit typed here. A line of an activated document passes its batch
        /// attributes on to its stock batch.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckAllParams())
                return;

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // A new row is inserted when adding, or when the edited line no longer exists.
                    // Only a new row takes the form's currency and rate; an existing line keeps
                    // its own.
                    DocumentBatch item = IsAdd ? null : db.DocumentBatches.FirstOrDefault(f => f.ID == DocumentBatchID);
                    if (item == null)
                    {
                        item = new DocumentBatch
                        {
                            DocumentID = DocumentID,
                            IsActive = false,
                            IsImport = false,
                            SettlementCurrency = settlementCurrency,
                            CurrencyRate = currencyRate
                        };
                        db.DocumentBatches.InsertOnSubmit(item);
                    }

                    item.Barcode = txtBarCode.Text;
                    item.FactoryPrice = calc_FactoryPrice.EditValue != null ? calc_FactoryPrice.Value : 0;
                    item.BaseCurrencyPrice = calcBaseCurrencyPrice.Value;
                    // Unit prices are stored per piece. CheckAllParams has already made pieces per
                    // unit positive. Example: 120 per unit with 12 pieces stores 10.
                    item.BasePrice = calcBasePrice.Value / calcEdit_PiceValue.Value;
                    // A weight or volume of zero is stored as null, not as 0.
                    item.Weight = calc_Weight.Value == 0 ? (decimal?)null : calc_Weight.Value;
                    item.Volume = calc_Volume.Value == 0 ? (decimal?)null : calc_Volume.Value;
                    item.CertificateNumber = txtCertNumber.Text;
                    item.CertificateSeries = txtCertSerial.Text;
                    item.CerttificateDate = (DateTime?)dateCertDate.EditValue;
                    item.CountryID = (int?)lupCountry.EditValue;
                    item.ExpireDate = (DateTime?)dateExpiry.EditValue;
                    item.FactoryID = (int?)lupFactory.EditValue;
                    item.ProductID = (int)lupProduct.EditValue;
                    item.Modification = (string)text_Modification.EditValue;
                    // Units and loose pieces are combined into pieces. Example: 3 units of 12 plus
                    // 4 pieces stores 40. The cast drops any fraction.
                    item.Quantity = (int)(calcQuantity.Value * calcEdit_PiceValue.Value + calcEdit_PieceQuantitiy.Value);
                    // The piece editor already holds the per-piece sell price, so it is not
                    // divided.
                    item.SellPrice = calcEdit_PieceSalePrice.Value;
                    // A wholesale price of 0 or less is stored as null.
                    item.WholeSellPrice = calc_WholeSalePrice.Value <= 0 ? (decimal?)null : calc_WholeSalePrice.Value / calcEdit_PiceValue.Value;
                    item.UnitID = (int)lupUnit.EditValue;
                    item.Notes = textComent.Text;

                    // A read-only form leaves the product's pieces per unit as it is.
                    if (!isReadOnly)
                        db.Products.First(f => f.ID == item.ProductID).PieceQuantity = (int)calcEdit_PiceValue.Value;

                    // Barcode, country, factory and expiry are copied only when the line is linked
                    // to a stock batch.
                    if (item.Batch != null)
                    {
                        item.Batch.Barcode = item.Barcode;
                        item.Batch.CountryID = item.CountryID;
                        item.Batch.FactoryID = item.FactoryID;
                        item.Batch.ExpireDate = item.ExpireDate;
                    }

                    db.SubmitChanges();
                    // The ID of a new row is known only after SubmitChanges.
                    DocumentBatchIDs.Add(item.ID);
                }
                DialogResult = DialogResult.Yes;
                Close();
            }
            catch (Exception ee)
            {
                // On a database error the form stays open, and DialogResult is not set to Yes.
                MessageBox.Show(string.Format("Ошибка при работе с БД.\r\n{0}", ee.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
