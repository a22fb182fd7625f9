// Used by PrjProjectAmounList and PrjProjectAmounListEx: a bill-of-quantities row found across
// projects, with the project it belongs to.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.BaseInfo
{
    [Serializable()]
    public class PrjProjectAmountItem : CustomProjectAmountItem<PrjProjectAmountItem>
    {
        private string _PrjId = "";
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        private string _PrjName = "";
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }
    }
}
