using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 调入入库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageTransferInCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatInStorageTransferInCtrl()
        {
        }

        public MatInStorageTransferInCtrl(object obj)
            : base(obj)
        {
        }
    }
}
