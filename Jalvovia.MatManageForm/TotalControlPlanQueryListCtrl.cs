/*
 * Grid report of total control plan materials; both constructors only reach the base list control,
 * which supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 总控计划材料
    /// </summary>
    [ToolboxItem(false)]
    public class TotalControlPlanQueryListCtrl : CustomGridReportListCtrl
    {
        public TotalControlPlanQueryListCtrl()
        {
        }

        public TotalControlPlanQueryListCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
