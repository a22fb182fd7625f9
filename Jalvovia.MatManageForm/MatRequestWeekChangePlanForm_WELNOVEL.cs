/*
 * Flow form for changes to the weekly material request plan.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatRequestWeekChangePlanForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatRequestWeekPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestWeekChangePlanCtrl part;
        public MatRequestWeekChangePlanForm_WELNOVEL()
        {
            // This form uses the non-SPT week-plan business type, and its control is built on the
            // form's BizObject.
            part = new MatManageForm.WELNOVEL.MatRequestWeekChangePlanCtrl(BizObject);
            AddWinPart(part);
        }
   }
}
