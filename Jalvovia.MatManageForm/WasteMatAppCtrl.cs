/*
 * Editor for waste material disposal applications that adds nothing to BaseMatBillWinControl
 * beyond its two forwarding constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧材料处理申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMatAppCtrl : BaseMatBillWinControl
    {
        public WasteMatAppCtrl()
        {
        }

        public WasteMatAppCtrl(object obj)
            : base(obj)
        {
        }
    }
}
