using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 大修记录查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachineOverhaulListSubCtrl : BaseGridReportCtrl
    {
    }
}
