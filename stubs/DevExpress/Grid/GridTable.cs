// Stand-in for DevExpress (not the real library): the DataGridView a GridControl draws its main view on, and the
// footer that shows the column summaries under it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A virtual-mode DataGridView whose input goes to the grid's main view.</summary>
    internal sealed class GridTable : DataGridView
    {
        readonly GridControl grid;

        public GridTable(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            StandardTab = true;
        }

        GridView View => grid.MainView as GridView;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter and Escape reach the view's KeyDown before the table acts on them.
            Keys key = keyData & Keys.KeyCode;
            if ((key == Keys.Enter || key == Keys.Escape) && !IsCurrentCellInEditMode && View != null && View.HandleKeyDown(new KeyEventArgs(keyData)))
                return true;
            // An Enter the view leaves goes on as a key, so the form's key preview sees it (a scanner ends its code with it).
            if (key == Keys.Enter && !IsCurrentCellInEditMode) return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key != Keys.Enter && key != Keys.Escape && View != null && View.HandleKeyDown(e)) return;
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            View?.HandleKeyPress(e);
            // A character the form's key preview left opens the cell's editor with it (the view's editor opens on a key
            // press, not on its key down: a scanner's code the form takes never starts an edit).
            if (!e.Handled && !char.IsControl(e.KeyChar) && CurrentCell != null && !CurrentCell.ReadOnly && !IsCurrentCellInEditMode
                && BeginEdit(false) && EditingControl is TextBox box)
            {
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = 1;
                e.Handled = true;
            }
            if (!e.Handled) base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            View?.RaiseKeyUp(e);
            grid.RaiseFromTable("KeyUp", e);
            base.OnKeyUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            View?.RaiseMouseDown(e);
            grid.RaiseFromTable("MouseDown", e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            View?.RaiseMouseUp(e);
            grid.RaiseFromTable("MouseUp", e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            View?.RaiseClick(e);
            grid.RaiseFromTable("Click", e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            View?.RaiseDoubleClick(e);
            grid.RaiseFromTable("DoubleClick", e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); View?.RaiseGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); View?.RaiseLostFocus(e); }
    }

    /// <summary>The footer: each column's summary texts under the column.</summary>
    internal sealed class GridFooter : Control
    {
        readonly GridControl grid;

        public GridFooter(GridControl grid)
        {
            this.grid = grid;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var view = grid.MainView as GridView;
            var table = grid.Table;
            if (view == null) return;
            Font font = view.Appearance.FooterPanel.Font ?? table.DefaultCellStyle.Font ?? Font;
            Color color = view.Appearance.FooterPanel.ForeColor.IsEmpty ? ForeColor : view.Appearance.FooterPanel.ForeColor;
            foreach (DataGridViewColumn c in table.Columns)
            {
                var column = c.Tag as Columns.GridColumn;
                if (column == null || column.Summary.Count == 0) continue;
                var r = table.GetColumnDisplayRectangle(c.Index, false);
                if (r.Width <= 0) continue;
                var texts = new System.Collections.Generic.List<string>();
                foreach (GridColumnSummaryItem item in column.Summary) if (item.SummaryType != Data.SummaryItemType.None) texts.Add(item.SummaryText);
                var bounds = new Rectangle(r.X + 2, 2, r.Width - 4, Height - 4);
                ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(r.X, 1, r.Width, Height - 2), Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(e.Graphics, string.Join(" ", texts), font, bounds, color,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }
    }

    /// <summary>A text cell of the table: of the keys only F2 opens its editor (Mono's table opens it on any key down,
    /// before the form's key preview has taken the character; GridTable.OnKeyPress opens it on a character).</summary>
    internal sealed class GridTextCell : DataGridViewTextBoxCell
    {
        public override bool KeyEntersEditMode(KeyEventArgs e) => e.KeyCode == Keys.F2;
    }
}
