/*
 * Extension method that makes a CalcEdit select all its text on every click, so typing replaces
 * the whole value.
 */
namespace TelneVik.Framework.Controls
{
    using DevExpress.XtraEditors;
    using System;
    using System.Runtime.CompilerServices;

    public static class EditControlFeatures
    {
        public static void SelectAllOnClick(this CalcEdit control)
        {
            control.Click += delegate (object sender, EventArgs e) {
                control.SelectAll();
            };
        }
    }
}
