using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Session = TelneVik.Framework.Session;

namespace TelneVik.BackOffice
{
    /// <summary>
    /// Settings of the label-printing scales (units and barcode prefixes of weighed and piece
    /// products, the data file of the first and the second scale and its encoding) and the data
    /// file itself. The scale prints a label barcode of the prefix, five digits of the product's
    /// code and five of the quantity (grams for weighed products), which the cashier reads back.
    /// </summary>
    public class ScalesExportSettings : XtraForm
    {
        /// <summary>
        /// The first line of the data file: the fields of every product line.
        /// </summary>
        public const string FileHeader = "PLU;Code;Prefix;Name;Price;Type;ExpireDate";

        public ScalesExportSettings()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    var units = db.Units.Where(w => w.IsActive).OrderBy(o => o.Name).Select(s => new { s.ID, s.Name }).ToList();
                    lookUp_Unit.Properties.DataSource = units;
                    lookUp_PieceUnit.Properties.DataSource = units;
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }

            int unitId;
            if (int.TryParse(SettingManager.ScaleUnit, out unitId))
                lookUp_Unit.EditValue = unitId;
            if (int.TryParse(SettingManager.ScalePieceUnit, out unitId))
                lookUp_PieceUnit.EditValue = unitId;
            text_Prefix.Text = SettingManager.ScaleBarcodePrefix;
            text_PiecePrefix.Text = SettingManager.ScalePieceBarcodePrefix;
            check_SkipWeight.Checked = SettingManager.SkipWeightProductsWithoutPLU;
            check_SkipPiece.Checked = SettingManager.SkipPieceProductsWithoutPLU;
            button_Path.Text = SettingManager.ScaleExportPath;
            text_Encoding.Text = SettingManager.ScaleEncoding1;
            check_UseScale2.Checked = SettingManager.UseScale2;
            button_Path2.Text = SettingManager.ScaleExportPath2;
            text_Encoding2.Text = SettingManager.ScaleEncoding2;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SettingManager.ScaleUnit = Convert.ToString(lookUp_Unit.EditValue);
                SettingManager.ScalePieceUnit = Convert.ToString(lookUp_PieceUnit.EditValue);
                SettingManager.ScaleBarcodePrefix = text_Prefix.Text.Trim();
                SettingManager.ScalePieceBarcodePrefix = text_PiecePrefix.Text.Trim();
                SettingManager.SkipWeightProductsWithoutPLU = check_SkipWeight.Checked;
                SettingManager.SkipPieceProductsWithoutPLU = check_SkipPiece.Checked;
                SettingManager.ScaleExportPath = button_Path.Text.Trim();
                SettingManager.ScaleEncoding1 = text_Encoding.Text.Trim();
                SettingManager.UseScale2 = check_UseScale2.Checked;
                SettingManager.ScaleExportPath2 = button_Path2.Text.Trim();
                SettingManager.ScaleEncoding2 = text_Encoding2.Text.Trim();
                SettingManager.SaveSystemSettings();

                GenerateFile();
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button_Path_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var edit = (ButtonEdit)sender;
            using (var dialog = new SaveFileDialog { FileName = edit.Text, OverwritePrompt = false })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    edit.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Writes the data file of the first scale and, when it is used, of the second one; a scale
        /// with no file path gets none.
        /// </summary>
        public static void GenerateFile()
        {
            WriteFile(SettingManager.ScaleExportPath, GetSettings(SettingManager.ScaleEncoding1));
            if (SettingManager.UseScale2)
                WriteFile(SettingManager.ScaleExportPath2, GetSettings(SettingManager.ScaleEncoding2));
        }

        /// <summary>
        /// The export options of one scale; a unit setting that is not a number matches no product.
        /// </summary>
        public static ScaleExportSettings GetSettings(string encoding)
        {
            int weightUnitId, pieceUnitId;
            return new ScaleExportSettings
            {
                WeightUnitId = int.TryParse(SettingManager.ScaleUnit, out weightUnitId) ? weightUnitId : 0,
                SkipWeightProductsWithoutPLU = SettingManager.SkipWeightProductsWithoutPLU,
                PieceUnitId = int.TryParse(SettingManager.ScalePieceUnit, out pieceUnitId) ? pieceUnitId : (int?)null,
                SkipPieceProductsWithoutPLU = SettingManager.SkipPieceProductsWithoutPLU,
                Encoding = encoding
            };
        }

        /// <summary>
        /// Active products whose unit (the batch's, else the product's) is the weight or the piece
        /// unit, ordered by PLU. A product without a PLU takes its code as PLU unless the settings
        /// skip it. The price is per unit (a kilogram of a product counted in grams) and comes,
        /// with the expiry date, from the newest active batch in stock, else the newest one.
        /// </summary>
        public static List<Item> GetItems(ScaleExportSettings settings)
        {
            using (dboDataContext db = Document.Program.GetDboDataContext())
            {
                var batches = db.Batches
                    .Where(w => w.IsActive && w.Product.IsActive
                        && ((w.UnitID ?? w.Product.SingleUnitID) == settings.WeightUnitId || (w.UnitID ?? w.Product.SingleUnitID) == settings.PieceUnitId))
                    .Select(s => new
                    {
                        s.ProductID,
                        s.Product.Code,
                        s.Product.PLU,
                        s.Product.Name,
                        s.Product.PieceQuantity,
                        UnitID = s.UnitID ?? s.Product.SingleUnitID,
                        s.SellPrice,
                        s.ExpireDate,
                        s.CurrentQuantity,
                        s.ActivationDate,
                        s.ID
                    }).ToList();

                // Without a piece prefix piece labels carry the weight prefix, as the cashier reads them.
                string piecePrefix = string.IsNullOrWhiteSpace(SettingManager.ScalePieceBarcodePrefix) ? SettingManager.ScaleBarcodePrefix : SettingManager.ScalePieceBarcodePrefix;
                var items = new List<Item>();
                foreach (var product in batches.GroupBy(g => g.ProductID))
                {
                    var batch = product.OrderByDescending(o => o.CurrentQuantity > 0).ThenByDescending(o => o.ActivationDate).ThenByDescending(o => o.ID).First();
                    bool weight = batch.UnitID == settings.WeightUnitId;
                    if (batch.PLU == null && (weight ? settings.SkipWeightProductsWithoutPLU : settings.SkipPieceProductsWithoutPLU))
                        continue;

                    items.Add(new Item
                    {
                        PLU = batch.PLU ?? batch.Code,
                        Code = batch.Code,
                        Prefix = weight ? SettingManager.ScaleBarcodePrefix : piecePrefix,
                        Name = batch.Name,
                        Price = (batch.SellPrice ?? 0) * (batch.PieceQuantity <= 0 ? 1 : batch.PieceQuantity),
                        IsWeight = weight,
                        ExpireDate = batch.ExpireDate
                    });
                }
                return items.OrderBy(o => o.PLU).ThenBy(o => o.Code).ToList();
            }
        }

        /// <summary>
        /// Writes the header and a line per product, fields separated by ';': PLU, code, barcode
        /// prefix, name, price with two decimals, type (0 weighed, 1 piece) and expiry date
        /// (dd.MM.yyyy or empty). The file is written in the scale's encoding: a code page number
        /// or name (866, 1251, windows-1251 …); none is 1254.
        /// </summary>
        private static void WriteFile(string path, ScaleExportSettings settings)
        {
            if (string.IsNullOrWhiteSpace(path))
                return;

            var lines = new List<string> { FileHeader };
            foreach (Item item in GetItems(settings))
            {
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0};{1};{2};{3};{4:0.00};{5};{6:dd.MM.yyyy}",
                    item.PLU, item.Code, item.Prefix, (item.Name ?? "").Replace(";", ","), item.Price, item.IsWeight ? 0 : 1, item.ExpireDate));
            }

            int codePage;
            Encoding encoding = string.IsNullOrWhiteSpace(settings.Encoding) ? Encoding.GetEncoding(1254)
                : int.TryParse(settings.Encoding, out codePage) ? Encoding.GetEncoding(codePage)
                : Encoding.GetEncoding(settings.Encoding.Trim().Replace("win-", "windows-"));
            File.WriteAllLines(path, lines, encoding);
        }

        /// <summary>
        /// One product line of the scale's data file.
        /// </summary>
        public class Item
        {
            [DisplayName("PLU")]
            public int PLU { get; set; }
            [DisplayName("Код")]
            public int Code { get; set; }
            [DisplayName("Префикс")]
            public string Prefix { get; set; }
            [DisplayName("Наименование")]
            public string Name { get; set; }
            [DisplayName("Цена")]
            public decimal Price { get; set; }
            [DisplayName("Весовой")]
            public bool IsWeight { get; set; }
            [DisplayName("Срок")]
            public DateTime? ExpireDate { get; set; }
        }

        private void AddRow(string caption, Control editor, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(150, 16) });
            editor.Location = new Point(170, top);
            editor.Size = new Size(300, 20);
            editor.TabIndex = Controls.Count;
            Controls.Add(editor);
        }

        private void InitializeComponent()
        {
            lookUp_Unit = new LookUpEdit();
            text_Prefix = new TextEdit();
            lookUp_PieceUnit = new LookUpEdit();
            text_PiecePrefix = new TextEdit();
            check_SkipWeight = new CheckEdit();
            check_SkipPiece = new CheckEdit();
            button_Path = new ButtonEdit();
            text_Encoding = new TextEdit();
            check_UseScale2 = new CheckEdit();
            button_Path2 = new ButtonEdit();
            text_Encoding2 = new TextEdit();
            button_Save = new SimpleButton();
            button_Cancel = new SimpleButton();
            SuspendLayout();
            foreach (LookUpEdit lookUp in new[] { lookUp_Unit, lookUp_PieceUnit })
            {
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "ID";
                lookUp.Properties.NullText = "";
                lookUp.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Ед. изм."));
            }
            check_SkipWeight.Properties.Caption = "Пропустить весовые товары без PLU";
            check_SkipPiece.Properties.Caption = "Пропустить штучные товары без PLU";
            check_UseScale2.Properties.Caption = "Вторые весы";
            button_Path.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(button_Path_ButtonClick);
            button_Path2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(button_Path_ButtonClick);
            AddRow("Весовая ед. изм.", lookUp_Unit, 12);
            AddRow("Префикс штрих-кода", text_Prefix, 40);
            AddRow("Штучная ед. изм.", lookUp_PieceUnit, 68);
            AddRow("Префикс штрих-кода", text_PiecePrefix, 96);
            AddRow("", check_SkipWeight, 124);
            AddRow("", check_SkipPiece, 152);
            AddRow("Файл весов", button_Path, 180);
            AddRow("Кодировка", text_Encoding, 208);
            AddRow("", check_UseScale2, 236);
            AddRow("Файл весов 2", button_Path2, 264);
            AddRow("Кодировка 2", text_Encoding2, 292);
            // 
            // buttons
            // 
            button_Save.Location = new Point(264, 330);
            button_Save.Name = "button_Save";
            button_Save.Size = new Size(100, 28);
            button_Save.Text = "Сохранить";
            button_Save.Click += new EventHandler(button_Save_Click);
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.Location = new Point(370, 330);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(100, 28);
            button_Cancel.Text = "Отмена";
            Controls.Add(button_Save);
            Controls.Add(button_Cancel);
            // 
            // ScalesExportSettings
            // 
            AcceptButton = button_Save;
            CancelButton = button_Cancel;
            ClientSize = new Size(482, 370);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ScalesExportSettings";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Весы с печатью этикеток";
            ResumeLayout(false);
        }

        private LookUpEdit lookUp_Unit;
        private TextEdit text_Prefix;
        private LookUpEdit lookUp_PieceUnit;
        private TextEdit text_PiecePrefix;
        private CheckEdit check_SkipWeight;
        private CheckEdit check_SkipPiece;
        private ButtonEdit button_Path;
        private TextEdit text_Encoding;
        private CheckEdit check_UseScale2;
        private ButtonEdit button_Path2;
        private TextEdit text_Encoding2;
        private SimpleButton button_Save;
        private SimpleButton button_Cancel;
    }
}
