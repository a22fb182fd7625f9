using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 报废记录查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class MachineBaoFeiListSubCtrl : BaseGridReportCtrl
    {
    }
}
