using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程登记的供货商(从公司供货商库选入)
    /// </summary>
    [Serializable()]
    public class SupplierPrjInfoBiz : BaseSupplierInfoBiz<SupplierPrjInfoBiz>
    {
    }
}
