/*
 * Purchase receipt bill editor for the BY variant; it only forwards its constructors to
 * BaseMatBillWinControl.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购收料单编辑(BY)
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyInStorageCtrl_BY : BaseMatBillWinControl
    {
        public MatBuyInStorageCtrl_BY()
        {
        }

        public MatBuyInStorageCtrl_BY(object obj)
            : base(obj)
        {
        }
    }
}
