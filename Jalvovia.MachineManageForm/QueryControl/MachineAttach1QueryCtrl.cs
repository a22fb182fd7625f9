/*
 * Grid report list for accessories supplied with a machine. It relies wholly on
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object to
 * the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械随机附件列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAttach1QueryCtrl : CustomGridReportListCtrl
    {
        public MachineAttach1QueryCtrl()
        {
        }

        public MachineAttach1QueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
