using System;

namespace TelneVik.Data
{
    partial class dboDataContext
    {
        // Under Mono (mono/mono#16440) a connection closed inside a TransactionScope makes the scope throw when it
        // ends, although its work is committed or rolled back. A context made inside a transaction therefore lets its
        // connection go when the transaction completes, as SqlClient holds the connection until then on .NET anyway.
        private System.Transactions.Transaction _transaction;
        private bool _disposeWhenCompleted;

        partial void OnCreated()
        {
            // Remembers the database in use for what the data layer reads on its own (Settings).
            TelneVik.Data.Settings.ConnectionString = this.Connection.ConnectionString;

            try { _transaction = System.Transactions.Transaction.Current; }
            catch (InvalidOperationException) { } // made after the scope's Complete(): nothing more to enlist in
            if (_transaction != null)
                _transaction.TransactionCompleted += (sender, e) =>
                {
                    _transaction = null;
                    if (_disposeWhenCompleted)
                        base.Dispose(true);
                };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _transaction != null)
                _disposeWhenCompleted = true;
            else
                base.Dispose(disposing);
        }
    }
}
