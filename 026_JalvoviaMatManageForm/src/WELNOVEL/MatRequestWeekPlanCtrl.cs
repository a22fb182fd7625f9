using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 周需用计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestWeekPlanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestWeekPlanCtrl()
        {
        }

        public MatRequestWeekPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
