using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 供货商分页列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierCtrlEx : PageListCtrl<SupplierAllInfoBiz>
    {
    }
}
