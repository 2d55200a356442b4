/*
 * Dialog where the user picks an existing basket name or types a new one. The constructor fills
 * the combo with basket names from the database, sorted, and then puts the caller's default into
 * the editable text. On load that text is focused and selected, so typing replaces it. Send closes
 * the dialog with OK only when the text is not blank, and the caller then reads BasketName.
 */
using DevExpress.LookAndFeel;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Framework.DataBase;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;

namespace TelneVik.Framework.Mobile
{
    /// <summary>
    /// Выбор корзины
    /// </summary>
    public partial class ChooseBasketForm : XtraForm
    {
        public ChooseBasketForm(string defaultBasketName)
        {
            InitializeComponent();
            try
            {
                using (var dataContext = ContextManager.GetDboDataContext())
                {
                    // Grouping by Name lists each name once even when several rows share it, so
                    // rows named A, B and A give the items A and B.
                    var items =
                        from item in dataContext.MobileBaskets
                        group item by item.Name into basket
                        select new { Name = basket.Key } into o
                        orderby o.Name
                        select o;
                    foreach (var item in items.ToList()) 
                    {
                        combo_Baskets.Properties.Items.Add(item.Name);
                    }
                }//using
            }//try
            catch(Exception ex)
            {
                // A failed query is only logged and the list stays empty, but the default name
                // below is still set.
                Logger.LogException(ex);
            }
            combo_Baskets.Text = defaultBasketName;
        }

        /// <summary>
        /// Returns the combo's current text, typed or picked, so a name that is in no row can come
        /// back.
        /// </summary>
        public string BasketName
        {
            get
            {
                return combo_Baskets.Text;
            }
        }

        #region Event Handlers
        private void ChooseBasketForm_Load(object sender, EventArgs e)
        {
            combo_Baskets.Focus();
            combo_Baskets.SelectAll();
        }

        private void button_Send_Click(object sender, EventArgs e)
        {   
            if (string.IsNullOrWhiteSpace(combo_Baskets.Text)) return;
            DialogResult = DialogResult.OK;                        
        }        
        #endregion                       
    }
}
