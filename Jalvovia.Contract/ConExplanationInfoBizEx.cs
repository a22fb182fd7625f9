using System;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同交底(采购合同交底登记的表单所用)，全部行为来自 BaseConExplanationInfoBiz
    /// </summary>
    [Serializable()]
    public class ConExplanationInfoBizEx : BaseConExplanationInfoBiz<ConExplanationInfoBizEx>
    {
    }
}
