/*
 * Finds income documents that have no activation date, come from suppliers of the Prop client type
 * and have the Move or Reprice sync type. It activates them one at a time on a background thread,
 * in date order. Then it starts one reprice worker for each settlement currency it saw.
 * AutoDocActivator is the entry point: each Run builds a fresh worker and starts it, and nothing
 * waits for the worker or reads its logs. The scales file is generated last, and only when the
 * ScaleUnit setting parses as an integer. Any exception skips the remaining steps, and only its
 * message is kept in Logs.
 */
using TelneVik.BackOffice.Managers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework.Configuration;
using TelneVik.Sync.Services;

namespace TelneVik.BackOffice.Workers
{
    public class AutoDocActivator : IAutoDocActivator
    {
        public void Run(bool includeMove, bool includeReprice)
        {
            AutoDocActivateWorker worker = new AutoDocActivateWorker(includeMove, includeReprice);
            worker.RunAsync();
        }
    }

    public class AutoDocActivateWorker
    {
        dboDataContext _db;
        BackgroundWorker _worker;
        List<string> _logs;
        bool _includeMove;
        bool _includeReprice;

        public AutoDocActivateWorker(bool includeMove, bool includeReprice)
        {
            // One data context per worker instance, used by the query and activation loop in
            // DoWork.
            this._db = Program.GetDboDataContext();
            _worker = new BackgroundWorker();
            _worker.DoWork += Worker_DoWork;
            _logs = new List<string>();

            this._includeMove = includeMove;
            this._includeReprice = includeReprice;
        }

        public List<string> Logs { get { return _logs; } }

        public bool IsBusy { get { return _worker != null && _worker.IsBusy; } }

        /// <summary>
        /// Earlier logs are cleared in every case, but work starts only when the worker is idle, so
        /// a call while busy just empties the log list.
        /// </summary>
        public void RunAsync()
        {
            _logs.Clear();
            if (!_worker.IsBusy)
            {
                _worker.RunWorkerAsync();
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region !activate docs
                var docs = _db.Documents.Where(doc => !doc.ActivationDate.HasValue
                    && doc.TypeID == (int)DocumentTypeEnum.Income
                    && (doc.SyncType == (int)SyncTypes.Move || doc.SyncType == (int)SyncTypes.Reprice)
                    && doc.Supplier.TypeID == (int)ClientType.Prop
                    );

                // The flags narrow the query before it runs; with both false nothing qualifies,
                // since the base filter admits only Move and Reprice.
                if (!_includeMove) docs = docs.Where(w => w.SyncType != (int)SyncTypes.Move);
                if (!_includeReprice) docs = docs.Where(w => w.SyncType != (int)SyncTypes.Reprice);

                // Oldest Date first, ID breaking ties, so documents are activated in dated order
                // and the currency map below ends with the latest rate.
                var sortedDocs = docs.OrderBy(doc => doc.Date.Value).ThenBy(doc => doc.ID);
                
                // Keeps the rate of the last activated document per settlement currency, e.g. two
                // documents in one currency at 12500 then 12600 leave 12600.
                var currencies = new Dictionary<string, decimal>();
                var incomeMan = new IncomeManager();
                foreach (var doc in sortedDocs.ToList())
                {
                    incomeMan.Activate(doc.ID, false);
                    if (currencies.ContainsKey(doc.SettlementCurrency))
                    {
                        currencies[doc.SettlementCurrency] = doc.CurrencyRate;
                    }
                    else
                    {
                        currencies.Add(doc.SettlementCurrency, doc.CurrencyRate);
                    }
                }

                // Each reprice worker runs on its own background thread and is not awaited; false
                // tells it not to export the scales file itself.
                foreach (var currency in currencies)
                {
                    var worker = new AutoRepriceWorker(currency.Key, currency.Value, false);
                    worker.RunAsync();
                }
                #endregion !activate docs

                int unit;
                if (int.TryParse(SettingManager.ScaleUnit, out unit))
                {
                    ScalesExportSettings.GenerateFile(); //весовые данные
                }
            }
            catch (Exception ex) { _logs.Add(ex.Message); }
        }
    }
}
