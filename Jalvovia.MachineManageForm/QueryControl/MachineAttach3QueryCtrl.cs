/*
 * Grid report list for tools supplied with a machine. It relies wholly on CustomGridReportListCtrl
 * and declares two constructors, one forwarding the business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械随机工具列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAttach3QueryCtrl : CustomGridReportListCtrl
    {
        public MachineAttach3QueryCtrl()
        {
        }

        public MachineAttach3QueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
