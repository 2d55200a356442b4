/*
 * Shows active users in a read-only grid and lets the user add, edit and delete them. UpdateView
 * loads active users from the data context into the grid. AddUser, EditUser and DeleteUser each
 * reload it afterwards so the grid shows the change. Editing and deleting act on the focused row
 * and are reached by double-click, Enter or Delete through the grid handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TelneVik.Framework;
using System.Linq;
using TelneVik.Data.Models;

namespace TelneVik.Document.Views
{
    public partial class UserView : XtraUserControl
    {
        public UserView()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // Called after InitializeComponent because UserGridView only exists once that method
            // has run.
            TelneVik.Framework.Configuration.SettingManager.SetGridViewSettings(UserGridView);
        }

        public object DataSource
        {
            get { return UserGridControl.DataSource; }
            set { UserGridControl.DataSource = value; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return UserGridView; }
            set{UserGridView =value;}
        }

        User GetCurrentUser()
        {
            // Null when no row is focused or the focused row is not a User; EditUser and
            // DeleteUser return early on null.
            return UserGridView.GetRow(UserGridView.FocusedRowHandle) as User;
        }

        public void UpdateView()
        {
            foreach (GridColumn column in UserGridView.Columns)
            {
                // Each column's filter is reset so the freshly loaded rows are not hidden by a
                // filter set on the earlier data.
                column.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo();
            }
            try
            {
                using (var ctx = Program.GetDboDataContext())
                {
                    // Only active users are loaded, copied into new User objects, and ToList
                    // builds the whole list before the context is disposed at the end of the using
                    // block.
                    DataSource = ctx.Users.Where(u => u.IsActive).Select(
                        u => new User(){
                            ID=u.ID,
                            Login=u.Login,
                            Name=u.Name,
                            IdentifyCode=u.IdentifyCode
                        }).ToList();

                }
            }
            catch (Exception exp)
            {
                // On failure the error is logged and the grid keeps its previous data source.
                Logger.LogException(exp);
            }

        }

        public void AddUser()
        {
            SingleUserAddForm suaf = new SingleUserAddForm();
            // The grid is reloaded only when the dialog returns Yes; any other result leaves it
            // unchanged.
            if (suaf.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }

        public void EditUser()
        {
            User user = GetCurrentUser();
            if (user == null) return;
            SingleUserEditForm suef = new SingleUserEditForm(user);
            if (suef.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }

        public void DeleteUser()
        {
            User curUser = GetCurrentUser();
            if (curUser == null) return;
            // The user of the current session cannot be deleted; a message is shown instead.
            if (curUser.ID == global::TelneVik.Framework.Session.UserID)
            {
                MessageBox.Show("Невозможно удалить данного пользователя",
               "Пользователи", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format("Вы уверены удалить пользователя {0} ?", curUser.Name), "Пользователи",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                using (var ctx = Program.GetDboDataContext())
                {
                    var user = ctx.Users.FirstOrDefault(f => f.ID == curUser.ID);
                    // If the row no longer exists, the method returns here and UpdateView is not
                    // called.
                    if (user == null) return;
                    // Deletion is soft: the row stays in the table but is marked inactive, which
                    // drops it from UpdateView's query.
                    user.IsActive = false;
                    ctx.SubmitChanges();
                }
            }
            catch (Exception exp)
            {
                Logger.LogException(exp);
            }
            // Also runs after a logged exception, reloading whatever the database now holds.
            UpdateView();
        }

        private void UserGridView_DoubleClick(object sender, EventArgs e)
        {
            EditUser();
        }

        private void UserGridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    EditUser();
                    break;
                case Keys.Delete:
                    DeleteUser();
                    break;

            }
        }
    }
}
