// Used by the tender offer import: ImportDataCommon of Jalvovia.ImportTendOffer.Factory, the importers of
// Jalvovia.ImportExcel.TBBJZJ, and Jalvovia.CostAndPreBalanceForm's TendOfferSummarizeInstanceForm: the tender offer summary (标底书/投标报价汇总), whose rows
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
