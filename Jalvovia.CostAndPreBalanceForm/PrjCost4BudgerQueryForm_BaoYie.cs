/*
 * Hosts a PrjCost4BudgetMainCtrl_BaoYie filling the base form's right panel and reloads it for the
 * current project on each PrjChanged event.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 项目预算表直接费使用情况查询窗口
    /// </summary>
    public class PrjCost4BudgerQueryForm_BaoYie : BaseLeaderAnalysisForm
    {
        protected BaseLeaderAnalysisControl Ctrl = null;
        public PrjCost4BudgerQueryForm_BaoYie()
        {
            Ctrl = new PrjCost4BudgetMainCtrl_BaoYie();
            Ctrl.InitForm();
            this.PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Binding null first clears the previous project's data; the same
            // PrjCost4BudgetQueryListBizEx list is then loaded by the current project id and shown
            // by the second Rebind.
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            Ctrl.BizObject = PrjCost4BudgetQueryListBizEx.GetByPrjId(base.Context.CurrPrjInfo.Id);
            Ctrl.Rebind();

        }
    }
}
