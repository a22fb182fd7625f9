/*
 * Shows a week-plan detail query for the selected project through SPTMatRequestWeekPlanQueryCtrl,
 * docked to fill the base form's Container1.Panel2. Unlike the grid report forms, this control
 * gets no InitForm call here. On each PrjChanged event the current project's id, code and name go
 * into the business object, which is executed before the control rebinds.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class SPTMatRequestWeekPlanQueryListForm : BaseLeaderAnalysisForm
    {
        private SPTMatRequestWeekPlanQueryCtrl Ctrl;

        public SPTMatRequestWeekPlanQueryListForm()
        {
            Ctrl = new SPTMatRequestWeekPlanQueryCtrl();

            var biz = BaseInstanceBiz<SPTMatRequestWeekPlanDetailQueryList>.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Execute must follow the project assignments and precede Rebind so the control shows rows
        /// for the new project.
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
