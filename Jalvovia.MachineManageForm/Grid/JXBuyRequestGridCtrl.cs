using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 购置申请查询结果表格
    /// </summary>
    [ToolboxItem(false)]
    public class JXBuyRequestGridCtrl : BaseGridReportCtrl
    {
    }
}
