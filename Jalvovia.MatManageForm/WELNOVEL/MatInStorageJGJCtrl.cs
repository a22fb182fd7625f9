/*
 * Edits a processed-part receipt bill; it adds nothing to the base bill control but the two
 * constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 建管局加工件入库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageJGJCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatInStorageJGJCtrl()
        {
        }

        public MatInStorageJGJCtrl(object obj)
            : base(obj)
        {
        }
    }
}
