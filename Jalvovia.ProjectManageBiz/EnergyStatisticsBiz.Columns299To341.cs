/*
 * Holds one slice of the energy statistics record as nullable decimal properties: twelve
 * quarterly-numbered, twelve monthly and twelve yearly-numbered inputs for the energy company's
 * own wastewater self-use electricity, plus three user facility power values. Each input property
 * stores its value in a backing field. Only when the new value differs does it call
 * PropertyHasChanged with its own name. Four total properties, C299CY13, C312QY13, C325MY13 and
 * C338YY13, sum twelve values again on every read rather than storing a result, and they ignore
 * writes. Because the totals read the same fields the inputs write, a total reflects any input set
 * earlier without any extra refresh step.
 */
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 能耗统计
    /// </summary>
    public partial class EnergyStatisticsBiz : Jalvovia.Core.BaseInstanceBiz<EnergyStatisticsBiz>,Jalvovia.Core.Interface.IMonth
    {

        #region 能源公司构成

        #region 分月

        /// <summary>
        /// 能源公司自有污水处理自用电量合计
        /// </summary>
        public decimal? C299CY13
        {
            // Sums the twelve backing fields _C287CY1 to _C298CY12 directly, bypassing their
            // property getters, and is recomputed on every read. With C# lifted nullable addition,
            // a single null field makes the whole result null rather than counting as zero: values
            // 5 and null give null, not 5. Twelve values of 10 give 120. Decimal addition past
            // decimal.MaxValue throws OverflowException, and it does so at read time, inside this
            // getter.
            get { return _C287CY1 + _C288CY2 + _C289CY3 + _C290CY4 + _C291CY5 + _C292CY6 + _C293CY7 + _C294CY8 + _C295CY9 + _C296CY10 + _C297CY11 + _C298CY12; }
            // The empty setter lets code assign to this property without error, but the assigned
            // value is discarded. A later read still returns the computed sum, and no
            // PropertyHasChanged call is made.
            set {  }
        }

        #endregion

        #region 分季

        /// <summary>
        /// 能源公司自有污水处理自用电量一季度
        /// </summary>
        public decimal? C300QY1
        {
            get { return _C300QY1; }
            set
            {
                // Lifted != on decimal? treats two nulls as equal and null against any number as
                // different. So setting null over null does nothing, while setting null over 7
                // stores null and notifies. Decimal equality compares numeric value, not scale.
                // Writing 1.00 over a stored 1.0 therefore counts as no change: the field keeps
                // its old scale and no notification is raised.
                if (_C300QY1 != value)
                {
                    _C300QY1 = value;
                    // The string passed must match the property name exactly. It is a literal, so
                    // renaming the property without editing it would send the old name. The call
                    // comes after the assignment, so PropertyHasChanged can already read the new
                    // field value.
                    PropertyHasChanged("C300QY1");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量二季度
        /// </summary>
        public decimal? C301QY2
        {
            get { return _C301QY2; }
            set
            {
                if (_C301QY2 != value)
                {
                    _C301QY2 = value;
                    // Same order as C300QY1: assign first, then pass the property's own name.
                    // Every quarterly-numbered setter through C311QY12 repeats this with its own
                    // field and name.
                    PropertyHasChanged("C301QY2");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量三季度
        /// </summary>
        public decimal? C302QY3
        {
            get { return _C302QY3; }
            set
            {
                if (_C302QY3 != value)
                {
                    _C302QY3 = value;
                    PropertyHasChanged("C302QY3");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量四季度
        /// </summary>
        public decimal? C303QY4
        {
            get { return _C303QY4; }
            set
            {
                if (_C303QY4 != value)
                {
                    _C303QY4 = value;
                    PropertyHasChanged("C303QY4");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量五季度
        /// </summary>
        public decimal? C304QY5
        {
            get { return _C304QY5; }
            set
            {
                if (_C304QY5 != value)
                {
                    _C304QY5 = value;
                    PropertyHasChanged("C304QY5");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量六季度
        /// </summary>
        public decimal? C305QY6
        {
            get { return _C305QY6; }
            set
            {
                if (_C305QY6 != value)
                {
                    _C305QY6 = value;
                    PropertyHasChanged("C305QY6");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量七季度
        /// </summary>
        public decimal? C306QY7
        {
            get { return _C306QY7; }
            set
            {
                if (_C306QY7 != value)
                {
                    _C306QY7 = value;
                    PropertyHasChanged("C306QY7");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量八季度
        /// </summary>
        public decimal? C307QY8
        {
            get { return _C307QY8; }
            set
            {
                if (_C307QY8 != value)
                {
                    _C307QY8 = value;
                    PropertyHasChanged("C307QY8");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量九季度
        /// </summary>
        public decimal? C308QY9
        {
            get { return _C308QY9; }
            set
            {
                if (_C308QY9 != value)
                {
                    _C308QY9 = value;
                    PropertyHasChanged("C308QY9");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十季度
        /// </summary>
        public decimal? C309QY10
        {
            get { return _C309QY10; }
            set
            {
                if (_C309QY10 != value)
                {
                    _C309QY10 = value;
                    PropertyHasChanged("C309QY10");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十一季度
        /// </summary>
        public decimal? C310QY11
        {
            get { return _C310QY11; }
            set
            {
                if (_C310QY11 != value)
                {
                    _C310QY11 = value;
                    PropertyHasChanged("C310QY11");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十二季度
        /// </summary>
        public decimal? C311QY12
        {
            get { return _C311QY12; }
            set
            {
                if (_C311QY12 != value)
                {
                    _C311QY12 = value;
                    PropertyHasChanged("C311QY12");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量总计
        /// </summary>
        public decimal? C312QY13
        {
            // Unlike C299CY13, this total reads the twelve quarterly-numbered properties C300QY1
            // to C311QY12 through their getters. Those getters return the same backing fields, so
            // the result equals summing the fields. Example: the first four set to 100, 200, 300
            // and 400 and the other eight set to 0 give 1000. Leaving any of the twelve null,
            // including the fifth to twelfth, yields null.
            get { return C300QY1 + C301QY2 + C302QY3 + C303QY4 + C304QY5 + C305QY6 + C306QY7 + C307QY8 + C308QY9 + C309QY10 + C310QY11 + C311QY12; }
            // Writes are discarded, as with C299CY13. Setting this total does not spread the value
            // back to C300QY1 through C311QY12.
            set {  }
        }

        #endregion

        #region 分年

        /// <summary>
        /// 能源公司自有污水处理自用电量一月
        /// </summary>
        public decimal? C313MY1
        {
            get { return _C313MY1; }
            set
            {
                // The monthly inputs C313MY1 to C324MY12 follow the same compare, assign and
                // notify order as the quarterly-numbered ones, each passing its own name.
                if (_C313MY1 != value)
                {
                    _C313MY1 = value;
                    PropertyHasChanged("C313MY1");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量二月
        /// </summary>
        public decimal? C314MY2
        {
            get { return _C314MY2; }
            set
            {
                if (_C314MY2 != value)
                {
                    _C314MY2 = value;
                    PropertyHasChanged("C314MY2");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量三月
        /// </summary>
        public decimal? C315MY3
        {
            get { return _C315MY3; }
            set
            {
                if (_C315MY3 != value)
                {
                    _C315MY3 = value;
                    PropertyHasChanged("C315MY3");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量四月
        /// </summary>
        public decimal? C316MY4
        {
            get { return _C316MY4; }
            set
            {
                if (_C316MY4 != value)
                {
                    _C316MY4 = value;
                    PropertyHasChanged("C316MY4");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量五月
        /// </summary>
        public decimal? C317MY5
        {
            get { return _C317MY5; }
            set
            {
                if (_C317MY5 != value)
                {
                    _C317MY5 = value;
                    PropertyHasChanged("C317MY5");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量六月
        /// </summary>
        public decimal? C318MY6
        {
            get { return _C318MY6; }
            set
            {
                if (_C318MY6 != value)
                {
                    _C318MY6 = value;
                    PropertyHasChanged("C318MY6");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量七月
        /// </summary>
        public decimal? C319MY7
        {
            get { return _C319MY7; }
            set
            {
                if (_C319MY7 != value)
                {
                    _C319MY7 = value;
                    PropertyHasChanged("C319MY7");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量八月
        /// </summary>
        public decimal? C320MY8
        {
            get { return _C320MY8; }
            set
            {
                if (_C320MY8 != value)
                {
                    _C320MY8 = value;
                    PropertyHasChanged("C320MY8");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量九月
        /// </summary>
        public decimal? C321MY9
        {
            get { return _C321MY9; }
            set
            {
                if (_C321MY9 != value)
                {
                    _C321MY9 = value;
                    PropertyHasChanged("C321MY9");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十月
        /// </summary>
        public decimal? C322MY10
        {
            get { return _C322MY10; }
            set
            {
                if (_C322MY10 != value)
                {
                    _C322MY10 = value;
                    PropertyHasChanged("C322MY10");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十一月
        /// </summary>
        public decimal? C323MY11
        {
            get { return _C323MY11; }
            set
            {
                if (_C323MY11 != value)
                {
                    _C323MY11 = value;
                    PropertyHasChanged("C323MY11");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量十二月
        /// </summary>
        public decimal? C324MY12
        {
            get { return _C324MY12; }
            set
            {
                if (_C324MY12 != value)
                {
                    _C324MY12 = value;
                    PropertyHasChanged("C324MY12");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计
        /// </summary>
        public decimal? C325MY13
        {
            // Recomputed on each read from the twelve monthly properties C313MY1 to C324MY12.
            // Nothing is cached, so the total cannot go stale after an input changes. Monthly
            // values of 1 through 12 give 78, and any null month gives null. C299CY13 sums a
            // different set of fields, so these two totals are independent and can hold different
            // values.
            get { return C313MY1 + C314MY2 + C315MY3 + C316MY4 + C317MY5 + C318MY6 + C319MY7 + C320MY8 + C321MY9 + C322MY10 + C323MY11 + C324MY12; }
            // Assignments are ignored; no field backs this total.
            set {  }
        }

        #endregion

        #region 分年

        /// <summary>
        /// 能源公司自有污水处理自用电量合计一年
        /// </summary>
        public decimal? C326YY1
        {
            get { return _C326YY1; }
            set
            {
                // The yearly-numbered inputs C326YY1 to C337YY12 are stored independently of the
                // monthly and quarterly-numbered blocks. Nothing here derives them from those
                // blocks or checks that they agree.
                if (_C326YY1 != value)
                {
                    _C326YY1 = value;
                    PropertyHasChanged("C326YY1");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计二年
        /// </summary>
        public decimal? C327YY2
        {
            get { return _C327YY2; }
            set
            {
                if (_C327YY2 != value)
                {
                    _C327YY2 = value;
                    PropertyHasChanged("C327YY2");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计三年
        /// </summary>
        public decimal? C328YY3
        {
            get { return _C328YY3; }
            set
            {
                if (_C328YY3 != value)
                {
                    _C328YY3 = value;
                    PropertyHasChanged("C328YY3");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计四年
        /// </summary>
        public decimal? C329YY4
        {
            get { return _C329YY4; }
            set
            {
                if (_C329YY4 != value)
                {
                    _C329YY4 = value;
                    PropertyHasChanged("C329YY4");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计五年
        /// </summary>
        public decimal? C330YY5
        {
            get { return _C330YY5; }
            set
            {
                if (_C330YY5 != value)
                {
                    _C330YY5 = value;
                    PropertyHasChanged("C330YY5");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计六年
        /// </summary>
        public decimal? C331YY6
        {
            get { return _C331YY6; }
            set
            {
                if (_C331YY6 != value)
                {
                    _C331YY6 = value;
                    PropertyHasChanged("C331YY6");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计七年
        /// </summary>
        public decimal? C332YY7
        {
            get { return _C332YY7; }
            set
            {
                if (_C332YY7 != value)
                {
                    _C332YY7 = value;
                    PropertyHasChanged("C332YY7");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计八年
        /// </summary>
        public decimal? C333YY8
        {
            get { return _C333YY8; }
            set
            {
                if (_C333YY8 != value)
                {
                    _C333YY8 = value;
                    PropertyHasChanged("C333YY8");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计九年
        /// </summary>
        public decimal? C334YY9
        {
            get { return _C334YY9; }
            set
            {
                if (_C334YY9 != value)
                {
                    _C334YY9 = value;
                    PropertyHasChanged("C334YY9");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计十年
        /// </summary>
        public decimal? C335YY10
        {
            get { return _C335YY10; }
            set
            {
                if (_C335YY10 != value)
                {
                    _C335YY10 = value;
                    PropertyHasChanged("C335YY10");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计十一年
        /// </summary>
        public decimal? C336YY11
        {
            get { return _C336YY11; }
            set
            {
                if (_C336YY11 != value)
                {
                    _C336YY11 = value;
                    PropertyHasChanged("C336YY11");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量合计十二年
        /// </summary>
        public decimal? C337YY12
        {
            get { return _C337YY12; }
            set
            {
                if (_C337YY12 != value)
                {
                    _C337YY12 = value;
                    PropertyHasChanged("C337YY12");
                }
            }
        }
        /// <summary>
        /// 能源公司自有污水处理自用电量总计
        /// </summary>
        public decimal? C338YY13
        {
            // Sums the twelve yearly-numbered properties on every read, with the same null rule as
            // the other totals. Eleven years of 50 plus one null year give null, not 550. An
            // overflow past decimal.MaxValue throws when this getter runs.
            get { return C326YY1 + C327YY2 + C328YY3 + C329YY4 + C330YY5 + C331YY6 + C332YY7 + C333YY8 + C334YY9 + C335YY10 + C336YY11 + C337YY12; }
            // Empty setter: assigned values are discarded, and the sum is recomputed on the next
            // read.
            set {  }
        }

        #endregion       

        #region 用户设施用电情况

        #region 分年
        /// <summary>
        /// 新设备
        /// </summary>
        public decimal? C339YHSYQ1
        {
            // The three user facility inputs C339YHSYQ1 to C341YHSYQ3 have no total property in
            // this block. Each one only stores its value and notifies on change.
            get { return _C339YHSYQ1; }
            set
            {
                if (_C339YHSYQ1 != value)
                {
                    _C339YHSYQ1 = value;
                    // As elsewhere, the name literal must match the property name. A read right
                    // after the set returns the new value, because the field is assigned before
                    // notification.
                    PropertyHasChanged("C339YHSYQ1");
                }
            }
        }
        /// <summary>
        /// 旧设备
        /// </summary>
        public decimal? C340YHSYQ2
        {
            get { return _C340YHSYQ2; }
            set
            {
                if (_C340YHSYQ2 != value)
                {
                    _C340YHSYQ2 = value;
                    PropertyHasChanged("C340YHSYQ2");
                }
            }
        }
        /// <summary>
        /// 其它
        /// </summary>
        public decimal? C341YHSYQ3
        {
            get { return _C341YHSYQ3; }
            set
            {
                // C341YHSYQ3 follows the same rules: assigning null clears a stored number, and a
                // numerically equal decimal with a different scale is not stored.
                if (_C341YHSYQ3 != value)
                {
                    _C341YHSYQ3 = value;
                    PropertyHasChanged("C341YHSYQ3");
                }
            }
        }
        #endregion


        #endregion

        #endregion
    }
}
