using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 积压材料单编辑(按类别)
    /// </summary>
    [ToolboxItem(false)]
    public class MatStorageCanDiaoboCtrlEx : BaseMatBillWinControl
    {
        public MatStorageCanDiaoboCtrlEx()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatStorageCanDiaoboCtrlEx(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }
    }
}
