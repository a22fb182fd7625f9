using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 费用科目树(YWCB_CostSubject)
    /// </summary>
    [Serializable()]
    public class CostSubjectList : TreeTableList<CostSubjectList, CostSubject>
    {
    }
}
