using System;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 摊销(折旧)清单
    /// </summary>
    [Serializable]
    public class CostFactTXList : BaseSubListBiz<CostFactTXList, CostFactTXItem>
    {
    }
}
