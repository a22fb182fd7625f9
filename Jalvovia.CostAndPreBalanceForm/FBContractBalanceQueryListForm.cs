/*
 * Shows a contract balance query in a grid report control that fills the right panel of a leader
 * analysis form, and reruns the query whenever the current project changes. The constructor builds
 * the control, switches off its detail views and binds a new query object. OnPrjChanged copies the
 * project identity into that same object, executes it and rebinds the control.
 */
using System;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class FBContractBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        CustomGridReportListCtrl Ctrl;
        public FBContractBalanceQueryListForm()
            : base()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));
            FBContractBalanceQueryListBiz biz = FBContractBalanceQueryListBiz.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            // These five settings switch off master-detail display, so rows show flat with no
            // detail buttons, tabs or expansion.
            Ctrl.gridView1.OptionsDetail.EnableMasterViewMode = false;
            Ctrl.gridView1.OptionsDetail.AllowExpandEmptyDetails = false;
            Ctrl.gridView1.OptionsDetail.ShowDetailTabs = false;
            Ctrl.gridView1.OptionsDetail.SmartDetailExpand = false;
            Ctrl.gridView1.OptionsView.ShowDetailButtons = false;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// BizObject must implement IPrj and IExecute. The project id, code and name are written
        /// before Execute so that the query runs for the newly selected project.
        /// </summary>
        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            Ctrl.Rebind();
        }
    }
}
