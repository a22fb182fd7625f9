using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 档案管理的业务列表(领导信息)
    /// </summary>
    [Serializable]
    public class LeadEisZLInfoListBiz : EisFunTableInfoListBiz<LeadEisZLInfoListBiz>
    {
        /// <summary>
        /// The function id is the only thing this class sets; everything else comes from
        /// EisFunTableInfoListBiz.
        /// </summary>
        protected override string FunId
        {
            get { return "F07022105"; }
        }
    }
}
