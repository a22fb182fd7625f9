namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 总体成本计划修订录入(集团模式)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeTotalPlanChangeCtrl_SM : CostFeeBillCtrl
    {
    }
}
