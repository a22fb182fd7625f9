/*
 * Editor for provisional receipt disposal bills that adds nothing to BaseMatBillWinControl. The
 * second constructor passes its business object to the base.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 暂估收料处理单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class ZGMatBuyInStorageDisposeCtrl : BaseMatBillWinControl
    {
        public ZGMatBuyInStorageDisposeCtrl()
        {
        }

        public ZGMatBuyInStorageDisposeCtrl(object obj)
            : base(obj)
        {
        }
    }
}
