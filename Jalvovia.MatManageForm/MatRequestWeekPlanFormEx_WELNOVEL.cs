/*
 * Flow form for the SPT week-plan business object. It hosts the Ex week-plan control and keeps
 * that control's layout, loading it when the form is first shown and saving it when the form
 * closes.
 */
using System;
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatRequestWeekPlanFormEx_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.SPTMatRequestWeekPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestWeekPlanCtrlEx part;
        public MatRequestWeekPlanFormEx_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatRequestWeekPlanCtrlEx(BizObject);
            AddWinPart(part);
            // The layout loads on Shown, once the control is in place, and saves on FormClosed, so
            // each session starts from the last saved arrangement.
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
