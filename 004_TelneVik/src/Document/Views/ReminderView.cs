using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Indicators;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;

namespace TelneVik.Document.Views
{
    /// <summary>
    /// The Indicators page: lists the rows of the indicator last clicked on the ribbon and passes
    /// their count back to it, so its button shows the number.
    /// </summary>
    public class ReminderView : XtraUserControl
    {
        public ReminderView()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            SettingManager.SetGridViewSettings(view);
        }

        /// <summary>
        /// Runs the indicator's query and shows its columns as the query names them.
        /// </summary>
        public void SetIndicator(IIndicator indicator)
        {
            try
            {
                DataTable table = new DataTable();
                using (var adapter = new SqlDataAdapter(indicator.SqlQuery, SettingManager.ConnectionString))
                {
                    adapter.Fill(table);
                }
                label_Caption.Text = indicator.Description;
                label_Caption.ForeColor = indicator.Color;
                // Without columns the grid makes one for each column of the query.
                view.Columns.Clear();
                grid.DataSource = table;
                indicator.SetCount(table.Rows.Count);
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }

        private void InitializeComponent()
        {
            grid = new DevExpress.XtraGrid.GridControl();
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            label_Caption = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            SuspendLayout();
            // 
            // label_Caption
            // 
            label_Caption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            label_Caption.Appearance.Options.UseFont = true;
            label_Caption.Dock = DockStyle.Top;
            label_Caption.Name = "label_Caption";
            label_Caption.Padding = new Padding(6);
            // 
            // grid
            // 
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.Name = "grid";
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // view
            // 
            view.GridControl = grid;
            view.Name = "view";
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowGroupPanel = false;
            // 
            // ReminderView
            // 
            Controls.Add(grid);
            Controls.Add(label_Caption);
            Name = "ReminderView";
            Size = new System.Drawing.Size(863, 539);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private LabelControl label_Caption;
    }
}
