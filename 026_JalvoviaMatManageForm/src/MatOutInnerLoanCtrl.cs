using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 内部领用单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutInnerLoanCtrl : BaseMatBillWinControl
    {
        public MatOutInnerLoanCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutInnerLoanCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
