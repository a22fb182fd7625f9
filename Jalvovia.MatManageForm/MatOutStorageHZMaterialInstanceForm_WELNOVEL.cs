/*
 * Flow form for the HZ material outbound bill.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatOutStorageHZMaterialInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageHZMaterialBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageHZMaterialCtrl part;
        public MatOutStorageHZMaterialInstanceForm_WELNOVEL()
        {
            // The control is built around the form's BizObject and registered with AddWinPart, so
            // both work on the same bill.
            part = new MatManageForm.WELNOVEL.MatOutStorageHZMaterialCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
