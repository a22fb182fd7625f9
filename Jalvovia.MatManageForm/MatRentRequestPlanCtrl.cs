/*
 * Edits a rental material requirement plan; it adds nothing to the base bill control but the two
 * constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料需用计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRentRequestPlanCtrl : BaseMatBillWinControl
    {
        public MatRentRequestPlanCtrl()
        {
        }

        public MatRentRequestPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
