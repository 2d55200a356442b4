using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.Scale
{
    /// <summary>
    /// Lists the products the scales get (as set in ScalesExportSettings) and writes the scales'
    /// data files on Export.
    /// </summary>
    public class ExportProductsForScale : XtraForm
    {
        public ExportProductsForScale()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            label_Path.Text = SettingManager.UseScale2
                ? string.Format("Файл весов: {0}; 2: {1}", SettingManager.ScaleExportPath, SettingManager.ScaleExportPath2)
                : string.Format("Файл весов: {0}", SettingManager.ScaleExportPath);
        }

        private void ExportProductsForScale_Load(object sender, EventArgs e)
        {
            try
            {
                gridControl1.DataSource = ScalesExportSettings.GetItems(ScalesExportSettings.GetSettings(SettingManager.ScaleEncoding1));
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SettingManager.ScaleExportPath) && !SettingManager.UseScale2)
            {
                MessageBox.Show("Файл весов не указан (Весы с печатью этикеток → Настройка).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ScalesExportSettings.GenerateFile();
                MessageBox.Show(label_Path.Text, "Успешно", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            panel_Bottom = new PanelControl();
            label_Path = new LabelControl();
            button_Export = new SimpleButton();
            button_Close = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Columns.AddVisible("PLU", "PLU");
            gridView1.Columns.AddVisible("Code", "Код");
            gridView1.Columns.AddVisible("Prefix", "Префикс");
            gridView1.Columns.AddVisible("Name", "Наименование").Width = 260;
            gridView1.Columns.AddVisible("Price", "Цена");
            gridView1.Columns.AddVisible("IsWeight", "Весовой");
            gridView1.Columns.AddVisible("ExpireDate", "Срок");
            // 
            // panel_Bottom
            // 
            panel_Bottom.Controls.Add(label_Path);
            panel_Bottom.Controls.Add(button_Export);
            panel_Bottom.Controls.Add(button_Close);
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new Size(700, 44);
            label_Path.AutoSizeMode = LabelAutoSizeMode.None;
            label_Path.Location = new Point(12, 14);
            label_Path.Name = "label_Path";
            label_Path.Size = new Size(460, 16);
            button_Export.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Export.Location = new Point(482, 8);
            button_Export.Name = "button_Export";
            button_Export.Size = new Size(100, 28);
            button_Export.Text = "Экспорт";
            button_Export.Click += new EventHandler(button_Export_Click);
            button_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Close.DialogResult = DialogResult.Cancel;
            button_Close.Location = new Point(588, 8);
            button_Close.Name = "button_Close";
            button_Close.Size = new Size(100, 28);
            button_Close.Text = "Закрыть";
            // 
            // ExportProductsForScale
            // 
            CancelButton = button_Close;
            ClientSize = new Size(700, 420);
            Controls.Add(gridControl1);
            Controls.Add(panel_Bottom);
            Name = "ExportProductsForScale";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Экспорт товаров на весы";
            Load += new EventHandler(ExportProductsForScale_Load);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        private GridControl gridControl1;
        private GridView gridView1;
        private PanelControl panel_Bottom;
        private LabelControl label_Path;
        private SimpleButton button_Export;
        private SimpleButton button_Close;
    }
}
