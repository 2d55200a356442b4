/*
 * For one currency, checks on a background thread whether batches carry differing sale prices. If
 * they do, it creates a revaluation document at the given rate, adds those batches to it and
 * activates it. All of this is skipped unless the CashierIsRestGrouped setting is on. Outcomes and
 * exception messages go to Logs, and each RunAsync clears them. When the work ends, the scales
 * file is generated if the constructor asked for it, and any error from that step is swallowed.
 */
using TelneVik.BackOffice.Queries;
using TelneVik.Data;
using TelneVik.Document;
using TelneVik.Framework.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelneVik.BackOffice.Workers
{
    public class AutoRepriceWorker
    {
        BackgroundWorker _worker;
        string _currency;
        decimal _rate;
        bool _exportScaleProducts;

        List<string> _logs;

        public AutoRepriceWorker(string currency, decimal rate, bool exportScaleProducts)
        {
            _currency = currency;
            _rate = rate;
            _exportScaleProducts = exportScaleProducts;

            // A zero or negative rate becomes 1, so a document rate of 0 yields a revaluation at
            // rate 1.
            if (_rate <= 0) _rate = 1;
            _worker = new BackgroundWorker();
            _worker.DoWork += Worker_DoWork;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
            _logs = new List<string>();
        }

        public List<string> Logs { get { return _logs; } }

        public bool IsBusy { get { return _worker != null && _worker.IsBusy; } }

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
            #region Переоценка разных цен в разных партиях

            try
            {
                //Товары с разными ценами создаются только при активации документа прихода
                if (!SettingManager.CashierIsRestGrouped)
                {
                    return;
                }

                if (!BatchQueries.AnyBatchsWithDiffPriceQuery(new BatchQueries.Filter { Currency = _currency }))
                {
                    _logs.Add("Проверено товары с разными продажными ценами на валюте документа приход");
                    return;
                }

                // The revaluation document is created before any batches are added, so it exists
                // even when none are added and activation is not attempted.
                var doc = RevaluationDocumentForm.CreateDoc(_currency, _rate);
                var form = new RevaluationDocumentForm(doc.ID);
                int repricedCount = form.AddBatchWithDifferentPrice(doc, false);

                // Only a positive count leads to activation, and the log line reports whether
                // ActivateDoc succeeded.
                if (repricedCount > 0)
                {
                    if (form.ActivateDoc())
                    {
                        _logs.Add($"{repricedCount} товары с разными продажными ценами переоценены на валюте документа приход");
                    }
                    else _logs.Add($"{repricedCount} товары с разными продажными ценами НЕ переоценены на валюте документа приход");
                }
            }
            catch(Exception ex)
            {
                _logs.Add(ex.Message);
            }

            #endregion Переоценка разных цен в разных партиях
        }

        /// <summary>
        /// Runs after DoWork in every case, including its early returns, so the scales export does
        /// not depend on whether anything was repriced.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (_exportScaleProducts)
                {
                    ScalesExportSettings.GenerateFile(); //весовые данные
                }
            }
            catch { }
        }
    }
}
