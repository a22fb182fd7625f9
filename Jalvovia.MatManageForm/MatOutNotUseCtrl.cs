using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 闲置材料出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutNotUseCtrl : BaseMatBillWinControl
    {
        public MatOutNotUseCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutNotUseCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
