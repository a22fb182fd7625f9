using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程登记的供货商列表
    /// </summary>
    [Serializable()]
    public class SupplierPrjInfoListBiz : BaseSupplierInfoListBiz<SupplierPrjInfoListBiz, SupplierPrjInfoBiz>
    {
    }
}
