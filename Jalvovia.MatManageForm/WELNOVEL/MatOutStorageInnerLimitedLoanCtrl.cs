using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 零星领用单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStorageInnerLimitedLoanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatOutStorageInnerLimitedLoanCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStorageInnerLimitedLoanCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
