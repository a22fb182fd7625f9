namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 专项费用预算分析(JY)：同 CostFee3BudgetAnalysisEx1Ctrl
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFee3BudgetAnalysisEx1Ctrl_JY : CostFee3BudgetAnalysisEx1Ctrl
    {
    }
}
