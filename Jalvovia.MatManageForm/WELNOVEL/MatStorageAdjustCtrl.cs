using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 库存金额调整单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatStorageAdjustCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatStorageAdjustCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatStorageAdjustCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
