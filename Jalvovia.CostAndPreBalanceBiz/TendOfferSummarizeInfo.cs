// Item of TendOfferSummarizeInfoListBiz: one row of a tender offer summary, with its
// number (Code/Wbs), name and amount, as the importers of Jalvovia.ImportExcel.TBBJZJ read it from the Excel file.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class TendOfferSummarizeInfo : ModifyTreeInfo<TendOfferSummarizeInfo>
    {
        public static TendOfferSummarizeInfo NewChild()
        {
            TendOfferSummarizeInfo item = new TendOfferSummarizeInfo();
            item.DoMarkAsChild();
            return item;
        }

        private decimal _Money = 0;
        /// <summary>
        /// 金额
        /// </summary>
        [PropertyBind("金额(元)", 120, true, 2)]
        public decimal Money
        {
            get { return _Money; }
            set
            {
                if (_Money != value)
                {
                    _Money = value;
                    PropertyHasChanged("Money");
                }
            }
        }
    }
}
