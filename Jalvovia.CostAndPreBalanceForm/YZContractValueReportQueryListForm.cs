/*
 * Shows the YZ contract value report query in a grid report control initialised with
 * YZContractMonthValueReportInstanceBiz. The query object is bound at construction and then
 * reused. On each project change its project id, code and name are overwritten, Execute is called
 * and the control is rebound.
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
    public class YZContractValueReportQueryListForm : BaseLeaderAnalysisForm
    {
        CustomGridReportListCtrl Ctrl;
        public YZContractValueReportQueryListForm()
            : base()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(YZContractMonthValueReportInstanceBiz));
            YZContractValueReportQueryListBiz biz = YZContractValueReportQueryListBiz.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Execute follows the three project assignments and precedes Rebind, so the control is
        /// rebound only after the query has run for the new project.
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
