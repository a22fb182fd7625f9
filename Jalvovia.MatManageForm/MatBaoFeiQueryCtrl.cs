/*
 * Grid report list for material scrap details; it adds no behaviour of its own to
 * CustomGridReportListCtrl beyond its two constructors.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料报废明细查询
    /// </summary>
    [ToolboxItem(false)]
    public class MatBaoFeiQueryCtrl : CustomGridReportListCtrl
    {
        public MatBaoFeiQueryCtrl()
        {
        }

        public MatBaoFeiQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
