/*
 * Flow form for the total control plan, which runs on the total-plan business type with a control
 * built on the form's BizObject.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatTotalControlPlanForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatRequestTotalPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestTotalPlanCtrl part;
        public MatTotalControlPlanForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatRequestTotalPlanCtrl(BizObject);
            AddWinPart(part);
        }
    }

  
}
