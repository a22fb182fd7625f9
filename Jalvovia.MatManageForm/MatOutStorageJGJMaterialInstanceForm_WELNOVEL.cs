/*
 * Flow form for the JGJ material outbound bill.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatOutStorageJGJMaterialInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageJGJMaterialBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageJGJMaterialCtrl part;
        public MatOutStorageJGJMaterialInstanceForm_WELNOVEL()
        {
            // The control is built around the form's BizObject and registered with AddWinPart, so
            // both work on the same bill.
            part = new MatManageForm.WELNOVEL.MatOutStorageJGJMaterialCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
