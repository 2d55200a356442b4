using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TelneVik.Framework.Controls
{
    /// <summary>
    /// A GridView whose find panel can be reached from the keyboard (the cashier's F12).
    /// </summary>
    public class CustomGridView : GridView
    {
        public CustomGridView()
        {
        }

        public CustomGridView(GridControl ownerGrid) : base(ownerGrid)
        {
        }

        /// <summary>
        /// Opens the find panel when it is hidden and puts the cursor into its search box.
        /// </summary>
        public void FocusFindEdit()
        {
            ShowFindPanel();
        }
    }
}
