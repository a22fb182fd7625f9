/*
 * Grid report list for machine verification records. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械检定记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineJianDingQueryCtrl : CustomGridReportListCtrl
    {
        public MachineJianDingQueryCtrl()
        {
        }

        public MachineJianDingQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
