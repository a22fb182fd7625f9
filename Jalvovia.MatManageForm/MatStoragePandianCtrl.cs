using System.ComponentModel;
using Jalvovia.MatManageBiz;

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

        /// <summary>
        /// A count line keeps the counted difference (盘点差量: above zero a surplus, below a shortage).
        /// </summary>
        protected override StorageBillMatItem NewMatLine()
        {
            return new StoragePandianMatItem();
        }

        public override void Rebind()
        {
            base.Rebind();
            if (BizObject != null && gridView1.Columns.ColumnByFieldName("Amount2") == null)
                gridView1.Columns.AddVisible("Amount2", "盘点差量");
        }
    }
}
