/*
 * Flow form for the purchase inbound bill, which hosts a control built on the form's BizObject and
 * added as its win part.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class MatInBuyBillForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageBuyBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatBuyInStorageCtrl part;
        public MatInBuyBillForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatBuyInStorageCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
