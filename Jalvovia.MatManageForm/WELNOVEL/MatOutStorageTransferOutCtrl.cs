using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 调出出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStorageTransferOutCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatOutStorageTransferOutCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStorageTransferOutCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
