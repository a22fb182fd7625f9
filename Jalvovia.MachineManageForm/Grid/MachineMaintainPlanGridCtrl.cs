using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 保养计划查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachineMaintainPlanGridCtrl : BaseGridReportCtrl
    {
    }
}
