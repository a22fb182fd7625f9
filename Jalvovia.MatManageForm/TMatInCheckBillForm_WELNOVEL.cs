/*
 * Flow form for the inspection bill, which hosts a control built on the form's BizObject and
 * registered with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class TMatInCheckBillForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageCheckBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatInStorageCheckCtrl part;
        public TMatInCheckBillForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatInStorageCheckCtrl(BizObject);
            AddWinPart(part);
        }
    }

}
