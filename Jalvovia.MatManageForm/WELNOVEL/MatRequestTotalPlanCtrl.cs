/*
 * Editor for total control plans with no behaviour of its own. Both constructors only forward to
 * BaseMatBillWinControl.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 总控计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestTotalPlanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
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
