namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 总体成本计划录入(集团模式)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeTotalPlanCtrl_SM : CostFeeBillCtrl
    {
    }
}
