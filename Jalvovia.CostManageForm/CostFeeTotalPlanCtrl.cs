namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 总体成本计划录入
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeTotalPlanCtrl : CostFeeBillCtrl
    {
    }
}
