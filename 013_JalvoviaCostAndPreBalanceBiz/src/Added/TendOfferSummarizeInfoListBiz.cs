// Added for 013 (named by the Form part's TendOfferSummarizeInstanceForm; filled by 020's importers):
// the rows of a tender offer summary.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class TendOfferSummarizeInfoListBiz : BaseInfoListBiz<TendOfferSummarizeInfoListBiz, TendOfferSummarizeInfo>
    {
    }
}
