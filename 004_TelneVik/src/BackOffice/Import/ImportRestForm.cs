/*
 * Lets the user export the grid's column layout as an .xls template, load a filled .xls or .xlsx
 * file into a list of ImportItem rows shown in the banded grid, and close the form with OK.
 * Template and parser are linked only by header text: GetItemsFromFile matches each sheet column
 * by its caption against the same captions the grid columns carry. The two extra-field captions
 * come from SettingManager in both places, so they stay in step. A caller reads Items after the
 * form returns OK.
 */
using DevExpress.XtraEditors;
using ExcelDataReader;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace TelneVik.BackOffice.Import
{
    public partial class ImportRestForm : XtraForm
    {
        /// <summary>
        /// Stays null until a file has been opened; each successful open replaces it with a new
        /// list.
        /// </summary>
        public List<ImportItem> Items { get; private set; }

        public ImportRestForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it overrides the icon loaded from the form's
            // resources there.
            Icon = Session.GetAppIcon;

            // These captions become the exported template headers, and GetItemsFromFile matches
            // incoming columns against the same settings, so a renamed setting changes both sides
            // together.
            colExtra1.Caption = SettingManager.DocBatchExtra1Caption;
            colExtra2.Caption = SettingManager.DocBatchExtra2Caption;

            colIdentityCode.Visible = SettingManager.ProductIdentityCodeVisible;
        }

        /// <summary>
        /// Exports the grid as it currently is, empty or loaded, to a fixed file name inside the
        /// chosen folder. The band captions and column captions become the header rows that
        /// GetItemsFromFile later expects.
        /// </summary>
        private void button_GeneretaTemplete_Click(object sender, EventArgs e)
        {
            var opendialog = new FolderBrowserDialog();
            if (opendialog.ShowDialog() == DialogResult.OK)
            {
                string path = Path.Combine(opendialog.SelectedPath, "Шаблон для загрузки остаток в TelneVik.xls");

                gridControl1.ExportToXls(path);
            }
        }

        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;";
            openFileDialog.Title = "Выберите заполненную шаблон файла";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // If parsing fails, GetItemsFromFile has already shown the error, and the returned
                // list holds only the rows read before the failure, possibly none. That list still
                // replaces the grid's contents.
                Items = GetItemsFromFile(openFileDialog.FileName);

                importItemBindingSource.DataSource = Items;
            }
        }

        /// <summary>
        /// Only the first sheet is read. Each data row becomes one ImportItem, and a row is kept
        /// only if its name passes the filter below. Columns whose captions match no case are
        /// ignored.
        /// </summary>
        private List<ImportItem> GetItemsFromFile(string fileName)
        {
            var list = new List<ImportItem>();

            try
            {
                using (var fs = File.Open(fileName, FileMode.Open, FileAccess.Read))
                using (var reader = ExcelReaderFactory.CreateReader(fs, null))
                {
                    DataTable tb = reader.AsDataSet(new ExcelDataSetConfiguration()
                    {
                        ConfigureDataTable = _ => new ExcelDataTableConfiguration()
                        {
                            UseHeaderRow = true,
                            ReadHeaderRow = (rowHeader) =>
                            {
                                // Reading one row here skips the first sheet row, so the header
                                // comes from the second row. In an exported template, that first
                                // row holds the band captions such as "Цена", and the second holds
                                // the column captions.
                                rowHeader.Read();
                            }
                        }
                    }).Tables[0];

                    foreach (DataRow row in tb.Rows)
                    {
                        var item = new ImportItem();

                        foreach (DataColumn column in tb.Columns)
                        {
                            // An empty cell leaves the property at its default, so a missing price
                            // stays 0 and a missing PLU stays null.
                            if (row[column.Caption] == DBNull.Value)
                                continue;

                            string columnName = column.Caption;

                            string value = row[columnName].ToString();

                            // Only this switch value is trimmed. The two setting-based guards
                            // below compare the untrimmed caption, so a header with stray spaces
                            // matches the fixed captions but not the extra-field ones.
                            switch (columnName.Trim())
                            {
                                case "Код":
                                    item.ProductCode = getIntValue(value);
                                    break;
                                case "Штрих-код":
                                    item.Barcode = value;
                                    break;
                                case "Штрих-коды":
                                    item.Barcodes = value;
                                    break;
                                case "Наименование":
                                    item.ProductName = value;
                                    break;
                                case "Кол-во в упаковке":
                                    item.UnitPieces = getIntValue(value);
                                    break;
                                case "PLU":
                                    item.PLU = getIntOrNullValue(value);
                                    break;
                                case "Группа":
                                    item.Group = value;
                                    break;
                                case "Завод":
                                    item.Factory = value;
                                    break;
                                case "Поставщик":
                                    item.Supplier = value;
                                    break;
                                case "Единиц":
                                    // Parsed as decimal and then truncated by the cast, so "12.7"
                                    // gives 12.
                                    item.PieceQuantity = (int)getDecimalValue(value);
                                    break;
                                case "Ед. уп.":
                                    item.Unit = value;
                                    break;
                                case "Ед. ед.":
                                    item.PieceUnit = value;
                                    break;
                                case "Упаковок":
                                    // getDecimalValue accepts either '.' or ',' as the decimal
                                    // mark and yields 0 for text it cannot parse.
                                    item.Quantity = getDecimalValue(value);
                                    break;
                                case "Покупная":
                                    item.BuyPrice = getDecimalValue(value);
                                    break;
                                case "Продажная":
                                    item.Price = getDecimalValue(value);
                                    break;
                                case "Оптовая":
                                    item.WholeSellPrice = getDecimalValue(value);
                                    break;
                                case "Срок":
                                    item.ShelfLife = getDateTimeValue(value);
                                    break;
                                case "Модел":
                                    item.Model = value;
                                    break;
                                case "Вес":
                                    // getDecimalOrNullValue does not normalise separators, so
                                    // whether "1.5" parses depends on the current culture.
                                    item.Weight = getDecimalOrNullValue(value);
                                    break;
                                case "Объем":
                                    item.Volume = getDecimalOrNullValue(value);
                                    break;
                                case var _ when columnName == SettingManager.DocBatchExtra1Caption:
                                    item.Extra1 = value;
                                    break;
                                case var _ when columnName == SettingManager.DocBatchExtra2Caption:
                                    item.Extra2 = value;
                                    break;
                                case "Неснижаемый остаток":
                                    item.MinQuantity = getDecimalOrNullValue(value);
                                    break;
                                case "Код ИКПУ":
                                    item.IdentityCode = value;
                                    break;
                                case "Код единицы":
                                    item.PackageCode = getIntOrNullValue(value);
                                    break;
                                case "НДС":
                                    item.VAT = getByteOrNullValue(value);
                                    break;
                                case "Описание":
                                    item.Notes = value;
                                    break;
                            }
                        }

                        // Spaces are removed and each comma or semicolon becomes a line break. For
                        // example, "111, 222;333" becomes three lines: 111, 222 and 333.
                        if (string.IsNullOrWhiteSpace(item.Barcodes) == false)
                        {
                            item.Barcodes = item.Barcodes.Replace(" ", "").Replace(",", Environment.NewLine).Replace(";", Environment.NewLine);
                        }

                        // Rows whose name is blank or at most two characters long are dropped,
                        // which also skips trailing empty rows in the sheet.
                        if (!string.IsNullOrWhiteSpace(item.ProductName) && item.ProductName.Length > 2)
                        {
                            list.Add(item);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return list;
        }

        /// <summary>
        /// Returns 0 for anything Int32.TryParse rejects, so "12.5" or an empty string gives 0
        /// rather than null.
        /// </summary>
        private int getIntValue(string stringValue)
        {
            int iValue = 0;
            Int32.TryParse(stringValue, out iValue);
            return iValue;
        }
        private int? getIntOrNullValue(string stringValue)
        {
            int iValue;
            bool result = Int32.TryParse(stringValue, out iValue);

            if (result)
                return iValue;

            return null;
        }
        /// <summary>
        /// Values outside 0–255 or non-integer text such as "12.5" give null.
        /// </summary>
        private byte? getByteOrNullValue(string stringValue)
        {
            byte iValue;
            bool result = byte.TryParse(stringValue, out iValue);

            if (result)
                return iValue;

            return null;
        }
        /// <summary>
        /// Both '.' and ',' are mapped to the current culture's decimal separator before parsing.
        /// With a ',' culture, "1.5" becomes "1,5" and parses to 1.5. A value with a thousands
        /// separator, such as "1,234.5", becomes "1,234,5", fails to parse and yields 0.
        /// </summary>
        private decimal getDecimalValue(string stringValue)
        {
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            stringValue = stringValue.Replace('.', decimalSeparator).Replace(',', decimalSeparator);

            Decimal dValue = 0m;
            decimal.TryParse(stringValue, out dValue);
            return dValue;
        }
        private decimal? getDecimalOrNullValue(string stringValue)
        {
            decimal dValue;
            bool result = decimal.TryParse(stringValue, out dValue);

            if (result)
                return dValue;

            return null;
        }
        /// <summary>
        /// Accepts only text Boolean.TryParse understands, such as "true" or "False". Anything else
        /// gives false.
        /// </summary>
        private bool getBoolValue(string stringValue)
        {
            bool bValue = false;
            Boolean.TryParse(stringValue, out bValue);
            return bValue;
        }
        /// <summary>
        /// Parsed with the current culture. Text that cannot be read as a date gives null.
        /// </summary>
        private DateTime? getDateTimeValue(string stringValue)
        {
            DateTime dtValue;
            bool result = DateTime.TryParse(stringValue, out dtValue);

            if (result)
                return dtValue;

            return null;
        }

        private void button_ImportToDoc_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form. The caller then reads Items, which
            // is still null if no file was opened.
            DialogResult = DialogResult.OK;
        }
    }
}
