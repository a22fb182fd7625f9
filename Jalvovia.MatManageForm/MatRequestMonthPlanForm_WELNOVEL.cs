/*
 * Flow form for the monthly material request plan, which hosts a control built on the form's
 * BizObject and added with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatRequestMonthPlanForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatRequestMonthPlanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatRequestMonthPlanCtrl part;
        public MatRequestMonthPlanForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatRequestMonthPlanCtrl(BizObject);
            AddWinPart(part);
        }
    }

  
}
