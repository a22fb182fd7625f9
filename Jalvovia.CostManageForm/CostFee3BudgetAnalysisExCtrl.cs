/*
 * A read-only view of CostFee3BudgetAnalysisEx results. Rebind shows the object's list and period
 * name, or clears both when nothing is bound.
 */
using DevExpress.XtraTreeList;
using Jalvovia.CostManageBiz.Query;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 专项费用预算分析：本项目与其下级项目的合计(CostFee3BudgetAnalysisEx)，只看不追溯明细
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFee3BudgetAnalysisExCtrl : CostFee3BudgetAnalysisCtrl
    {
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
                this.Edit_Month.Text = "";
            }
            else
            {
                // BizObject must be a CostFee3BudgetAnalysisEx; any other type makes the cast null
                // and this line throws.
                this.bindingSource1.DataSource = (this.BizObject as CostFee3BudgetAnalysisEx).ObjectList;
                this.Edit_Month.Text = (this.BizObject as CostFee3BudgetAnalysisEx).Period.DisplayName;
            }
        }

        /// <summary>
        /// An empty override, so the base handler's per-cell editor logic does not run in this
        /// view.
        /// </summary>
        protected override void treeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
        }
    }
}
