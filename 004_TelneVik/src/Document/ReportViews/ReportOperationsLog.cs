/*
 * Builds one log of the period from four sources, each filtered by its own date column: documents,
 * paid cheques, encashments and active payments. Each source is read with ToList and then mapped
 * into Operation in memory. The four lists are joined and ordered by date. The constructor adds no
 * columns; Operation carries its captions as DisplayName attributes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Журнал операции: everything done in the period, by date: documents, paid cheques,
    /// encashments and payments, with who did it and the sum.
    /// </summary>
    public class ReportOperationsLog : ReportViewBase
    {
        public ReportOperationsLog() : base("Журнал операции")
        {
        }

        public class Operation
        {
            [DisplayName("Дата")]
            public DateTime Date { get; set; }
            [DisplayName("Операция")]
            public string Name { get; set; }
            [DisplayName("Номер")]
            public string Number { get; set; }
            [DisplayName("Пользователь")]
            public string UserName { get; set; }
            [DisplayName("Сумма")]
            public decimal? Amount { get; set; }
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                // A document's amount is the sum of quantity times sell price over its batches.
                // The decimal? cast gives null for a document with no batches instead of failing.
                var documents = db.Documents.Where(w => w.CreatedDate >= dateFrom && w.CreatedDate < dateTill)
                    .Select(s => new { s.CreatedDate, s.TypeID, s.Number, s.User.Name, Amount = s.DocumentBatches.Sum(b => (decimal?)(b.Quantity * b.SellPrice)) }).ToList()
                    .Select(s => new Operation { Date = s.CreatedDate, Name = DocTypeName(s.TypeID), Number = s.Number, UserName = s.Name, Amount = s.Amount });
                // A cheque is named a return when its lines sum below zero, e.g. a single line of
                // -1 at 300 gives -300 and Возврат. A cheque with no lines has a null amount,
                // which is not below zero, so it shows as a sale.
                var cheques = db.Cheques.Where(w => w.IsPaid && w.CreatedDate >= dateFrom && w.CreatedDate < dateTill)
                    .Select(s => new { s.CreatedDate, s.ID, s.User.Name, Amount = s.ChequeBaskets.Sum(b => (decimal?)(b.Quantity * b.SoldPrice)) }).ToList()
                    .Select(s => new Operation { Date = s.CreatedDate, Name = s.Amount < 0 ? "Возврат" : "Продажа", Number = s.ID.ToString(), UserName = s.Name, Amount = s.Amount });
                // An encashment is numbered by its shift and names the shift's user.
                var encashments = (from encashment in db.Encashments
                                   join session in db.Sessions on encashment.SessionID equals session.ID
                                   where encashment.Date >= dateFrom && encashment.Date < dateTill
                                   select new { encashment.Date, encashment.SessionID, Name = db.Users.Where(w => w.ID == session.UserID).Select(u => u.Name).FirstOrDefault(), encashment.Summ }).ToList()
                    .Select(s => new Operation { Date = s.Date, Name = "Инкассация", Number = s.SessionID.ToString(), UserName = s.Name, Amount = s.Summ });
                // A payment shows ModifiedUser as stored rather than a looked-up name, and is
                // numbered by its document ID.
                var payments = db.Payments.Where(w => w.IsActive && w.DateTime >= dateFrom && w.DateTime < dateTill)
                    .Select(s => new { s.DateTime, s.DocumentID, s.ModifiedUser, s.AmountInDefaultCurrency }).ToList()
                    .Select(s => new Operation { Date = s.DateTime, Name = "Платёж", Number = s.DocumentID.ToString(), UserName = s.ModifiedUser, Amount = s.AmountInDefaultCurrency });
                // Concat keeps the lists in this order and OrderBy is stable, so entries with the
                // same time list documents first, then cheques, encashments and payments.
                return documents.Concat(cheques).Concat(encashments).Concat(payments).OrderBy(o => o.Date).ToList();
            }
        }
    }
}
