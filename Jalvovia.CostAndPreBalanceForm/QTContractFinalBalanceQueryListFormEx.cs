/*
 * Shows final balances in a QTContractFinalBalanceQuerCtrl and, on each project change, builds,
 * runs and binds a new query object for the current project.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.QueryControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 合同月工程成本统计分析窗口
    /// </summary>
    public class QTContractFinalBalanceQueryListFormEx : BaseLeaderAnalysisForm
    {
        protected QTContractFinalBalanceQuerCtrl Ctrl = null;
        public QTContractFinalBalanceQueryListFormEx()
        {
            Ctrl = new QTContractFinalBalanceQuerCtrl();
            this.PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Clearing the binding first removes the previous project's rows before the new query
            // runs.
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            // A fresh object per project change means no state carries over from the previous
            // project; ResultList is also emptied before Execute fills it.
            QTContractFinalBalanceQueryListBizEx biz = new QTContractFinalBalanceQueryListBizEx();
            biz.PrjId = base.Context.CurrPrjInfo.Id;
            biz.ResultList.Clear();
            biz.Execute();
            Ctrl.BizObject = biz;
            Ctrl.Rebind();

        }

    }
}
