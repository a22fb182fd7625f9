namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 其他外包费月度预算录入
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeMonthContractBudgetCtrl : CostFeeBillCtrl
    {
    }
}
