/*
 * Hosts one report at a time as a docked child control chosen by ReportType. Setting ReportType
 * calls UpdateView, which detaches the current child, disposes it unless it is one of four cached
 * views, and adds the control for the new report. Most reports get a fresh instance on each
 * switch, so their state is lost. The sync log, ABC, XYZ and store analytics views are created
 * once and reused, so they keep their state between visits. ReportType None hides the whole
 * control.
 */
using DevExpress.XtraEditors;
using TelneVik.BackOffice.Orders;
using TelneVik.BackOffice.ReportViews;
using TelneVik.BackOffice.ReportViews.ABCAnalysis;
using TelneVik.BackOffice.ReportViews.ReportFreeRecipes;
using TelneVik.BackOffice.ReportViews.ReportProfit;
using TelneVik.BackOffice.ReportViews.ReportSalesByCustomers;
using TelneVik.BackOffice.ReportViews.ReportSettlements;
using TelneVik.BackOffice.ReportViews.SalesBySellersReports;
using TelneVik.BackOffice.ReportViews.StoreAnalytics;
using TelneVik.BackOffice.ReportViews.XYZAnalysis;
using TelneVik.Data.Models;
using TelneVik.Document.ReportViews;
using TelneVik.Framework.Configuration;
using TelneVik.Sync.Views;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelneVik.Document.Views
{
    /// <summary>
    /// The control has no content of its own; everything shown is the single child that UpdateView
    /// adds.
    /// </summary>
    public class ReportView : XtraUserControl
    {
        /// <summary>
        /// The type is assigned after docking, so the setter builds the report into a control that
        /// already fills its parent.
        /// </summary>
        public ReportView(ReportType ReportType)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            this.ReportType = ReportType;
        }

        /// <summary>
        /// Cached views, created on first use and never disposed by UpdateView.
        /// </summary>
        private SyncLogView _syncLogView;
        private ABCView _abc;
        private XYZView _xyz;
        private StoreAnalyticsView _storeAnalytics;

        private ReportType _reportType;
        public ReportType ReportType
        {
            get { return _reportType; }
            set
            {
                // Reassigning the current type does nothing, so the open report keeps its state;
                // None passes every time and hides the control again.
                if (value != _reportType || value == ReportType.None)
                {
                    _reportType = value;
                    UpdateView();
                }
            }
        }

        public void UpdateView()
        {
            // The children are copied to an array before Clear, so they can be disposed after the
            // collection has been emptied.
            var removed = new Control[Controls.Count];
            Controls.CopyTo(removed, 0);
            Controls.Clear();
            foreach (var control in removed)
            {
                // The cached views are only detached; e.g. switching from ABC to Orders keeps _abc
                // for the next ABC visit, while a later switch away from Orders disposes that
                // view.
                if (control != _syncLogView && control != _abc && control != _xyz && control != _storeAnalytics)
                {
                    control.Dispose();
                }
            }
            if (ReportType == ReportType.None)
            {
                Visible = false;
                return;
            }

            // Each case adds exactly one child; a type without a case leaves the control visible
            // and empty.
            switch (ReportType)
            {
                case ReportType.CashierBookReport:
                    Controls.Add(new ReportCashierBookView());
                    break;
                case ReportType.OrderLogReport:
                    Controls.Add(new ReportOperationsLog());
                    break;
                case ReportType.Orders:
                    Controls.Add(new OrdersView());
                    break;
                case ReportType.InstallmentPlanView:
                    Controls.Add(new InstallmentPlanView());
                    break;
                case ReportType.ChequesReport:
                    Controls.Add(new ReportChequesView());
                    break;
                case ReportType.ReturnReport:
                    Controls.Add(new ReportReturnsView());
                    break;
                case ReportType.EncashmentReport:
                    Controls.Add(new ReportEncashmentView());
                    break;
                case ReportType.CashierProductHistoryReport:
                    Controls.Add(new ReportCashierProductHistoryView());
                    break;
                case ReportType.FreeRecipesReport:
                    Controls.Add(new ReportFreeRecipesView());
                    break;
                case ReportType.BatchRemainsReport:
                    Controls.Add(new ReportBatchRemainsView());
                    break;
                case ReportType.TurnoverBalanceReport:
                    Controls.Add(new ReportTurnoverBalanceView());
                    break;
                case ReportType.PurchaseManagementReport:
                    Controls.Add(new PurchaseManagementView());
                    break;
                case ReportType.RevenueReport:
                    Controls.Add(new ReportRevenueView());
                    break;
                case ReportType.BatchDetailReport:
                    Controls.Add(new ReportBatchDetailView());
                    break;
                case ReportType.ReportProfits:
                    Controls.Add(new ReportProfitView());
                    break;
                case ReportType.SalesBySellersReport:
                    Controls.Add(new SalesBySellersView());
                    break;
                case ReportType.ReportSalesByCustomers:
                    Controls.Add(new ReportSalesByCustomers());
                    break;
                case ReportType.ReportSettlements:
                    Controls.Add(new ReportSettlements());
                    break;
                case ReportType.SyncReport:
                    // Created on first request, with the connection string the settings hold at
                    // that moment.
                    if (_syncLogView == null)
                    {
                        _syncLogView = new SyncLogView(SettingManager.ConnectionString);
                    }
                    Controls.Add(_syncLogView);
                    break;
                case ReportType.ABC:
                    if (_abc == null)
                    {
                        _abc = new ABCView();
                    }
                    Controls.Add(_abc);
                    break;
                case ReportType.XYZ:
                    if (_xyz == null)
                    {
                        _xyz = new XYZView();
                    }
                    Controls.Add(_xyz);
                    break;
                case ReportType.StoreAnalytics:
                    if (_storeAnalytics == null)
                    {
                        _storeAnalytics = new StoreAnalyticsView();
                    }
                    Controls.Add(_storeAnalytics);
                    break;

            }

            Visible = true;
        }

        #region Designer
        /// <summary>
        /// InitializeComponent never assigns components, so only base.Dispose does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only size and scaling; the report content comes from UpdateView.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReportView";
            this.Size = new System.Drawing.Size(271, 161);
            this.ResumeLayout(false);

        }

        private IContainer components;
        #endregion
    }
}
