namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 总体成本计划修订录入
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeTotalPlanChangeCtrl : CostFeeBillCtrl
    {
    }
}
