/*
 * Flow form that hosts the dispose control on the form's BizObject.
 */
using System.Windows.Forms;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 总承包直供材料入库单－配送回收     
    /// </summary>
    public class ZGMatBuyInStorageDisposeInstanceForm_WELNOVEL : CustomFlowForm<ZGMatInStorageBuyBillDisposeInstanceBiz>
    {
        ZGMatBuyInStorageDisposeCtrl part;
        public ZGMatBuyInStorageDisposeInstanceForm_WELNOVEL()
        {
            // Because the control and the form share the business object, committing through the
            // form commits what the control edited.
            part = new ZGMatBuyInStorageDisposeCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
