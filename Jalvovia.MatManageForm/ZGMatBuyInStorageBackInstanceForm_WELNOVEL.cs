/*
 * Flow form for returns against the direct-supply purchase inbound bill.
 */
using System.Windows.Forms;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class ZGMatBuyInStorageBackInstanceForm_WELNOVEL : CustomFlowForm<ZGMatInStorageBuyBillBackInstanceBiz>
    {
        ZGMatBuyInStorageBackCtrl part;
        public ZGMatBuyInStorageBackInstanceForm_WELNOVEL()
        {
            // The control is built around the form's BizObject and registered with AddWinPart, so
            // both work on the same bill.
            part = new ZGMatBuyInStorageBackCtrl(BizObject);
            AddWinPart(part);
        }
    }

}
