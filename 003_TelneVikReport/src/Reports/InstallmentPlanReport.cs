/*
 * Pairs one installment plan history record with its basket line items as a single data holder.
 */
using DevExpress.XtraReports.UI;
using TelneVik.Data.Models;
using System.Collections.Generic;

namespace TelneVik.Report.Reports
{
    public class InstallmentPlanReport
    {
        public InstallmentPlanHistory InstallmentPlan { get; set; }

        /// <summary>
        /// Starts as null until a caller assigns a collection.
        /// </summary>
        public IEnumerable<Basket> LineItems { get; set; }


    }
}
