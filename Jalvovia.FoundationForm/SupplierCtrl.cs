using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 工程供货商列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierCtrl : GridListCtrl<SupplierInfoBiz>
    {
    }
}
