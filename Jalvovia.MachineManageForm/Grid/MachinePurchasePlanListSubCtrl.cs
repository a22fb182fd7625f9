using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 购置计划查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachinePurchasePlanListSubCtrl : BaseGridReportCtrl
    {
    }
}
