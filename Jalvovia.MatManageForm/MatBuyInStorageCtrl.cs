/*
 * Editor for purchase receipt bills; both constructors pass through to BaseMatBillWinControl and
 * nothing else is added.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购收料(入库)单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageCtrl : BaseMatBillWinControl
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
