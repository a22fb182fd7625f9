/*
 * Two flow forms for the inner limited loan bill that share one business type and one control. The
 * _L variant differs only in marking every bill it creates as type "L".
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    public class MatOutStorageInnerLimitedLoanInstanceForm_WELNOVEL : 
        Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageInnerLimitedLoanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanCtrl part;
        public MatOutStorageInnerLimitedLoanInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanCtrl(BizObject);
            AddWinPart(part);
        }
    }

    public class MatOutStorageInnerLimitedLoanInstanceForm_WELNOVEL_L : 
        Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageInnerLimitedLoanBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanCtrl part;
        public MatOutStorageInnerLimitedLoanInstanceForm_WELNOVEL_L()
        {
            part = new MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanCtrl(BizObject);
            AddWinPart(part);
        }
        /// <summary>
        /// The base creates the new bill first, and BillType is set to "L" afterwards whatever the
        /// base returned. If base.DoNew gives false, the type is still written and false is passed
        /// back unchanged.
        /// </summary>
        protected override bool DoNew()
        {
            bool result=false;
            result=base.DoNew();
            BizObject.BillType="L";
            return result;
        }
    }
}
