using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm.Supplier
{
    /// <summary>
    /// 工程登记的供货商列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierPrjCtrl : GridListCtrl<SupplierPrjInfoBiz>
    {
    }
}
