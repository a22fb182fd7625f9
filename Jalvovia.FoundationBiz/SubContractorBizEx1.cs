using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 分包商资格申请(流程)
    /// </summary>
    [Serializable()]
    public class SubContractorBizEx1 : BaseSubContractorBiz<SubContractorBizEx1>
    {
    }
}
