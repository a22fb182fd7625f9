using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 建管局加工件出库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStorageJGJMaterialCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatOutStorageJGJMaterialCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStorageJGJMaterialCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
