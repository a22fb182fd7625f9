using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧材料处理单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMatDealWithCtrl : BaseMatBillWinControl
    {
        public WasteMatDealWithCtrl()
        {
        }

        public WasteMatDealWithCtrl(object obj)
            : base(obj)
        {
        }
    }
}
