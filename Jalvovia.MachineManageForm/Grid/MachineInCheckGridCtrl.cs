using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 进场验收查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachineInCheckGridCtrl : BaseGridReportCtrl
    {
    }
}
