/*
 * Editor for month requirement plans that adds nothing to BaseMatBillWinControl. The second
 * constructor passes its business object to the base.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 月需用计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestMonthPlanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestMonthPlanCtrl()
        {
        }

        public MatRequestMonthPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
