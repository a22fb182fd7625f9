using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料进场申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInRentApplyCtrl : BaseMatBillWinControl
    {
        public MatInRentApplyCtrl()
        {
        }

        public MatInRentApplyCtrl(object obj)
            : base(obj)
        {
        }
    }
}
