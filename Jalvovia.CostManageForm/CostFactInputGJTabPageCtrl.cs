namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 钢筋费明细录入页：一个项目一个月的各规格钢筋(数量、单价，金额自动算出)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFactInputGJTabPageCtrl : CostFactFeeInputDetailTabPageCtrl
    {
    }
}
