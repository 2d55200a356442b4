namespace TelneVik.Document.Views
{
    partial class UserView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UserGridControl = new DevExpress.XtraGrid.GridControl();
            this.UserGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UserGridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserGridColumn_Login = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.UserGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // UserGridControl
            // 
            this.UserGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserGridControl.Location = new System.Drawing.Point(0, 0);
            this.UserGridControl.MainView = this.UserGridView;
            this.UserGridControl.Name = "UserGridControl";
            this.UserGridControl.Size = new System.Drawing.Size(863, 539);
            this.UserGridControl.TabIndex = 3;
            this.UserGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.UserGridView});
            // 
            // UserGridView
            // 
            this.UserGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.UserGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserGridView.Appearance.Row.Options.UseFont = true;
            this.UserGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UserGridColumn_Name,
            this.UserGridColumn_Login});
            this.UserGridView.GridControl = this.UserGridControl;
            this.UserGridView.Name = "UserGridView";
            this.UserGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.UserGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.UserGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.UserGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.UserGridView.OptionsBehavior.Editable = false;
            this.UserGridView.OptionsBehavior.ReadOnly = true;
            this.UserGridView.OptionsCustomization.AllowGroup = false;
            this.UserGridView.OptionsDetail.AllowZoomDetail = false;
            this.UserGridView.OptionsDetail.EnableMasterViewMode = false;
            this.UserGridView.OptionsDetail.ShowDetailTabs = false;
            this.UserGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.UserGridView.OptionsView.EnableAppearanceOddRow = true;
            this.UserGridView.OptionsView.ShowDetailButtons = false;
            this.UserGridView.OptionsView.ShowFooter = true;
            this.UserGridView.OptionsView.ShowGroupedColumns = true;
            this.UserGridView.OptionsView.ShowGroupPanel = false;
            this.UserGridView.OptionsView.ShowIndicator = false;
            this.UserGridView.SynchronizeClones = false;
            this.UserGridView.DoubleClick += new System.EventHandler(this.UserGridView_DoubleClick);
            this.UserGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserGridView_KeyDown);
            // 
            // UserGridColumn_Name
            // 
            this.UserGridColumn_Name.Caption = "Имя пользователя";
            this.UserGridColumn_Name.FieldName = "Name";
            this.UserGridColumn_Name.Name = "UserGridColumn_Name";
            this.UserGridColumn_Name.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", "Кол-во {0}")});
            this.UserGridColumn_Name.Visible = true;
            this.UserGridColumn_Name.VisibleIndex = 0;
            // 
            // UserGridColumn_Login
            // 
            this.UserGridColumn_Login.Caption = "Логин пользователя";
            this.UserGridColumn_Login.FieldName = "Login";
            this.UserGridColumn_Login.Name = "UserGridColumn_Login";
            this.UserGridColumn_Login.Visible = true;
            this.UserGridColumn_Login.VisibleIndex = 1;
            // 
            // UserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UserGridControl);
            this.Name = "UserView";
            this.Size = new System.Drawing.Size(863, 539);
            ((System.ComponentModel.ISupportInitialize)(this.UserGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl UserGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UserGridView;
        private DevExpress.XtraGrid.Columns.GridColumn UserGridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn UserGridColumn_Login;

    }
}
