/*
 * Flow form for the SPT week-plan business object. It hosts the Ex change-plan control and keeps
 * that control's layout across sessions, loading it when the form is first shown and saving it
 * when the form closes.
 */
using System;
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatRequestWeekChangePlanFormEx_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.SPTMatRequestWeekPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestWeekChangePlanCtrlEx part;
        public MatRequestWeekChangePlanFormEx_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatRequestWeekChangePlanCtrlEx(BizObject);
            AddWinPart(part);
            // Loading waits for Shown, after AddWinPart has placed the control. Saving happens on
            // FormClosed, so the next opening restores what this closing stored.
            this.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            this.Shown += new EventHandler(Form_Shown);
        }
        void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            part.SaveLayoutStyle();
        }
        void Form_Shown(object sender, EventArgs e)
        {
            part.LoadLayoutStyle();
        }
    }
}
