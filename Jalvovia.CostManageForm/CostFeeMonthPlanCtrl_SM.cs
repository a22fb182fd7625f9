namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 月筹划录入(集团模式)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeMonthPlanCtrl_SM : CostFeeBillCtrl
    {
    }
}
