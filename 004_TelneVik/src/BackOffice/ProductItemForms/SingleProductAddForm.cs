/*
 * Creates or edits a product row. The constructor fills the group and unit lists from the database
 * and, when editing, the product's saved fields; a classifier item, if given, then overwrites the
 * barcodes and code. The code lookup's search button sends the typed name to the classifier search
 * and lists the codes found, and choosing a code replaces the package list with that code's
 * packages. Save checks the name and unit, inserts a new product or loads the existing one, copies
 * every field, submits, sets ProductID and closes with Yes. Database and classifier failures are
 * logged and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Tasnif.Operations;
using Product = TelneVik.Tasnif.Product;
using Session = TelneVik.Framework.Session;
using Settings = TelneVik.Tasnif.Settings;

namespace TelneVik.BackOffice.ProductItemForms
{
    /// <summary>
    /// A new product: its name typed, or a classifier item's name, barcode, MXIK code and package.
    /// The MXIK code's search button looks the name up in the classifier (Tasnif) and the package
    /// list follows the code. Save closes with Yes; ProductID is the product's ID.
    /// </summary>
    public class SingleProductAddForm : XtraForm
    {
        /// <summary>
        /// Null for a new product; when set, Save updates that product instead of inserting one.
        /// </summary>
        private readonly int? _productId;
        private readonly Settings _settings;

        /// <summary>
        /// Set only after a successful save, read back from the row after SubmitChanges, so a new
        /// product has its database ID here.
        /// </summary>
        public int ProductID { get; private set; }

        public SingleProductAddForm(string name)
            : this(null, name, null, null)
        {
        }

        public SingleProductAddForm(Product tasnifProduct)
            : this(null, tasnifProduct.Name, null, tasnifProduct)
        {
        }

        /// <summary>
        /// With a product ID the product is edited (SingleProductEditForm).
        /// </summary>
        protected SingleProductAddForm(int? productId, string name, int? groupId, Product tasnifProduct)
        {
            // Must run first: it creates the editors that the lines below fill.
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _productId = productId;
            // The classifier's address, as MxikCheckWorker reads it.
            _settings = new Settings(Environment.GetEnvironmentVariable("TELNEVIK_TASNIF_URL") ?? "https://tasnif.soliq.uz/api", "uz_cyrl");

            // The name and group passed in are only defaults; an edited product's saved values
            // replace them below.
            text_Name.Text = name;
            lookUp_Group.EditValue = groupId;
            spin_PieceQuantity.Value = 1;
            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    // Only active groups and units are offered; one unit list serves both unit
                    // lookups.
                    lookUp_Group.Properties.DataSource = db.ProductGroups.Where(w => w.IsActive).OrderBy(o => o.Name).Select(s => new { s.ID, s.Name }).ToList();
                    var units = db.Units.Where(w => w.IsActive).OrderBy(o => o.Name).Select(s => new { s.ID, s.Name }).ToList();
                    lookUp_Unit.Properties.DataSource = units;
                    lookUp_PieceUnit.Properties.DataSource = units;

                    Data.Product product = productId == null ? null : db.Products.FirstOrDefault(f => f.ID == productId);
                    if (product != null)
                    {
                        text_Name.Text = product.Name;
                        lookUp_Group.EditValue = product.GroupID;
                        lookUp_Unit.EditValue = product.SingleUnitID;
                        spin_PieceQuantity.Value = product.PieceQuantity;
                        lookUp_PieceUnit.EditValue = product.PieceUnitID;
                        memo_Barcodes.Text = product.Barcodes;
                        // Only the code is stored, so it is shown without a name.
                        SetMxik(product.IdentityCode, null, product.PackageCode, product.PackageName);
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }

            // Applied last, so a classifier item's barcode and code win over anything loaded
            // above.
            if (tasnifProduct != null)
            {
                memo_Barcodes.Text = tasnifProduct.Barcode;
                SetMxik(tasnifProduct.MxikCode, tasnifProduct.Name, tasnifProduct.PackageCode, tasnifProduct.PackageName);
            }
        }

        /// <summary>
        /// Shows a code (and a package) already known without asking the classifier.
        /// </summary>
        private void SetMxik(string mxik, string name, int? packageCode, string packageName)
        {
            // A blank code leaves both lookups as they are.
            if (string.IsNullOrWhiteSpace(mxik))
                return;
            // A one-row list, so the lookup can display a code it has not searched for.
            lookUp_Mxik.Properties.DataSource = new[] { new { MxikCode = mxik, Name = name } }.ToList();
            lookUp_Mxik.EditValue = mxik;
            // Runs after the code's EditValue change above, whose handler clears the packages and
            // asks the classifier for new ones; setting them here keeps the known package as the
            // only choice.
            if (packageCode.HasValue)
            {
                lookUp_Package.Properties.DataSource = new[] { new { Code = packageCode.Value, Name = packageName } }.ToList();
                lookUp_Package.EditValue = packageCode;
            }
        }

        private void lookUp_Mxik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the search button acts, and only when a name is typed.
            if (e.Button.Kind != ButtonPredefines.Search || string.IsNullOrWhiteSpace(text_Name.Text))
                return;
            try
            {
                var response = new Search(_settings).Send(new Search.Request { SearchText = text_Name.Text.Trim() });
                // Null Data gives an empty list; line breaks in names become spaces so each name
                // fits one row.
                lookUp_Mxik.Properties.DataSource = (response.Data ?? new List<Search.Response.Item>())
                    .Select(s => new { s.MxikCode, Name = s.Name.Replace(Environment.NewLine, " ").Trim() }).ToList();
                lookUp_Mxik.ShowPopup();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Each code change drops the previous code's packages first, so no package stays paired
        /// with another code; a cleared code leaves the list empty.
        /// </summary>
        private void lookUp_Mxik_EditValueChanged(object sender, EventArgs e)
        {
            var mxik = lookUp_Mxik.EditValue as string;
            lookUp_Package.Properties.DataSource = null;
            lookUp_Package.EditValue = null;
            if (string.IsNullOrWhiteSpace(mxik))
                return;
            try
            {
                // Package names come in the language of the settings.
                var response = new GetPackagesByMXIK(_settings).Send(new GetPackagesByMXIK.Request { Mxik = mxik });
                lookUp_Package.Properties.DataSource = (response.Data ?? new List<GetPackagesByMXIK.Response.Item>())
                    .Select(s => new { s.Code, Name = s.GetName(_settings.Lang) }).ToList();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            string name = text_Name.Text.Trim();
            // Only the name and unit are required; group, piece unit, code and package may stay
            // empty.
            if (name.Length == 0 || lookUp_Unit.EditValue == null)
            {
                MessageBox.Show("Введите наименование и единицу измерения товара.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    Data.Product product;
                    if (_productId == null)
                    {
                        // The next code, as the import numbers new products.
                        product = new Data.Product { Code = db.Products.Any() ? db.Products.Max(m => m.Code) + 1 : 1, IsActive = true };
                        db.Products.InsertOnSubmit(product);
                    }
                    else
                    {
                        // First throws if the product has gone meanwhile; the catch logs it and
                        // the form stays open.
                        product = db.Products.First(f => f.ID == _productId);
                    }

                    product.Name = name;
                    // An empty lookup casts to null; filled ones hold the int IDs of their lists.
                    product.GroupID = (int?)lookUp_Group.EditValue;
                    product.SingleUnitID = (int?)lookUp_Unit.EditValue;
                    product.PieceUnitID = (int?)lookUp_PieceUnit.EditValue;
                    // At least 1 even if the spin reads less; for example 0 becomes 1.
                    product.PieceQuantity = Math.Max(1, (int)spin_PieceQuantity.Value);
                    product.Barcodes = string.IsNullOrWhiteSpace(memo_Barcodes.Text) ? null : memo_Barcodes.Text.Trim();
                    product.IdentityCode = lookUp_Mxik.EditValue as string;
                    // A package name is stored only with a package code, taken from the lookup's
                    // displayed text.
                    product.PackageCode = lookUp_Package.EditValue as int?;
                    product.PackageName = product.PackageCode == null ? null : lookUp_Package.Text.Cut(50);
                    db.SubmitChanges();
                    ProductID = product.ID;
                }
                // Reached only after SubmitChanges succeeded, so Yes always comes with a valid
                // ProductID.
                DialogResult = DialogResult.Yes;
                Close();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// The first column is what the closed editor shows and the rest appear in the popup: the
        /// code lookup shows the code, and its popup the code and name.
        /// </summary>
        private static void SetLookUp(LookUpEdit edit, string valueMember, params string[] columns)
        {
            edit.Properties.ValueMember = valueMember;
            edit.Properties.DisplayMember = columns[0];
            edit.Properties.NullText = "";
            edit.Properties.ShowHeader = false;
            foreach (string column in columns)
                edit.Properties.Columns.Add(new LookUpColumnInfo(column));
        }

        /// <summary>
        /// Each row puts its label at x 12 and its editor at x 150, advancing top by the row's
        /// height plus 8; the seven 20-high rows and the 60-high barcodes give 200 + 64, so top
        /// ends at 276, the buttons sit at 284 and the client height is 324.
        /// </summary>
        private void InitializeComponent()
        {
            text_Name = new TextEdit { Name = "text_Name" };
            lookUp_Group = new LookUpEdit { Name = "lookUp_Group" };
            lookUp_Unit = new LookUpEdit { Name = "lookUp_Unit" };
            spin_PieceQuantity = new SpinEdit { Name = "spin_PieceQuantity" };
            lookUp_PieceUnit = new LookUpEdit { Name = "lookUp_PieceUnit" };
            memo_Barcodes = new MemoEdit { Name = "memo_Barcodes" };
            lookUp_Mxik = new LookUpEdit { Name = "lookUp_Mxik" };
            lookUp_Package = new LookUpEdit { Name = "lookUp_Package" };
            button_Save = new SimpleButton { Name = "button_Save", Text = "Сохранить", Size = new Size(100, 28) };
            button_Cancel = new SimpleButton { Name = "button_Cancel", Text = "Отмена", Size = new Size(100, 28), DialogResult = DialogResult.Cancel };
            SuspendLayout();

            text_Name.Properties.CharacterCasing = CharacterCasing.Upper;
            SetLookUp(lookUp_Group, "ID", "Name");
            SetLookUp(lookUp_Unit, "ID", "Name");
            SetLookUp(lookUp_PieceUnit, "ID", "Name");
            SetLookUp(lookUp_Mxik, "MxikCode", "MxikCode", "Name");
            SetLookUp(lookUp_Package, "Code", "Name");
            spin_PieceQuantity.Properties.MinValue = 1;
            spin_PieceQuantity.Properties.MaxValue = 100000;
            lookUp_Mxik.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Search));
            lookUp_Mxik.ButtonClick += new ButtonPressedEventHandler(lookUp_Mxik_ButtonClick);
            lookUp_Mxik.EditValueChanged += new EventHandler(lookUp_Mxik_EditValueChanged);
            button_Save.Click += new EventHandler(button_Save_Click);

            int top = 12;
            foreach (var row in new[] {
                Tuple.Create("Наименование", (Control)text_Name, 20), Tuple.Create("Группа", (Control)lookUp_Group, 20),
                Tuple.Create("Ед. уп.", (Control)lookUp_Unit, 20), Tuple.Create("Кол-во в упаковке", (Control)spin_PieceQuantity, 20),
                Tuple.Create("Ед. ед.", (Control)lookUp_PieceUnit, 20), Tuple.Create("Штрих-коды", (Control)memo_Barcodes, 60),
                Tuple.Create("Код ИКПУ", (Control)lookUp_Mxik, 20), Tuple.Create("Упаковка", (Control)lookUp_Package, 20) })
            {
                Controls.Add(new LabelControl { Text = row.Item1, Location = new Point(12, top + 3), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(130, 16) });
                row.Item2.Location = new Point(150, top);
                row.Item2.Size = new Size(320, row.Item3);
                row.Item2.TabIndex = Controls.Count;
                Controls.Add(row.Item2);
                top += row.Item3 + 8;
            }
            button_Save.Location = new Point(264, top + 8);
            button_Cancel.Location = new Point(370, top + 8);
            Controls.AddRange(new Control[] { button_Save, button_Cancel });

            AcceptButton = button_Save;
            CancelButton = button_Cancel;
            ClientSize = new Size(482, top + 48);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SingleProductAddForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Товар";
            ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent; the constructor and handlers use them only after that
        /// has run.
        /// </summary>
        private TextEdit text_Name;
        private LookUpEdit lookUp_Group;
        private LookUpEdit lookUp_Unit;
        private SpinEdit spin_PieceQuantity;
        private LookUpEdit lookUp_PieceUnit;
        private MemoEdit memo_Barcodes;
        private LookUpEdit lookUp_Mxik;
        private LookUpEdit lookUp_Package;
        private SimpleButton button_Save;
        private SimpleButton button_Cancel;
    }
}
