/*
 * A DevExpress XtraForm whose constructor builds the designer-defined layout: a fixed-size window
 * with one check button.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SmartFormat;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelneVik.Notify
{
    public partial class SubView : XtraForm
    {
        public SubView()
        {
            InitializeComponent();
        }

        private void button_Check_Click(object sender, EventArgs e)
        {
            
        }
    }
}
