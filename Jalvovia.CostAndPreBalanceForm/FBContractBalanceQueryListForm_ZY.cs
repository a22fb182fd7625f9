/*
 * Twin of the _Lw form: it uses the same BaoYie column type and query class, bound in the same
 * order, with FBType set to 0 instead of 1. When the current project changes, OnPrjChanged writes
 * the project's id, code and name into the query object, executes it and rebinds the grid.
 */
using System;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz.BaoYie;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class FBContractBalanceQueryListForm_ZY : BaseLeaderAnalysisForm
    {
        CustomGridReportListCtrl Ctrl;
        public FBContractBalanceQueryListForm_ZY()
            : base()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz));
            FBContractBalanceQueryListBiz biz = FBContractBalanceQueryListBiz.New();
            biz.FBType = 0;
            PrjChanged += new EventHandler(OnPrjChanged);
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Reuses the query object bound in the constructor rather than creating a new one, so its
        /// FBType of 0 carries over to every rerun.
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
