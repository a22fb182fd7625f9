// Used by ContractBudgetImportCtrl and CostMonthPlanModifyCtrl of Jalvovia.CostAndPreBalanceForm: the project picker shown in
// a FloatForm: the department tree of MyDefaultDeptInfos under the given department.
using Jalvovia.Platform;

namespace Jalvovia.Dlg.SelectPrjDlg
{
    public class SelectPrjControl : TreeSelectDlg<MyDefaultDeptInfos, DeptInfo>
    {
        public SelectPrjControl(string deptId)
        {
            _list = MyDefaultDeptInfos.Get(deptId);
            Rebind();
        }
    }
}
