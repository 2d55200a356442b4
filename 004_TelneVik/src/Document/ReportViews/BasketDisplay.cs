/*
 * Extends the Basket model with a cheque date and cheque number, each kept in a private field and
 * exposed through a get/set property that stores and returns it unchanged.
 */
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    public class BasketDisplay : Basket
    {
        /// <summary>
        /// Holds DateTime.MinValue until ChequeDate is assigned, because nothing here sets it.
        /// </summary>
        private System.DateTime chequeDateField;

        /// <summary>
        /// Zero until ChequeNumber is assigned.
        /// </summary>
        private int chequeNumberField;

        public System.DateTime ChequeDate
        
        {
            get
            {
                return this.chequeDateField;
            }
            set
            {
                this.chequeDateField = value;
            }
        }

        public int ChequeNumber
        {
            get
            {
                return this.chequeNumberField;
            }
            set
            {
                this.chequeNumberField = value;
            }
        }
    }
}
