// Used by RealCostListForm: the actual-cost list of the projects, the report grid over the
// result of RealCostPrjQueryList (procedure ST_RealCostPrjList).
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class RealCostListCtl : CustomGridReportListCtrl
    {
        public RealCostListCtl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
