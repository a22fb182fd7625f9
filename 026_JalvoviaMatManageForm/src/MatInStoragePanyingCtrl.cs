using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 盘盈单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStoragePanyingCtrl : BaseMatBillWinControl
    {
        public MatInStoragePanyingCtrl()
        {
        }

        public MatInStoragePanyingCtrl(object obj)
            : base(obj)
        {
        }
    }
}
