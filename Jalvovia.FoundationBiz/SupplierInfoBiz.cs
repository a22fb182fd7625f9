using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程的供货商
    /// </summary>
    [Serializable()]
    public class SupplierInfoBiz : BaseSupplierInfoBiz<SupplierInfoBiz>
    {
    }
}
