// Added for 013 (named by the tender offer import: 019's ImportDataCommon, 020's importers, and the Form
// part's TendOfferSummarizeInstanceForm): the tender offer summary (标底书/投标报价汇总), whose rows
// (SubList) the importers read from an Excel file.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class TendOfferSummarizeInstanceBiz : BaseInstanceBiz<TendOfferSummarizeInstanceBiz>
    {
        private TendOfferSummarizeInfoListBiz _SubList = new TendOfferSummarizeInfoListBiz();
        /// <summary>
        /// 汇总行
        /// </summary>
        public TendOfferSummarizeInfoListBiz SubList
        {
            get { return _SubList; }
            set
            {
                if (_SubList != value)
                {
                    _SubList = value;
                    PropertyHasChanged("SubList");
                }
            }
        }
    }
}
