/*
 * Shows MatMonthPlanDetailItem rows for the selected project in a grid report control that fills
 * the base form's Container1.Panel2. The constructor binds a query list business object created
 * through BaseInstanceBiz.New. Each PrjChanged event copies the current project's id, code and
 * name onto it, executes the query and rebinds the grid.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class MatMonthRequestPlanQueryListForm : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public MatMonthRequestPlanQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(MatMonthPlanDetailItem));

            var biz = BaseInstanceBiz<MatMonthPlanDetailQueryList>.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            // Rebind follows Execute so the grid reflects the freshly queried rows.
            Ctrl.Rebind();

        }
    }
}
