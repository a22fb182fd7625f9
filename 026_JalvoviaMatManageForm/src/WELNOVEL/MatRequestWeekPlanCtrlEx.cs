using System.ComponentModel;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 周需用计划(审批)编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestWeekPlanCtrlEx : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestWeekPlanCtrlEx()
        {
        }

        public MatRequestWeekPlanCtrlEx(object obj)
            : base(obj)
        {
        }
    }
}
