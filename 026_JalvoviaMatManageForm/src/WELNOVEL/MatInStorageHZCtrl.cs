using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 航站材料入库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageHZCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatInStorageHZCtrl()
        {
        }

        public MatInStorageHZCtrl(object obj)
            : base(obj)
        {
        }
    }
}
