/*
 * Edits a purchase receipt bill; it adds nothing to the base bill control but the two
 * constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 采购收料(入库)单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatBuyInStorageCtrl()
        {
        }

        public MatBuyInStorageCtrl(object obj)
            : base(obj)
        {
        }
    }
}
