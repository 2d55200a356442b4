using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;

namespace TelneVik.Framework.Barcodes
{
    partial class BarcodeCollectorInputForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeCollectorInputForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.button_Accept = new DevExpress.XtraBars.BarButtonItem();
            this.button_Clear = new DevExpress.XtraBars.BarButtonItem();
            this.combo_Delimiter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.label_LineCount = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.memo_Items = new DevExpress.XtraEditors.MemoEdit();            
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Items.Properties)).BeginInit();
            this.SuspendLayout();
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.button_Accept,
            this.button_Clear,
            this.barStaticItem1,
            this.label_LineCount,
            this.combo_Delimiter});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.StatusBar = this.bar1;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Accept, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Clear, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.combo_Delimiter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.button_Accept.Caption = "Преминить";
            this.button_Accept.Id = 0;
            this.button_Accept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Accept.ImageOptions.Image")));
            this.button_Accept.Name = "button_Accept";
            this.button_Accept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Accept_ItemClick);
            this.button_Clear.Caption = "Очистить";
            this.button_Clear.Id = 1;
            this.button_Clear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Clear.ImageOptions.Image")));
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Clear_ItemClick);
            this.combo_Delimiter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.combo_Delimiter.Caption = "Разделитель";
            this.combo_Delimiter.Edit = this.repositoryItemComboBox1;
            this.combo_Delimiter.Id = 4;
            this.combo_Delimiter.Name = "combo_Delimiter";
            this.combo_Delimiter.EditValueChanged += combo_Delimiter_EditValueChanged;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            ",",
            ".",
            ";",
            "|"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullText = ",";
            this.bar1.BarName = "Custom 3";
            this.bar1.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.label_LineCount)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            this.barStaticItem1.Caption = "Количество строк:";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.Name = "barStaticItem1";
            this.label_LineCount.Caption = "0";
            this.label_LineCount.Id = 3;
            this.label_LineCount.Name = "label_LineCount";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(701, 40);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 430);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(701, 25);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(0, 390);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(701, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new Size(0, 390);
            this.memo_Items.Dock = DockStyle.Fill;
            this.memo_Items.Location = new Point(0, 40);
            this.memo_Items.MenuManager = this.barManager1;
            this.memo_Items.Name = "memo_Items";
            this.memo_Items.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.memo_Items.Properties.Appearance.Options.UseFont = true;
            this.memo_Items.Size = new Size(701, 390);
            this.memo_Items.TabIndex = 4;
            this.memo_Items.EditValueChanged += new EventHandler(this.memo_Items_EditValueChanged);
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(701, 455);
            base.Controls.Add(this.memo_Items);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "BarcodeCollectorInputForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Данный из сбора данных";
            this.Load += new EventHandler(this.BarcodeCollectorInputForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Items.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.MemoEdit memo_Items;
        private BarButtonItem button_Accept;
        private BarButtonItem button_Clear;
        private Bar bar1;
        private BarStaticItem barStaticItem1;
        private BarStaticItem label_LineCount;
        private BarEditItem combo_Delimiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
     }
}
