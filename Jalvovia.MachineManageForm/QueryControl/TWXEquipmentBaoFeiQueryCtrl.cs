/*
 * Scrapping query for railway specialist equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 铁路专业设备报废查询
    /// </summary>
    [ToolboxItem(false)]
    public class TWXEquipmentBaoFeiQueryCtrl : CustomGridReportListCtrl
    {
        public TWXEquipmentBaoFeiQueryCtrl()
        {
        }

        public TWXEquipmentBaoFeiQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
