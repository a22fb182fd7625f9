using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// List of ZZCLTXItem entries held as the SubList of one record.
    /// </summary>
    [Serializable]
    public class ZZCLTXList : BaseSubListBiz<ZZCLTXList, ZZCLTXItem>
    {
    }
}
