/*
 * Holds one block of monthly energy report figures as nullable decimals, in groups of twelve
 * monthly entries each followed by a thirteenth, read-only total. Each entry property reads and
 * writes its own backing field and, when a different value is set, reports the change by name
 * through PropertyHasChanged. The totals are never stored here. Each is rebuilt on every read by
 * adding its twelve sources in order, and it comes out null as soon as any source is null. Setting
 * a total has no effect, so callers must change the monthly entries to change a total. The region
 * ends with the first entry of a further group.
 */
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 月能源报表业务
    /// </summary>
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        #region 13.主要能源实物量(t)
        /// <summary>
        /// Total of the twelve earlier entries from _C469XM1 through _C480XM12, computed on every
        /// read. Unlike the three totals below, it reads those backing fields directly, not through
        /// properties. A single null anywhere in the chain makes the whole result null, so a
        /// missing month is never treated as zero.
        /// </summary>
        public decimal? C481XM13
        {
            get
            {
                decimal? c1 = _C469XM1;
                decimal? c2 = _C470XM2;

                // The first two values are combined before the chain starts, so t1 begins as null
                // whenever either of them is null.
                decimal? t1 = ((c1.HasValue && c2.HasValue) ? c1 + c2 : (decimal?)null);
                // Each step adds one more field only while the running total is still set. Once t1
                // becomes null, every later step keeps it null. For example, twelve values of 10
                // give 120. If only the seventh is null, the result is null, not 110.
                t1 = ((t1.HasValue && _C471XM3.HasValue) ? t1 + _C471XM3 : (decimal?)null);
                t1 = ((t1.HasValue && _C472XM4.HasValue) ? t1 + _C472XM4 : (decimal?)null);
                t1 = ((t1.HasValue && _C473XM5.HasValue) ? t1 + _C473XM5 : (decimal?)null);
                t1 = ((t1.HasValue && _C474XM6.HasValue) ? t1 + _C474XM6 : (decimal?)null);
                t1 = ((t1.HasValue && _C475XM7.HasValue) ? t1 + _C475XM7 : (decimal?)null);
                t1 = ((t1.HasValue && _C476XM8.HasValue) ? t1 + _C476XM8 : (decimal?)null);
                t1 = ((t1.HasValue && _C477XM9.HasValue) ? t1 + _C477XM9 : (decimal?)null);
                t1 = ((t1.HasValue && _C478XM10.HasValue) ? t1 + _C478XM10 : (decimal?)null);
                t1 = ((t1.HasValue && _C479XM11.HasValue) ? t1 + _C479XM11 : (decimal?)null);
                t1 = ((t1.HasValue && _C480XM12.HasValue) ? t1 + _C480XM12 : (decimal?)null);
                // Decimal addition throws OverflowException rather than wrapping. A sum far beyond
                // the decimal range would therefore fail here instead of returning a wrong total.
                return t1;

            }
            // The getter alone decides the value of this computed total, so the setter stores
            // nothing and raises no change, whatever value it is given.
            set
            {
                // The comparison against _C481XM13 has no effect. That field is never written in
                // this setter, and nothing is done when the values differ.
                if (_C481XM13 != value)//由于是计算列所以不需要赋值
                {
                }
            }
        }

        /// <summary>
        /// First of twelve plain stored entries, C482JT1 to C493JT12, that feed the C494JT13 total.
        /// Each one follows the same get and set pattern.
        /// </summary>
        public decimal? C482JT1
        {
            get
            {
                return _C482JT1;
            }
            set
            {
                // The lifted != on decimal? treats null versus null as equal and null versus 0 as
                // different. It also compares decimals by value, so writing 1.00 over a stored 1.0
                // is not a change: the old field and its scale stay, and no notification is sent.
                if (_C482JT1 != value)
                {
                    _C482JT1 = value;
                    // The name passed must match the property name exactly, because the change is
                    // reported by this string rather than by the property itself.
                    PropertyHasChanged("C482JT1");
                }
            }
        }

        public decimal? C483JT2
        {
            get
            {
                return _C483JT2;
            }
            set
            {
                if (_C483JT2 != value)
                {
                    _C483JT2 = value;
                    PropertyHasChanged("C483JT2");
                }
            }
        }
        public decimal? C484JT3
        {
            get
            {
                return _C484JT3;
            }
            set
            {
                if (_C484JT3 != value)
                {
                    _C484JT3 = value;
                    PropertyHasChanged("C484JT3");
                }
            }
        }
        public decimal? C485JT4
        {
            get
            {
                return _C485JT4;
            }
            set
            {
                if (_C485JT4 != value)
                {
                    _C485JT4 = value;
                    PropertyHasChanged("C485JT4");
                }
            }
        }
        public decimal? C486JT5
        {
            get
            {
                return _C486JT5;
            }
            set
            {
                if (_C486JT5 != value)
                {
                    _C486JT5 = value;
                    PropertyHasChanged("C486JT5");
                }
            }
        }
        public decimal? C487JT6
        {
            get
            {
                return _C487JT6;
            }
            set
            {
                if (_C487JT6 != value)
                {
                    _C487JT6 = value;
                    PropertyHasChanged("C487JT6");
                }
            }
        }
        public decimal? C488JT7
        {
            get
            {
                return _C488JT7;
            }
            set
            {
                if (_C488JT7 != value)
                {
                    _C488JT7 = value;
                    PropertyHasChanged("C488JT7");
                }
            }
        }
        public decimal? C489JT8
        {
            get
            {
                return _C489JT8;
            }
            set
            {
                if (_C489JT8 != value)
                {
                    _C489JT8 = value;
                    PropertyHasChanged("C489JT8");
                }
            }
        }
        public decimal? C490JT9
        {
            get
            {
                return _C490JT9;
            }
            set
            {
                if (_C490JT9 != value)
                {
                    _C490JT9 = value;
                    PropertyHasChanged("C490JT9");
                }
            }
        }
        public decimal? C491JT10
        {
            get
            {
                return _C491JT10;
            }
            set
            {
                if (_C491JT10 != value)
                {
                    _C491JT10 = value;
                    PropertyHasChanged("C491JT10");
                }
            }
        }
        public decimal? C492JT11
        {
            get
            {
                return _C492JT11;
            }
            set
            {
                if (_C492JT11 != value)
                {
                    _C492JT11 = value;
                    PropertyHasChanged("C492JT11");
                }
            }
        }
        public decimal? C493JT12
        {
            get
            {
                return _C493JT12;
            }
            set
            {
                if (_C493JT12 != value)
                {
                    _C493JT12 = value;
                    PropertyHasChanged("C493JT12");
                }
            }
        }
        /// <summary>
        /// Sum of C482JT1 through C493JT12, rebuilt on every read through the public properties,
        /// and never cached. Because it has no field of its own behind it, any code that listens
        /// for changes only gets a notice for the entries, not for this total.
        /// </summary>
        public decimal? C494JT13
        {
            get
            {
                decimal? c1 = C482JT1;
                decimal? c2 = C483JT2;

                // The null rule matches the earlier total. Values 5 and 7 in the first two entries
                // give 12, but the final result is only kept if all ten later entries are also
                // set.
                decimal? t1 = ((c1.HasValue && c2.HasValue) ? c1 + c2 : (decimal?)null);
                t1 = ((t1.HasValue && C484JT3.HasValue) ? t1 + C484JT3 : (decimal?)null);
                t1 = ((t1.HasValue && C485JT4.HasValue) ? t1 + C485JT4 : (decimal?)null);
                t1 = ((t1.HasValue && C486JT5.HasValue) ? t1 + C486JT5 : (decimal?)null);
                t1 = ((t1.HasValue && C487JT6.HasValue) ? t1 + C487JT6 : (decimal?)null);
                t1 = ((t1.HasValue && C488JT7.HasValue) ? t1 + C488JT7 : (decimal?)null);
                t1 = ((t1.HasValue && C489JT8.HasValue) ? t1 + C489JT8 : (decimal?)null);
                t1 = ((t1.HasValue && C490JT9.HasValue) ? t1 + C490JT9 : (decimal?)null);
                t1 = ((t1.HasValue && C491JT10.HasValue) ? t1 + C491JT10 : (decimal?)null);
                t1 = ((t1.HasValue && C492JT11.HasValue) ? t1 + C492JT11 : (decimal?)null);
                // If the twelfth entry is still null, for example because that month has not been
                // entered yet, the whole total reads as null even when the other eleven have
                // values.
                t1 = ((t1.HasValue && C493JT12.HasValue) ? t1 + C493JT12 : (decimal?)null);
                return t1;

            }
            // Assigning this total does nothing. The comparison with _C494JT13 has an empty body,
            // so the field stays untouched and no change is reported.
            set
            {
                if (_C494JT13 != value)//由于是计算列所以不需要赋值
                {
                }
            }
        }
        /// <summary>
        /// Start of the next group of twelve stored entries, C495JLMQ1 to C506JLMQ12, which are
        /// added up by C507JLMQ13. The setter only writes and notifies when the lifted decimal?
        /// comparison says the value differs.
        /// </summary>
        public decimal? C495JLMQ1
        {
            get
            {
                return _C495JLMQ1;
            }
            set
            {
                if (_C495JLMQ1 != value)
                {
                    _C495JLMQ1 = value;
                    PropertyHasChanged("C495JLMQ1");
                }
            }
        }

        public decimal? C496JLMQ2
        {
            get
            {
                return _C496JLMQ2;
            }
            set
            {
                if (_C496JLMQ2 != value)
                {
                    _C496JLMQ2 = value;
                    PropertyHasChanged("C496JLMQ2");
                }
            }
        }
        public decimal? C497JLMQ3
        {
            get
            {
                return _C497JLMQ3;
            }
            set
            {
                if (_C497JLMQ3 != value)
                {
                    _C497JLMQ3 = value;
                    PropertyHasChanged("C497JLMQ3");
                }
            }
        }
        public decimal? C498JLMQ4
        {
            get
            {
                return _C498JLMQ4;
            }
            set
            {
                if (_C498JLMQ4 != value)
                {
                    _C498JLMQ4 = value;
                    PropertyHasChanged("C498JLMQ4");
                }
            }
        }
        public decimal? C499JLMQ5
        {
            get
            {
                return _C499JLMQ5;
            }
            set
            {
                if (_C499JLMQ5 != value)
                {
                    _C499JLMQ5 = value;
                    PropertyHasChanged("C499JLMQ5");
                }
            }
        }
        public decimal? C500JLMQ6
        {
            get
            {
                return _C500JLMQ6;
            }
            set
            {
                if (_C500JLMQ6 != value)
                {
                    _C500JLMQ6 = value;
                    PropertyHasChanged("C500JLMQ6");
                }
            }
        }
        public decimal? C501JLMQ7
        {
            get
            {
                return _C501JLMQ7;
            }
            set
            {
                if (_C501JLMQ7 != value)
                {
                    _C501JLMQ7 = value;
                    PropertyHasChanged("C501JLMQ7");
                }
            }
        }
        public decimal? C502JLMQ8
        {
            get
            {
                return _C502JLMQ8;
            }
            set
            {
                if (_C502JLMQ8 != value)
                {
                    _C502JLMQ8 = value;
                    PropertyHasChanged("C502JLMQ8");
                }
            }
        }
        public decimal? C503JLMQ9
        {
            get
            {
                return _C503JLMQ9;
            }
            set
            {
                if (_C503JLMQ9 != value)
                {
                    _C503JLMQ9 = value;
                    PropertyHasChanged("C503JLMQ9");
                }
            }
        }
        public decimal? C504JLMQ10
        {
            get
            {
                return _C504JLMQ10;
            }
            set
            {
                if (_C504JLMQ10 != value)
                {
                    _C504JLMQ10 = value;
                    PropertyHasChanged("C504JLMQ10");
                }
            }
        }
        public decimal? C505JLMQ11
        {
            get
            {
                return _C505JLMQ11;
            }
            set
            {
                if (_C505JLMQ11 != value)
                {
                    _C505JLMQ11 = value;
                    PropertyHasChanged("C505JLMQ11");
                }
            }
        }
        public decimal? C506JLMQ12
        {
            get
            {
                return _C506JLMQ12;
            }
            set
            {
                if (_C506JLMQ12 != value)
                {
                    _C506JLMQ12 = value;
                    PropertyHasChanged("C506JLMQ12");
                }
            }
        }
        /// <summary>
        /// Rebuilt on every read from C495JLMQ1 through C506JLMQ12, in the same order and with the
        /// same null rule as the other totals.
        /// </summary>
        public decimal? C507JLMQ13
        {
            get
            {

                decimal? c1 = C495JLMQ1;
                decimal? c2 = C496JLMQ2;
                // As an example, if the first two entries are 3.5 and null, t1 is null here, and
                // every line below leaves it null.
                decimal? t1 = ((c1.HasValue && c2.HasValue) ? c1 + c2 : (decimal?)null);

                t1 = ((t1.HasValue && C497JLMQ3.HasValue) ? t1 + C497JLMQ3 : (decimal?)null);
                t1 = ((t1.HasValue && C498JLMQ4.HasValue) ? t1 + C498JLMQ4 : (decimal?)null);
                t1 = ((t1.HasValue && C499JLMQ5.HasValue) ? t1 + C499JLMQ5 : (decimal?)null);
                t1 = ((t1.HasValue && C500JLMQ6.HasValue) ? t1 + C500JLMQ6 : (decimal?)null);
                t1 = ((t1.HasValue && C501JLMQ7.HasValue) ? t1 + C501JLMQ7 : (decimal?)null);
                t1 = ((t1.HasValue && C502JLMQ8.HasValue) ? t1 + C502JLMQ8 : (decimal?)null);
                t1 = ((t1.HasValue && C503JLMQ9.HasValue) ? t1 + C503JLMQ9 : (decimal?)null);
                t1 = ((t1.HasValue && C504JLMQ10.HasValue) ? t1 + C504JLMQ10 : (decimal?)null);
                t1 = ((t1.HasValue && C505JLMQ11.HasValue) ? t1 + C505JLMQ11 : (decimal?)null);
                t1 = ((t1.HasValue && C506JLMQ12.HasValue) ? t1 + C506JLMQ12 : (decimal?)null);
                // With all twelve entries set to 2.25, the loop of additions gives 27.00. Decimal
                // keeps the two decimal places from its inputs.
                return t1;

            }
            // The getter decides this total, so an assignment neither stores the value nor raises
            // a change notice.
            set
            {
                if (_C507JLMQ13 != value)//由于是计算列所以不需要赋值
                {
                }
            }
        }
        /// <summary>
        /// Start of another group of twelve stored entries, C508GLMQ1 to C519GLMQ12, which feed
        /// C520GLMQ13. Each setter changes the field and reports by name only when the new value
        /// differs.
        /// </summary>
        public decimal? C508GLMQ1
        {
            get
            {
                return _C508GLMQ1;
            }
            set
            {
                if (_C508GLMQ1 != value)
                {
                    _C508GLMQ1 = value;
                    PropertyHasChanged("C508GLMQ1");
                }
            }
        }
        public decimal? C509GLMQ2
        {
            get
            {
                return _C509GLMQ2;
            }
            set
            {
                if (_C509GLMQ2 != value)
                {
                    _C509GLMQ2 = value;
                    PropertyHasChanged("C509GLMQ2");
                }
            }
        }
        public decimal? C510GLMQ3
        {
            get
            {
                return _C510GLMQ3;
            }
            set
            {
                if (_C510GLMQ3 != value)
                {
                    _C510GLMQ3 = value;
                    PropertyHasChanged("C510GLMQ3");
                }
            }
        }
        public decimal? C511GLMQ4
        {
            get
            {
                return _C511GLMQ4;
            }
            set
            {
                if (_C511GLMQ4 != value)
                {
                    _C511GLMQ4 = value;
                    PropertyHasChanged("C511GLMQ4");
                }
            }
        }
        public decimal? C512GLMQ5
        {
            get
            {
                return _C512GLMQ5;
            }
            set
            {
                if (_C512GLMQ5 != value)
                {
                    _C512GLMQ5 = value;
                    PropertyHasChanged("C512GLMQ5");
                }
            }
        }
        public decimal? C513GLMQ6
        {
            get
            {
                return _C513GLMQ6;
            }
            set
            {
                if (_C513GLMQ6 != value)
                {
                    _C513GLMQ6 = value;
                    PropertyHasChanged("C513GLMQ6");
                }
            }
        }
        public decimal? C514GLMQ7
        {
            get
            {
                return _C514GLMQ7;
            }
            set
            {
                if (_C514GLMQ7 != value)
                {
                    _C514GLMQ7 = value;
                    PropertyHasChanged("C514GLMQ7");
                }
            }
        }
        public decimal? C515GLMQ8
        {
            get
            {
                return _C515GLMQ8;
            }
            set
            {
                if (_C515GLMQ8 != value)
                {
                    _C515GLMQ8 = value;
                    PropertyHasChanged("C515GLMQ8");
                }
            }
        }
        public decimal? C516GLMQ9
        {
            get
            {
                return _C516GLMQ9;
            }
            set
            {
                if (_C516GLMQ9 != value)
                {
                    _C516GLMQ9 = value;
                    PropertyHasChanged("C516GLMQ9");
                }
            }
        }
        public decimal? C517GLMQ10
        {
            get
            {
                return _C517GLMQ10;
            }
            set
            {
                if (_C517GLMQ10 != value)
                {
                    _C517GLMQ10 = value;
                    PropertyHasChanged("C517GLMQ10");
                }
            }
        }
        public decimal? C518GLMQ11
        {
            get
            {
                return _C518GLMQ11;
            }
            set
            {
                if (_C518GLMQ11 != value)
                {
                    _C518GLMQ11 = value;
                    PropertyHasChanged("C518GLMQ11");
                }
            }
        }
        public decimal? C519GLMQ12
        {
            get
            {
                return _C519GLMQ12;
            }
            set
            {
                if (_C519GLMQ12 != value)
                {
                    _C519GLMQ12 = value;
                    PropertyHasChanged("C519GLMQ12");
                }
            }
        }
        /// <summary>
        /// Sum of C508GLMQ1 through C519GLMQ12, computed on every read through the properties. It
        /// is null unless all twelve are set.
        /// </summary>
        public decimal? C520GLMQ13
        {
            get
            {

                decimal? c1 = C508GLMQ1;
                decimal? c2 = C509GLMQ2;
                // The first pair decides the starting value. If either C508GLMQ1 or C509GLMQ2 is
                // null, the rest of the chain cannot bring t1 back.
                decimal? t1 = ((c1.HasValue && c2.HasValue) ? c1 + c2 : (decimal?)null);
                t1 = ((t1.HasValue && C510GLMQ3.HasValue) ? t1 + C510GLMQ3 : (decimal?)null);
                t1 = ((t1.HasValue && C511GLMQ4.HasValue) ? t1 + C511GLMQ4 : (decimal?)null);
                t1 = ((t1.HasValue && C512GLMQ5.HasValue) ? t1 + C512GLMQ5 : (decimal?)null);
                t1 = ((t1.HasValue && C513GLMQ6.HasValue) ? t1 + C513GLMQ6 : (decimal?)null);
                t1 = ((t1.HasValue && C514GLMQ7.HasValue) ? t1 + C514GLMQ7 : (decimal?)null);
                t1 = ((t1.HasValue && C515GLMQ8.HasValue) ? t1 + C515GLMQ8 : (decimal?)null);
                t1 = ((t1.HasValue && C516GLMQ9.HasValue) ? t1 + C516GLMQ9 : (decimal?)null);
                t1 = ((t1.HasValue && C517GLMQ10.HasValue) ? t1 + C517GLMQ10 : (decimal?)null);
                t1 = ((t1.HasValue && C518GLMQ11.HasValue) ? t1 + C518GLMQ11 : (decimal?)null);
                t1 = ((t1.HasValue && C519GLMQ12.HasValue) ? t1 + C519GLMQ12 : (decimal?)null);
                // When all twelve are 0, the result is 0, not null. Only a missing value, never a
                // zero one, turns the total to null.
                return t1;

            }
            // Writing this total is ignored. The empty branch means _C520GLMQ13 is never updated,
            // and no change event is raised.
            set
            {
                if (_C520GLMQ13 != value)//由于是计算列所以不需要赋值
                {
                }
            }
        }
        /// <summary>
        /// Stored entry that starts a further group after the GLMQ total. It uses the same compare,
        /// write and notify pattern, and nothing in this region adds it into any total.
        /// </summary>
        public decimal? C521QTMQ1
        {
            get
            {
                return _C521QTMQ1;
            }
            set
            {
                if (_C521QTMQ1 != value)
                {
                    _C521QTMQ1 = value;
                    // The string passed must stay in step with the property name if the property
                    // is ever renamed, because change reporting uses this name.
                    PropertyHasChanged("C521QTMQ1");
                }
            }
        }
        #endregion

    }
}
