/*
 * Query control with no behaviour of its own; both constructors pass straight through to
 * BaseQuerySelectReportCtrl.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 带项目条件、期间、过滤及导出的查询控件，表格由 AddPart 加入的部件给出
    /// </summary>
    [ToolboxItem(false)]
    public class BaseQueryReportCtrl : BaseQuerySelectReportCtrl
    {
        public BaseQueryReportCtrl()
        {
        }

        public BaseQueryReportCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
