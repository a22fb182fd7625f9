/*
 * Supplies only the function id F07022101 to the shared list base. LeadEisZLInfoListBiz differs
 * from it only in that id.
 */
using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 档案管理的业务列表(领导查询)
    /// </summary>
    [Serializable]
    public class EisZLInfoListBiz : EisFunTableInfoListBiz<EisZLInfoListBiz>
    {
        protected override string FunId
        {
            get { return "F07022101"; }
        }
    }
}
