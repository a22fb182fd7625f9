/*
 * Query control with no behaviour of its own; both constructors forward to
 * CustomGridReportListCtrl, one of them with a business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 检测设备综合查询
    /// </summary>
    [ToolboxItem(false)]
    public class JCEquipmentAllQueryCtrl : CustomGridReportListCtrl
    {
        public JCEquipmentAllQueryCtrl()
        {
        }

        public JCEquipmentAllQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
