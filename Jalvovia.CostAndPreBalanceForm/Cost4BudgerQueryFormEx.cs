/*
 * Hosts a Cost4BudgetMainCtrl filling the base form's right panel and reloads it for the current
 * project on each PrjChanged event.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.Core;
using Jalvovia.BizSelect;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 合同月工程成本统计分析窗口
    /// </summary>
    public class Cost4BudgerQueryFormEx : BaseLeaderAnalysisForm
    {
        protected BaseLeaderAnalysisControl Ctrl = null;
        public Cost4BudgerQueryFormEx()
        {
            Ctrl = new Cost4BudgetMainCtrl();
            Ctrl.InitForm();
            this.PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Binding null first makes the control drop the previous project's data before the new
            // list is fetched; GetByPrjId then loads the list for the current project id and the
            // second Rebind shows it.
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            Ctrl.BizObject = Cost4BudgetQueryListBizEx.GetByPrjId(
               base.Context.CurrPrjInfo.Id);
            Ctrl.Rebind();

        }
    }
}
