using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 分包商分页列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubContractorCtrlEx : PageListCtrl<AllSubContractorBiz>
    {
    }
}
