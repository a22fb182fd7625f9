/*
 * Flow form for the storage adjustment bill, which hosts a control built on the form's BizObject
 * and registered with AddWinPart.
 */
using Jalvovia.MatManageForm.WELNOVEL;
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    public class MatStorageAdjustInstanceForm_WELNOVEL :
        Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatStorageAdjustBillInstanceBiz>
    {
        MatStorageAdjustCtrl part;
        public MatStorageAdjustInstanceForm_WELNOVEL()
        {
            part = new MatStorageAdjustCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
