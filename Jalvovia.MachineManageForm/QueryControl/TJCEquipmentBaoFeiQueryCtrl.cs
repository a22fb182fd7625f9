/*
 * Scrapping query for inspection equipment. It inherits all behavior from CustomGridReportListCtrl
 * and declares a parameterless constructor and one that forwards the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 检测设备报废查询
    /// </summary>
    [ToolboxItem(false)]
    public class TJCEquipmentBaoFeiQueryCtrl : CustomGridReportListCtrl
    {
        public TJCEquipmentBaoFeiQueryCtrl()
        {
        }

        public TJCEquipmentBaoFeiQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
