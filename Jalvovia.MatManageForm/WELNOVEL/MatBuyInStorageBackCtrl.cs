/*
 * Edits a purchase return bill; it adds nothing to the base bill control but the two constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 采购退货单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageBackCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatBuyInStorageBackCtrl()
        {
        }

        public MatBuyInStorageBackCtrl(object obj)
            : base(obj)
        {
        }
    }
}
