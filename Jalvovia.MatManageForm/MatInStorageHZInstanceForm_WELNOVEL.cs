/*
 * Flow form for the HZ inbound bill, which hosts a control built on the form's BizObject and
 * registered with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatInStorageHZInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageHZBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatInStorageHZCtrl part;
        public MatInStorageHZInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatInStorageHZCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
