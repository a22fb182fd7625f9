namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 月筹划录入
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeMonthPlanCtrl : CostFeeBillCtrl
    {
    }
}
