/*
 * Scrapping query for section machinery and equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 标段机械设备报废查询
    /// </summary>
    [ToolboxItem(false)]
    public class TJxEquipmentBaoFeiQueryCtrl : CustomGridReportListCtrl
    {
        public TJxEquipmentBaoFeiQueryCtrl()
        {
        }

        public TJxEquipmentBaoFeiQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
