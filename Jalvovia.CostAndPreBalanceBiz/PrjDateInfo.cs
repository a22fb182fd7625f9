// Returned by YZContractFinalNoBalanceInstanceBiz.GetPrjDate: the actual start and finish dates of a
// project (PSYS_PrjInfo), the planned ones where the actual are missing.
using System;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class PrjDateInfo
    {
        public SmartDate StartDate { get; set; }
        public SmartDate FinishDate { get; set; }
    }
}
