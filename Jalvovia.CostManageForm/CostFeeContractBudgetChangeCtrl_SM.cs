namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 其他外包费合同预算修订录入(集团模式)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeContractBudgetChangeCtrl_SM : CostFeeBillCtrl
    {
    }
}
