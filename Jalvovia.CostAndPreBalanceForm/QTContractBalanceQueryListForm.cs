/*
 * Monthly balance query for the current project. One QTContractBalanceQueryListBiz, created in the
 * constructor, is kept for the form's lifetime and shown in a grid typed on
 * QTContractMonthBalanceInstanceBiz. On each project change the object's project id, code and name
 * are copied from the context through IPrj. Execute then reruns the query through IExecute and the
 * grid is rebound.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 强条合同月工程成本统计分析窗口
    /// </summary>
    public class QTContractBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        private BaseQueryListCtrl Ctrl = null;
        public QTContractBalanceQueryListForm()
        {
            Ctrl = new BaseQueryListCtrlEx<QTContractMonthBalanceInstanceBiz>();
            QTContractBalanceQueryListBiz biz = BaseInstanceBiz<QTContractBalanceQueryListBiz>.New();
            this.PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            // Shows the still-empty query object before any project is chosen.
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            ((IPrj)Ctrl.BizObject).PrjId = base.Context.CurrPrjInfo.Id;
            ((IPrj)Ctrl.BizObject).PrjCode = base.Context.CurrPrjInfo.Code;
            ((IPrj)Ctrl.BizObject).PrjName = base.Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            // Rebind comes after Execute so the grid shows the results for the project just set.
            Ctrl.Rebind();

        }
    }
}
