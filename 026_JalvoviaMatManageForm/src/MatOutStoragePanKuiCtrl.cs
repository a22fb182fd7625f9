using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 盘亏单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStoragePanKuiCtrl : BaseMatBillWinControl
    {
        public MatOutStoragePanKuiCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStoragePanKuiCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
