/*
 * Grid report list for documents supplied with a machine. It relies wholly on
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object to
 * the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械随机资料列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAttach2QueryCtrl : CustomGridReportListCtrl
    {
        public MachineAttach2QueryCtrl()
        {
        }

        public MachineAttach2QueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
