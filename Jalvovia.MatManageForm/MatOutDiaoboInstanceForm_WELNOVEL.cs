/*
 * Flow form for the outbound transfer bill.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料资金出库调拨单界面
    /// </summary>
    public class MatOutDiaoboInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.MatOutStorageDiaoboBillInstanceBiz>
    {
        /// <summary>
        /// The business type comes from MatManageBiz, not its WELNOVEL namespace, while the control
        /// comes from the WELNOVEL form namespace.
        /// </summary>
        MatManageForm.WELNOVEL.MatOutDiaoboCtrl part;
        public MatOutDiaoboInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatOutDiaoboCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
