/*
 * Final balance query for the current project. One QTContractFinalBalanceQueryListBiz, created in
 * the constructor, is reused for every project, shown in a grid typed on
 * QTContractFinalBalanceInstanceBiz. On each project change the object's project id, code and name
 * are copied from the context through IPrj. Execute then reruns the query and the grid is rebound.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 强条合同月工程成本统计分析窗口
    /// </summary>
    public class QTContractFinalBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        private BaseQueryListCtrl Ctrl = null;
        public QTContractFinalBalanceQueryListForm()
        {
            Ctrl = new BaseQueryListCtrlEx<QTContractFinalBalanceInstanceBiz>();
            QTContractFinalBalanceQueryListBiz biz = BaseInstanceBiz<QTContractFinalBalanceQueryListBiz>.New();
            this.PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            // Month selection is switched off for this grid.
            Ctrl.CanSelectMonth = false;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();

        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            ((IPrj)Ctrl.BizObject).PrjId = base.Context.CurrPrjInfo.Id;
            ((IPrj)Ctrl.BizObject).PrjCode = base.Context.CurrPrjInfo.Code;
            ((IPrj)Ctrl.BizObject).PrjName = base.Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            // Rebind follows Execute so the grid shows the rows just queried for the new project.
            Ctrl.Rebind();

        }
    }
}
