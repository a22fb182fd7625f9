using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 进度管理的业务列表(领导查询)
    /// </summary>
    [Serializable]
    public class EisJDInfoListBiz : EisFunTableInfoListBiz<EisJDInfoListBiz>
    {
        protected override string FunId
        {
            get { return "F07022102"; }
        }
    }
}
