/*
 * Flow form for the direct-supply purchase inbound bill, which hosts a control built on the form's
 * BizObject and added with AddWinPart.
 */
using System.Windows.Forms;


namespace Jalvovia.MatManageForm
{
    public class ZGMatBuyInStorageInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.ZGMatInStorageBuyBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.ZGMatBuyInStorageCtrl part;
        public ZGMatBuyInStorageInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.ZGMatBuyInStorageCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
