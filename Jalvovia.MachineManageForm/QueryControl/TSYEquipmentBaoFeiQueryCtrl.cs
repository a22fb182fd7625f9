/*
 * Scrapping query for test instruments and equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 试验仪器设备报废查询
    /// </summary>
    [ToolboxItem(false)]
    public class TSYEquipmentBaoFeiQueryCtrl : CustomGridReportListCtrl
    {
        public TSYEquipmentBaoFeiQueryCtrl()
        {
        }

        public TSYEquipmentBaoFeiQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
