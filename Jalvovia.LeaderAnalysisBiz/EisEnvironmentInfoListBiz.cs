using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 环境管理的业务列表(领导查询)；flag 1 取环境管理的另一棵功能(文明施工)
    /// </summary>
    [Serializable]
    public class EisEnvironmentInfoListBiz : EisFunTableInfoListBiz<EisEnvironmentInfoListBiz>
    {
        private int _Flag;

        public EisEnvironmentInfoListBiz()
        {
        }

        public EisEnvironmentInfoListBiz(int flag)
        {
            _Flag = flag;
        }

        protected override string FunId
        {
            get { return _Flag == 1 ? "F07022109" : "F07022108"; }
        }
    }
}
