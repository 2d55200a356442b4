using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;

namespace TelneVik.BackOffice.Moves
{
    /// <summary>
    /// Distributes goods to the branches (Mover): each branch's share of consumption is typed in
    /// the upper grid, "Распределить" splits the stock by it (what is left goes to the reserve),
    /// the quantities can be corrected in the lower grid, and "Создать документы" makes one
    /// transfer document per branch (and currency).
    /// </summary>
    public class MoverForm : XtraForm
    {
        private readonly Mover mover = new Mover();

        public MoverForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            mover.LoadBranchs();
            ShowLists();
        }

        /// <summary>
        /// The goods of these documents that are still in stock.
        /// </summary>
        public void LoadFromDocuments(List<int> docIds)
        {
            mover.FillItemsFromDocument(docIds);
            ShowLists();
        }

        private void ShowLists()
        {
            // The same lists are rebound and refreshed, so changes the mover made in place become
            // visible.
            grid_Branchs.DataSource = mover.Branchs;
            grid_Items.DataSource = mover.BranchItems;
            view_Branchs.RefreshData();
            view_Items.RefreshData();
        }

        private void button_Distribute_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so a percentage just typed is checked and used
            // for the split.
            view_Branchs.PostEditor();
            mover.CheckBranchRequestPercentagies();
            mover.AutoDistribution();
            ShowLists();
        }

        private void button_CreateDocs_Click(object sender, EventArgs e)
        {
            // Commits the quantity still being edited, so the documents use it.
            view_Items.PostEditor();
            if (MessageBox.Show("Создать документы перемещения по филиалам?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                mover.CreateDocs();
                MessageBox.Show("Документы перемещения созданы.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Closes the modal form with OK only on success. On an exception it stays open and
                // the error is only logged.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// One column for each property with a display name, captioned and formatted by its
        /// attributes; only the named one is editable.
        /// </summary>
        private static void AddColumns(GridView view, Type type, string editable)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(type))
            {
                var name = (DisplayNameAttribute)p.Attributes[typeof(DisplayNameAttribute)];
                // A property with no display name, or an empty one, gets no column.
                if (name == null || name.DisplayName.Length == 0)
                    continue;
                var column = view.Columns.AddVisible(p.Name, name.DisplayName);
                var format = (DisplayFormatAttribute)p.Attributes[typeof(DisplayFormatAttribute)];
                if (format != null)
                {
                    // Any property with a DisplayFormat is formatted as a number with its format
                    // string.
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = format.DataFormatString;
                }
                // Exactly one column, the one named by editable, can be edited; every other column
                // is read-only.
                column.OptionsColumn.AllowEdit = p.Name == editable;
            }
        }

        private void InitializeComponent()
        {
            grid_Branchs = new GridControl();
            view_Branchs = new GridView();
            grid_Items = new GridControl();
            view_Items = new GridView();
            button_Distribute = new SimpleButton();
            button_CreateDocs = new SimpleButton();
            SuspendLayout();
            grid_Branchs.MainView = view_Branchs;
            grid_Branchs.Location = new Point(12, 12);
            grid_Branchs.Size = new Size(760, 150);
            grid_Branchs.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            view_Branchs.GridControl = grid_Branchs;
            view_Branchs.OptionsView.ShowGroupPanel = false;
            AddColumns(view_Branchs, typeof(Mover.Branch), "RequestPercentage");
            grid_Items.MainView = view_Items;
            grid_Items.Location = new Point(12, 206);
            grid_Items.Size = new Size(760, 300);
            grid_Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            view_Items.GridControl = grid_Items;
            view_Items.OptionsView.ShowGroupPanel = false;
            AddColumns(view_Items, typeof(Mover.BranchItem), "ItemQuantity");
            button_Distribute.Location = new Point(12, 170);
            button_Distribute.Size = new Size(150, 28);
            button_Distribute.Text = "Распределить";
            button_Distribute.Click += new EventHandler(button_Distribute_Click);
            button_CreateDocs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_CreateDocs.Location = new Point(622, 514);
            button_CreateDocs.Size = new Size(150, 28);
            button_CreateDocs.Text = "Создать документы";
            button_CreateDocs.Click += new EventHandler(button_CreateDocs_Click);
            ClientSize = new Size(784, 554);
            Controls.AddRange(new Control[] { grid_Branchs, button_Distribute, grid_Items, button_CreateDocs });
            Name = "MoverForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Распределиние товаров по филиалам";
            ResumeLayout(false);
        }

        private GridControl grid_Branchs;
        private GridView view_Branchs;
        private GridControl grid_Items;
        private GridView view_Items;
        private SimpleButton button_Distribute;
        private SimpleButton button_CreateDocs;
    }
}
