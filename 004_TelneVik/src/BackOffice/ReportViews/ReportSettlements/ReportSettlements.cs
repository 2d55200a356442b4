using System.Linq;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Properties;
using TelneVik.Data.Models;

namespace TelneVik.BackOffice.ReportViews.ReportSettlements
{
    /// <summary>
    /// Взаиморасчеты: what is owed to each supplier (incomes less returns to it and payments) at
    /// the start of the period, what added to it and what took from it in the period, and at its
    /// end; for one supplier, operation by operation.
    /// </summary>
    public class ReportSettlements : ReportViewBase
    {
        private readonly LookUpEdit _supplier;

        public ReportSettlements() : base("Взаиморасчеты")
        {
            _supplier = AddLookUp("Контрагент", db => db.Suppliers.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }));
            AddColumns("Category", "Категория", "Contractor", "Контрагент", "BeginBalance", "Начальный остаток", "Income", "Приход",
                "Outcome", "Расход", "EndBalance", "Конечный остаток", "Debts", "Я должен", "Credits", "Мне должны");
        }

        protected override object GetRows()
        {
            var supplier = Id(_supplier);
            var parameters = new { DateFrom = From, DateTo = Till, SupplierId = supplier };
            var rows = Query<ReportSettlement>(Resources.ReportSettlements, parameters);
            if (supplier == null)
                return rows;

            // Each operation starts from the balance the one before it left.
            var balance = rows.Where(w => w.ContractorId == supplier).Select(s => s.BeginBalance).FirstOrDefault();
            var operations = Query<ReportSettlement>(Resources.ReportSettlementsBySupplier, parameters);
            foreach (var operation in operations)
            {
                operation.BeginBalance = balance;
                balance = operation.EndBalance;
            }
            return operations;
        }
    }
}
