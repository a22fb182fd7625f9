using System.ComponentModel;

namespace Jalvovia.MatManageForm.UserControl
{
    /// <summary>
    /// 采购任务单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyTaskCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatBuyTaskCtrl()
        {
        }

        public MatBuyTaskCtrl(object obj)
            : base(obj)
        {
        }
    }
}
