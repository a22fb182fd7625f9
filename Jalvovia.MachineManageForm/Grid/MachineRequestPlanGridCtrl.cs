using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 需用计划查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRequestPlanGridCtrl : BaseGridReportCtrl
    {
    }
}
