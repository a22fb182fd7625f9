/*
 * Query control with no behaviour of its own; both constructors forward to
 * CustomGridReportListCtrl, one of them with a business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 检测设备检定查询
    /// </summary>
    [ToolboxItem(false)]
    public class JCEquipmentQueryCtrl : CustomGridReportListCtrl
    {
        public JCEquipmentQueryCtrl()
        {
        }

        public JCEquipmentQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
