using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 库存盘点单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatStoragePandianCtrl : BaseMatBillWinControl
    {
        public MatStoragePandianCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatStoragePandianCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
