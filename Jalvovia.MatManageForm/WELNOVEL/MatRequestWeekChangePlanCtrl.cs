/*
 * Editor for week plan change bills that adds nothing to BaseMatBillWinControl. The second
 * constructor passes its business object to the base.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 周计划变更编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestWeekChangePlanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestWeekChangePlanCtrl()
        {
        }

        public MatRequestWeekChangePlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
