using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料报废单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStorageBaofeiCtrl : BaseMatBillWinControl
    {
        public MatOutStorageBaofeiCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStorageBaofeiCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
