/*
 * Edits a total control plan; it adds nothing to the base bill control but the two constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 总控计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestTotalPlanCtrl : BaseMatBillWinControl
    {
        public MatRequestTotalPlanCtrl()
        {
        }

        public MatRequestTotalPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
