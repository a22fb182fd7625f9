using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 航站材料出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStorageHZMaterialCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatOutStorageHZMaterialCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStorageHZMaterialCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
