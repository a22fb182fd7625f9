// Used by YZContractBalanceQueryListBiz1: one project-month row of the owner contracts' balance query.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// The project-month row counterpart of YZContractBalanceQueryDetailItem. It has the same month
    /// fields but no contract code, contract name or Id1, so rows are told apart only by project
    /// and month. No setter calls PropertyHasChanged.
    /// </summary>
    [Serializable()]
    public class YZContractBalanceQueryItem : BaseInfoBiz<YZContractBalanceQueryItem>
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

        /// <summary>
        /// DisplayMonth is a string and is stored as it is given. Sorting on it is text sorting.
        /// </summary>
        private string _DisplayMonth = "";
        public string DisplayMonth
        {
            get { return _DisplayMonth; }
            set { _DisplayMonth = value; }
        }

        private string _JiaFnagName = "";
        public string JiaFnagName
        {
            get { return _JiaFnagName; }
            set { _JiaFnagName = value; }
        }

        /// <summary>
        /// Decimal fields default to 0, so a month with no value in the source shows 0.
        /// </summary>
        private decimal _ProjectValue = 0;
        public decimal ProjectValue
        {
            get { return _ProjectValue; }
            set { _ProjectValue = value; }
        }

        private decimal _JiaZhiFenBaoValue = 0;
        public decimal JiaZhiFenBaoValue
        {
            get { return _JiaZhiFenBaoValue; }
            set { _JiaZhiFenBaoValue = value; }
        }

        private decimal _ThisMonthValue = 0;
        public decimal ThisMonthValue
        {
            get { return _ThisMonthValue; }
            set { _ThisMonthValue = value; }
        }

        /// <summary>
        /// Each money field is stored on its own. Nothing here derives ThisMonthValue or
        /// JiaFangShouldPayValue from the other fields.
        /// </summary>
        private decimal _JiaFangFenBaoValue = 0;
        public decimal JiaFangFenBaoValue
        {
            get { return _JiaFangFenBaoValue; }
            set { _JiaFangFenBaoValue = value; }
        }

        private decimal _SelfValue = 0;
        public decimal SelfValue
        {
            get { return _SelfValue; }
            set { _SelfValue = value; }
        }

        private decimal _JiaFangShouldPayValue = 0;
        public decimal JiaFangShouldPayValue
        {
            get { return _JiaFangShouldPayValue; }
            set { _JiaFangShouldPayValue = value; }
        }

        /// <summary>
        /// BuildArea also defaults to 0 and is set directly by the filler.
        /// </summary>
        private decimal _BuildArea = 0;
        public decimal BuildArea
        {
            get { return _BuildArea; }
            set { _BuildArea = value; }
        }

        private decimal _HasComInValue = 0;
        public decimal HasComInValue
        {
            get { return _HasComInValue; }
            set { _HasComInValue = value; }
        }
    }
}
