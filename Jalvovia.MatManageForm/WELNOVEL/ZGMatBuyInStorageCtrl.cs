/*
 * Editor for provisional receipt bills with no behaviour of its own. Both constructors only
 * forward to BaseMatBillWinControl.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 暂估收料单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class ZGMatBuyInStorageCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public ZGMatBuyInStorageCtrl()
        {
        }

        public ZGMatBuyInStorageCtrl(object obj)
            : base(obj)
        {
        }
    }
}
