/*
 * Lists MatWeekPlanDetailItem rows in a grid report control docked into the base form's
 * Container1.Panel2, fed by a query list business object from BaseInstanceBiz.New. The constructor
 * only binds the two together. Querying happens on PrjChanged, where the current project's id,
 * code and name are set on the object before Execute and Rebind.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class MatWeekRequestPlanQueryListForm : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public MatWeekRequestPlanQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(MatWeekPlanDetailItem));

            var biz = BaseInstanceBiz<MatWeekPlanDetailQueryList>.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// The project identity is written before Execute, otherwise the query would still use the
        /// previous project's values.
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
