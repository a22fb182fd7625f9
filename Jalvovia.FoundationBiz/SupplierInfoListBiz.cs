using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程的供货商列表
    /// </summary>
    [Serializable()]
    public class SupplierInfoListBiz : BaseSupplierInfoListBiz<SupplierInfoListBiz, SupplierInfoBiz>
    {
    }
}
