/*
 * Presents MatYearPlanDetailItem rows for the current project in a grid report control filling the
 * base form's Container1.Panel2. A query list business object from BaseInstanceBiz.New is bound at
 * construction. The PrjChanged handler refreshes it by setting the project id, code and name,
 * executing the query, then rebinding the grid.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class MatYearRequestPlanQueryListForm:BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public MatYearRequestPlanQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(MatYearPlanDetailItem));

            var biz = BaseInstanceBiz<MatYearPlanDetailQueryList>.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Relies on the business object implementing both IPrj and IExecute, since it is reached
        /// only through those interfaces.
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
