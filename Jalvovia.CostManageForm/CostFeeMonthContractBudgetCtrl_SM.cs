namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 其他外包费月度预算录入(集团模式)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeMonthContractBudgetCtrl_SM : CostFeeBillCtrl
    {
    }
}
