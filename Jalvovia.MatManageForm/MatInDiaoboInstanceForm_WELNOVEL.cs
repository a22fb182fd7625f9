/*
 * Flow form for transfers into the storage.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料调拨单界面（分场仓库拨入）
    /// </summary>
    public class MatInDiaoboInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.MatInStorageDiaoboBillInstanceBiz>
    {
        /// <summary>
        /// The business type comes from MatManageBiz, not its WELNOVEL namespace, while the control
        /// comes from the WELNOVEL form namespace.
        /// </summary>
        MatManageForm.WELNOVEL.MatInDiaoboCtrl part;
        public MatInDiaoboInstanceForm_WELNOVEL()
        {
            part = new MatManageForm.WELNOVEL.MatInDiaoboCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
