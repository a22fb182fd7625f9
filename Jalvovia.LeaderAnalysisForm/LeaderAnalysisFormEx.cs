/*
 * Keeps every content tab in step with the project picked in the base form, loading data only for
 * the tab in view. The constructor adds three controls by code: a project list and two grid report
 * lists for subcontractors and suppliers. When the form is first shown, the project changes, or
 * the user switches tabs, the visible page's direct child controls get the current PrjId. Each
 * control that implements both IPrj and IExecute then runs Execute, but only if its stored PrjId
 * differs.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Contract.Form;
using Jalvovia.FoundationForm;

namespace Jalvovia.LeaderAnalysisForm
{
    public partial class LeaderAnalysisFormEx : Jalvovia.BaseBizForm.BaseLeaderAnalysisForm
    {
        #region Ctrl

        /// <summary>
        /// These three are built in the constructor rather than in InitializeComponent.
        /// </summary>
        private Jalvovia.BaseBizForm.CustomGridReportListCtrl FenBaoCtl;
        private PrjListCtl PrjInfoCtl;
        Jalvovia.BaseBizForm.CustomGridReportListCtrl supplierCtrl;

        #endregion Ctrl

        public LeaderAnalysisFormEx()
        {
            // Must run first, because the tab pages used as Parent below are created here.
            InitializeComponent();
            FenBaoCtl = new Jalvovia.BaseBizForm.CustomGridReportListCtrl();
            FenBaoCtl.BizObject = new Jalvovia.FoundationBiz.SubContractorQueryListEx();
            FenBaoCtl.InitForm(typeof(Jalvovia.FoundationBiz.SubContractBizEx));
            FenBaoCtl.CanSelectMonth = false;
            FenBaoCtl.CanTraceOriginaBill = false;
            FenBaoCtl.Parent = this.tabPageSubletting;
            FenBaoCtl.Dock = DockStyle.Fill;


            PrjInfoCtl = new PrjListCtl();
            PrjInfoCtl.Parent = this.tabPagePrjInfo;
            PrjInfoCtl.Dock = DockStyle.Fill;

            this.supplierCtrl = new Jalvovia.BaseBizForm.CustomGridReportListCtrl();

            supplierCtrl.BizObject = new Jalvovia.FoundationBiz.Query.SupplierQueryListEx();
            supplierCtrl.InitForm(typeof(Jalvovia.FoundationBiz.SupplierInfoBizEx));
            supplierCtrl.CanSelectMonth = false;
            supplierCtrl.CanTraceOriginaBill = false;
            supplierCtrl.Parent = this.tabPageSupplier;
            supplierCtrl.Dock = DockStyle.Fill;

            this.Shown += new EventHandler(LeaderAnalysisForm_Shown);
        }

        /// <summary>
        /// Reuses the project-change handler so the page selected at first display loads for the
        /// current project; the null EventArgs is never read.
        /// </summary>
        void LeaderAnalysisForm_Shown(object sender, EventArgs e)
        {
            this.LeaderAnalysisForm_PrjChanged(this, null);
        }

        /// <summary>
        /// Pages that were hidden during a project change still hold the old PrjId, so they reload
        /// when selected. A page already loaded for this project is not executed again.
        /// </summary>
        void TabControl_Content_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.TabControl_Content.SelectedTabPage == null) return;
            foreach (Control item in this.TabControl_Content.SelectedTabPage.Controls)
            {
                // Only direct children of the page are checked; nested controls and those lacking
                // either interface are skipped.
                if (item is IPrj && item is IExecute)
                {
                    if ((item as IPrj).PrjId != this.PrjId)
                    {
                        (item as IPrj).PrjId = this.PrjId;
                        (item as IExecute).Execute();
                    }
                }
            }
        }

        private void LeaderAnalysisForm_PrjChanged(object sender, EventArgs e)
        {
            if (this.TabControl_Content.SelectedTabPage == null) return;
            foreach (Control item in this.TabControl_Content.SelectedTabPage.Controls)
            {
                if (item is IPrj && item is IExecute)
                {
                    if ((item as IPrj).PrjId != this.PrjId)
                    {
                        (item as IPrj).PrjId = this.PrjId;
                        (item as IExecute).Execute();
                    }
                }
            }
        }
    }
}
