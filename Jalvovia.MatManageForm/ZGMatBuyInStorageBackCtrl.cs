/*
 * Editor for provisional receipt return bills, with no behaviour beyond BaseMatBillWinControl and
 * its forwarding constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 暂估收料退货单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class ZGMatBuyInStorageBackCtrl : BaseMatBillWinControl
    {
        public ZGMatBuyInStorageBackCtrl()
        {
        }

        public ZGMatBuyInStorageBackCtrl(object obj)
            : base(obj)
        {
        }
    }
}
