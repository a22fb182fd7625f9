using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 调拨出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutDiaoboCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatOutDiaoboCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutDiaoboCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
