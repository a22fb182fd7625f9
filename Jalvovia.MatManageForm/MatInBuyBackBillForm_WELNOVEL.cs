/*
 * Flow form for the supplier return of a purchase inbound bill.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料采购入库单－供应商退货
    /// </summary>
    public class MatInBuyBackBillForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageBuyBillBackInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatBuyInStorageBackCtrl part;
        public MatInBuyBackBillForm_WELNOVEL()
        {
            // The control is built around the form's BizObject and registered with AddWinPart, so
            // both work on the same bill.
            part = new MatManageForm.WELNOVEL.MatBuyInStorageBackCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
