/*
 * Flow form for the JGJ inbound bill, which hosts a control built on the form's BizObject and
 * registered with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatInStorageJGJInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageJGJBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatInStorageJGJCtrl part;
        public MatInStorageJGJInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatInStorageJGJCtrl(BizObject);
            AddWinPart(part);
        }
    }

}
