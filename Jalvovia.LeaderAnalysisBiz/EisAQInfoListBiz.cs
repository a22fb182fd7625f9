using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 安全管理的业务列表(领导查询)；flag 1 取安全管理的另一棵功能(安全文明施工)
    /// </summary>
    [Serializable]
    public class EisAQInfoListBiz : EisFunTableInfoListBiz<EisAQInfoListBiz>
    {
        private int _Flag;

        public EisAQInfoListBiz()
        {
        }

        public EisAQInfoListBiz(int flag)
        {
            _Flag = flag;
        }

        protected override string FunId
        {
            get { return _Flag == 1 ? "F07022107" : "F07022106"; }
        }
    }
}
