using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 积压材料单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatStorageCanDiaoboCtrl : BaseMatBillWinControl
    {
        public MatStorageCanDiaoboCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatStorageCanDiaoboCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
