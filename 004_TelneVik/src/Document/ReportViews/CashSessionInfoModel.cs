namespace TelneVik.Document.ReportViews {
    using System;
    
    /// <summary>
    /// Each money and time field is nullable, so an unset value stays apart from zero; only the two
    /// totals turn unset into zero.
    /// </summary>
    internal class CashSessionInfoModel {
        
        /// <summary>
        /// Касса ID
        /// </summary>
        public int CashierID { get; set; }

        /// <summary>
        /// Сессия ID
        /// </summary>
        public int SessionID { get; set; }

        /// <summary>
        /// Кассир ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Кассир имя
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Өстін өнкізу
        /// </summary>
        public Nullable<decimal> OpenedMoney { get; set; }

        /// <summary>
        /// Өстін күні
        /// </summary>
        public Nullable<DateTime> OpenedDate { get; set; }

        /// <summary>
        /// Аяқтаған сома
        /// </summary>
        public Nullable<decimal> ClosedMoney { get; set; }

        /// <summary>
        /// Аяқтаған күні
        /// </summary>
        public Nullable<DateTime> ClosedDate { get; set; }

        /// <summary>
        /// Нағд ақша
        /// </summary>
        public Nullable<decimal> Cash { get; set; }

        /// <summary>
        /// Терминал
        /// </summary>
        public Nullable<decimal> Terminal { get; set; }

        /// <summary>
        /// Басқа төлем
        /// </summary>
        public Nullable<decimal> AnotherPayment { get; set; }

        /// <summary>
        /// Кіріс өкізу сомасы
        /// </summary>
        public decimal IncomeSum
        {
            get {
                // Unset payment amounts count as zero, so the total is always a number and never
                // null. Example: Cash 500, Terminal null, AnotherPayment 200 gives 700.
                return (Cash ?? 0) + (Terminal ?? 0) + (AnotherPayment ?? 0);
            }
        }

        /// <summary>
        /// Бонусс
        /// </summary>
        public Nullable<decimal> Bonus { get; set; }

        /// <summary>
        /// Борыш
        /// </summary>
        public Nullable<decimal> Debt { get; set; }

        /// <summary>
        /// Инкасация
        /// </summary>
        public Nullable<decimal> Inkasatsiya { get; set; }

        /// <summary>
        /// Қайтарым
        /// </summary>
        public Nullable<decimal> CashReturn { get; set; }

        /// <summary>
        /// Шығыс өкізу сомасы
        /// </summary>
        public decimal OutgoSum
        {
            get
            {
                // Only cash collections and refunds make up the outgo; Bonus and Debt are left out
                // of both totals. Unset values count as zero, so a shift with neither gives 0.
                return (Inkasatsiya ?? 0) + (CashReturn ?? 0);
            }
        }
    }
}
