/*
 * Purchase receipt bill editor for the MELROLIX variant; it only forwards both constructors to
 * BaseMatBillWinControl.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购收料单编辑(MELROLIX)
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageCtrl_MELROLIX : BaseMatBillWinControl
    {
        public MatBuyInStorageCtrl_MELROLIX()
        {
        }

        public MatBuyInStorageCtrl_MELROLIX(object obj)
            : base(obj)
        {
        }
    }
}
