/*
 * Flow form for the weekly material request plan, which hosts a control built on the form's
 * BizObject and added with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatRequestWeekPlanForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatRequestWeekPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestWeekPlanCtrl part;
        public MatRequestWeekPlanForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatRequestWeekPlanCtrl(BizObject);
            AddWinPart(part);
        }
    }


}
