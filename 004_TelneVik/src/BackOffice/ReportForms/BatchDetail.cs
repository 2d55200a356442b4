/*
 * Holds one batch line for display. The DisplayName attributes supply the captions that data-bound
 * controls read through component descriptors, and unlabelled properties fall back to their own
 * names.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Report;

namespace TelneVik.BackOffice.ReportForms
{
    public class BatchDetail
    {
        public int? DocID { get; set; }

        public string DocNumber { get; set; }

        [DisplayName("Дата")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Quantity has no caption. The captioned quantity column is the text property QuantityStr.
        /// </summary>
        public decimal Quantity { get; set; }

        [DisplayName("Кол-во")]
        public string QuantityStr { get; set; }

        [DisplayName("Цена")]
        public decimal Price { get; set; }

        [DisplayName("Скидка")]
        public decimal Discount { get; set; }

        public int DocTypeID { get; set; }

        public int PieceQnt { get; set; }

        [DisplayName("Документ")]
        public string Document { get; set; }

        public string Unit { get; set; }

        public string PieceUnit { get; set; }

        [DisplayName("Сумма")]
        public decimal Total { get; set; }

    }
}
