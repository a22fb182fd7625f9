/*
 * Holds monthly statistics for three coal categories and a monthly indicator series as nullable
 * properties on a partial business object that also implements IMonth. Every stored property uses
 * the same setter pattern: it writes its backing field only when the new value differs, then calls
 * PropertyHasChanged with the property's own name, so only real changes are reported. The three
 * total properties compute their value on each read by adding twelve monthly backing fields. Data
 * enters one month at a time through the setters and leaves through the getters, with the totals
 * derived on demand rather than kept in step by the setters.
 */
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla.Validation;

namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        #region 成品煤统计
        /// <summary>
        /// 7月成品煤统计
        /// </summary>
        public decimal? C33GJFLTGC7
        {
            // The getter returns the backing field unchanged, so a month with no value reads as
            // null rather than zero, and that null also reaches the annual total below.
            get { return _C33GJFLTGC7; }
            set
            {
                // The comparison is lifted over decimal?: null != null is false and null != 0 is
                // true, so clearing an already-empty month reports nothing, while entering 0 into
                // an empty month counts as a change.
                if (_C33GJFLTGC7 != value)
                {
                    _C33GJFLTGC7 = value;
                    // The literal passed here is the property's own name, so renaming the property
                    // means renaming this string as well; the call is reached only after the field
                    // already holds the new value.
                    PropertyHasChanged("C33GJFLTGC7");
                }
            }
        }
        /// <summary>
        /// 8月成品煤统计
        /// </summary>
        public decimal? C34GJFLTGC8
        {
            get { return _C34GJFLTGC8; }
            set
            {
                // Equal decimals compare equal regardless of scale, so replacing 5.0 with 5.00
                // reports no change and keeps the old field value.
                if (_C34GJFLTGC8 != value)
                {
                    _C34GJFLTGC8 = value;
                    // Each setter notifies with its own name only; the totals are not notified
                    // when a month changes, because they are recomputed on every read.
                    PropertyHasChanged("C34GJFLTGC8");
                }
            }
        }
        /// <summary>
        /// 9月成品煤统计
        /// </summary>
        public decimal? C35GJFLTGC9
        {
            get { return _C35GJFLTGC9; }
            set
            {
                // Same guard as the other months: only a differing value is stored and reported.
                if (_C35GJFLTGC9 != value)
                {
                    _C35GJFLTGC9 = value;
                    PropertyHasChanged("C35GJFLTGC9");
                }
            }
        }
        /// <summary>
        /// 10月成品煤统计
        /// </summary>
        public decimal? C36GJFLTGC10
        {
            get { return _C36GJFLTGC10; }
            set
            {
                // An assignment of the value the field already holds skips both the write and the
                // notification.
                if (_C36GJFLTGC10 != value)
                {
                    _C36GJFLTGC10 = value;
                    PropertyHasChanged("C36GJFLTGC10");
                }
            }
        }
        /// <summary>
        /// 11月成品煤统计
        /// </summary>
        public decimal? C37GJFLTGC11
        {
            get { return _C37GJFLTGC11; }
            set
            {
                // Notification follows the assignment, so anything reacting to it already sees the
                // new November value.
                if (_C37GJFLTGC11 != value)
                {
                    _C37GJFLTGC11 = value;
                    PropertyHasChanged("C37GJFLTGC11");
                }
            }
        }
        /// <summary>
        /// 12月成品煤统计
        /// </summary>
        public decimal? C38GJFLTGC12
        {
            get { return _C38GJFLTGC12; }
            set
            {
                // December is the last term added into the finished-coal total below.
                if (_C38GJFLTGC12 != value)
                {
                    _C38GJFLTGC12 = value;
                    PropertyHasChanged("C38GJFLTGC12");
                }
            }
        }
        /// <summary>
        /// 合计成品煤统计
        /// </summary>
        public decimal? C39GJFLTGC13
        {
            // Lifted nullable addition: if any one of the twelve monthly fields is null, the whole
            // sum is null. Example: months 1 to 11 at 10 each and month 12 null gives null, not
            // 110; all twelve at 10 gives 120. The first six terms are the fields _C27GJFLTGC1
            // through _C32GJFLTGC6, added in month order with the seven properties above.
            get { return _C27GJFLTGC1 + _C28GJFLTGC2 + _C29GJFLTGC3 + _C30GJFLTGC4 + _C31GJFLTGC5 + _C32GJFLTGC6 + _C33GJFLTGC7 + _C34GJFLTGC8 + _C35GJFLTGC9 + _C36GJFLTGC10 + _C37GJFLTGC11 + _C38GJFLTGC12; }
            // The getter reads only the monthly fields and never _C39GJFLTGC13, so assigning to
            // this property leaves the value it returns unchanged.
            set
            {
                if (_C39GJFLTGC13 != value)
                {

                }
            }
        }
        /// <summary>
        ///1月原料煤煤统计
        /// </summary>
        public decimal? C40XJGJFLTGC1
        {
            // Raw-coal months start a separate series whose sum is the raw-coal total; these
            // fields are not part of the finished-coal total.
            get { return _C40XJGJFLTGC1; }
            set
            {
                // Lifted comparison, as in the finished-coal series: setting null over null is
                // ignored, and setting any number over null is a change.
                if (_C40XJGJFLTGC1 != value)
                {
                    _C40XJGJFLTGC1 = value;
                    // The name given is the one this property is known by for change reporting, so
                    // it must stay equal to the property name.
                    PropertyHasChanged("C40XJGJFLTGC1");
                }
            }
        }
        /// <summary>
        /// 2月原料煤煤统计
        /// </summary>
        public decimal? C41XJGJFLTGC2
        {
            get { return _C41XJGJFLTGC2; }
            set
            {
                if (_C41XJGJFLTGC2 != value)
                {
                    _C41XJGJFLTGC2 = value;
                    PropertyHasChanged("C41XJGJFLTGC2");
                }
            }
        }
        /// <summary>
        /// 3月原料煤煤统计
        /// </summary>
        public decimal? C42XJGJFLTGC3
        {
            get { return _C42XJGJFLTGC3; }
            set
            {
                // Only a value different from the stored one is written and reported.
                if (_C42XJGJFLTGC3 != value)
                {
                    _C42XJGJFLTGC3 = value;
                    PropertyHasChanged("C42XJGJFLTGC3");
                }
            }
        }
        /// <summary>
        /// 4月原料煤煤统计
        /// </summary>
        public decimal? C43XJGJFLTGC4
        {
            get { return _C43XJGJFLTGC4; }
            set
            {
                if (_C43XJGJFLTGC4 != value)
                {
                    // Writing before notifying means a handler reading the property gets the
                    // updated April figure.
                    _C43XJGJFLTGC4 = value;
                    PropertyHasChanged("C43XJGJFLTGC4");
                }
            }
        }
        /// <summary>
        /// 5月原料煤煤统计
        /// </summary>
        public decimal? C44XJGJFLTGC5
        {
            get { return _C44XJGJFLTGC5; }
            set
            {
                if (_C44XJGJFLTGC5 != value)
                {
                    // An equal value leaves the object unchanged and unreported.
                    _C44XJGJFLTGC5 = value;
                    PropertyHasChanged("C44XJGJFLTGC5");
                }
            }
        }
        /// <summary>
        /// 6月原料煤煤统计
        /// </summary>
        public decimal? C45XJGJFLTGC6
        {
            get { return _C45XJGJFLTGC6; }
            set
            {
                if (_C45XJGJFLTGC6 != value)
                {
                    _C45XJGJFLTGC6 = value;
                    PropertyHasChanged("C45XJGJFLTGC6");
                }
            }
        }
        /// <summary>
        /// 7月原料煤煤统计
        /// </summary>
        public decimal? C46XJGJFLTGC7
        {
            get { return _C46XJGJFLTGC7; }
            set
            {
                // Same compare, write and report order as every monthly setter in this class.
                if (_C46XJGJFLTGC7 != value)
                {
                    _C46XJGJFLTGC7 = value;
                    PropertyHasChanged("C46XJGJFLTGC7");
                }
            }
        }            /// <summary>
        /// 8月原料煤煤统计
        /// </summary>
        public decimal? C47XJGJFLTGC8
        {
            get { return _C47XJGJFLTGC8; }
            set
            {
                if (_C47XJGJFLTGC8 != value)
                {
                    // The field is updated only inside the guard, so an unchanged August value is
                    // never rewritten.
                    _C47XJGJFLTGC8 = value;
                    PropertyHasChanged("C47XJGJFLTGC8");
                }
            }
        }            /// <summary>
        /// 9月原料煤煤统计
        /// </summary>
        public decimal? C48XJGJFLTGC9
        {
            get { return _C48XJGJFLTGC9; }
            set
            {
                if (_C48XJGJFLTGC9 != value)
                {
                    // Reported under its own name only; the raw-coal total gets no separate
                    // notice.
                    _C48XJGJFLTGC9 = value;
                    PropertyHasChanged("C48XJGJFLTGC9");
                }
            }
        }
        /// <summary>
        /// 10月原料煤煤统计
        /// </summary>
        public decimal? C49XJGJFLTGC10
        {
            get { return _C49XJGJFLTGC10; }
            set
            {
                if (_C49XJGJFLTGC10 != value)
                {
                    // October follows the same pattern; any null month here will make the raw-coal
                    // total null.
                    _C49XJGJFLTGC10 = value;
                    PropertyHasChanged("C49XJGJFLTGC10");
                }
            }
        }
        /// <summary>
        /// 11月原料煤煤统计
        /// </summary>
        public decimal? C50XJGJFLTGC11
        {
            get { return _C50XJGJFLTGC11; }
            set
            {
                if (_C50XJGJFLTGC11 != value)
                {
                    // November stored and reported only on a real change.
                    _C50XJGJFLTGC11 = value;
                    PropertyHasChanged("C50XJGJFLTGC11");
                }
            }
        }
        /// <summary>
        /// 12月原料煤煤统计
        /// </summary>
        public decimal? C51XJGJFLTGC12
        {
            get { return _C51XJGJFLTGC12; }
            set
            {
                if (_C51XJGJFLTGC12 != value)
                {
                    // December is the last of the twelve terms summed by the raw-coal total.
                    _C51XJGJFLTGC12 = value;
                    PropertyHasChanged("C51XJGJFLTGC12");
                }
            }
        }
        /// <summary>
        /// 合计原料煤煤统计
        /// </summary>
        public decimal? C52XJGJFLTGC13
        {
            // Sums the twelve raw-coal months, January through December, with the same null rule.
            // Example: 1.5 in every month gives 18.0; the same with March left null gives null.
            // Decimal addition keeps the larger scale, so 1.50 + 2.5 reads as 4.00.
            get { return _C40XJGJFLTGC1 + _C41XJGJFLTGC2 + _C42XJGJFLTGC3 + _C43XJGJFLTGC4 + _C44XJGJFLTGC5 + _C45XJGJFLTGC6 + _C46XJGJFLTGC7 + _C47XJGJFLTGC8 + _C48XJGJFLTGC9 + _C49XJGJFLTGC10 + _C50XJGJFLTGC11 + _C51XJGJFLTGC12; }
            set
            {
                // The getter never reads _C52XJGJFLTGC13, so an assignment here does not affect
                // the value returned.
                if (_C52XJGJFLTGC13 != value)
                {
                }
            }
        }
        /// <summary>
        ///1月其它煤煤统计
        /// </summary>
        public decimal? C53JSJGGC1
        {
            get { return _C53JSJGGC1; }
            set
            {
                // The third series, other coal, uses the same guarded setter; its January to
                // December fields feed the other-coal total.
                if (_C53JSJGGC1 != value)
                {
                    _C53JSJGGC1 = value;
                    PropertyHasChanged("C53JSJGGC1");
                }
            }
        }
        /// <summary>
        /// 2月其它煤煤统计
        /// </summary>
        public decimal? C54JSJGGC2
        {
            get { return _C54JSJGGC2; }
            set
            {
                if (_C54JSJGGC2 != value)
                {
                    // Null-to-null assignments are ignored; number-to-null assignments count as
                    // changes.
                    _C54JSJGGC2 = value;
                    PropertyHasChanged("C54JSJGGC2");
                }
            }
        }
        /// <summary>
        /// 3月其它煤煤统计
        /// </summary>
        public decimal? C55JSJGGC3
        {
            get { return _C55JSJGGC3; }
            set
            {
                if (_C55JSJGGC3 != value)
                {
                    _C55JSJGGC3 = value;
                    // Reported by name after the write, as with every monthly property.
                    PropertyHasChanged("C55JSJGGC3");
                }
            }
        }
        /// <summary>
        /// 4月其它煤煤统计
        /// </summary>
        public decimal? C56JSJGGC4
        {
            get { return _C56JSJGGC4; }
            set
            {
                if (_C56JSJGGC4 != value)
                {
                    _C56JSJGGC4 = value;
                    // An equal April value causes neither a write nor a report.
                    PropertyHasChanged("C56JSJGGC4");
                }
            }
        }
        /// <summary>
        /// 5月其它煤煤统计
        /// </summary>
        public decimal? C57JSJGGC5
        {
            get { return _C57JSJGGC5; }
            set
            {
                if (_C57JSJGGC5 != value)
                {
                    _C57JSJGGC5 = value;
                    // May is stored and reported only when it differs from the current value.
                    PropertyHasChanged("C57JSJGGC5");
                }
            }
        }
        /// <summary>
        /// 6月其它煤煤统计
        /// </summary>
        public decimal? C58JSJGGC6
        {
            get { return _C58JSJGGC6; }
            set
            {
                if (_C58JSJGGC6 != value)
                {
                    _C58JSJGGC6 = value;
                    // The guard keeps an unchanged value from being reported as a change.
                    PropertyHasChanged("C58JSJGGC6");
                }
            }
        }
        /// <summary>
        /// 7月其它煤煤统计
        /// </summary>
        public decimal? C59JSJGGC7
        {
            get { return _C59JSJGGC7; }
            set
            {
                if (_C59JSJGGC7 != value)
                {
                    // July written, then reported under its own name.
                    _C59JSJGGC7 = value;
                    PropertyHasChanged("C59JSJGGC7");
                }
            }
        }            /// <summary>
        /// 8月其它煤煤统计
        /// </summary>
        public decimal? C60JSJGGC8
        {
            get { return _C60JSJGGC8; }
            set
            {
                if (_C60JSJGGC8 != value)
                {
                    _C60JSJGGC8 = value;
                    // August follows the same compare, write and report order.
                    PropertyHasChanged("C60JSJGGC8");
                }
            }
        }            /// <summary>
        /// 9月其它煤煤统计
        /// </summary>
        public decimal? C61JSJGGC9
        {
            get { return _C61JSJGGC9; }
            set
            {
                if (_C61JSJGGC9 != value)
                {
                    _C61JSJGGC9 = value;
                    // September changes are not reported to the other-coal total, which recomputes
                    // on read.
                    PropertyHasChanged("C61JSJGGC9");
                }
            }
        }
        /// <summary>
        /// 10月其它煤煤统计
        /// </summary>
        public decimal? C62JSJGGC10
        {
            get { return _C62JSJGGC10; }
            set
            {
                if (_C62JSJGGC10 != value)
                {
                    _C62JSJGGC10 = value;
                    // October is reported only after the field already holds the new value.
                    PropertyHasChanged("C62JSJGGC10");
                }
            }
        }
        /// <summary>
        /// 11月其它煤煤统计
        /// </summary>
        public decimal? C63JSJGGC11
        {
            get { return _C63JSJGGC11; }
            set
            {
                if (_C63JSJGGC11 != value)
                {
                    _C63JSJGGC11 = value;
                    // An unchanged November value is neither rewritten nor reported.
                    PropertyHasChanged("C63JSJGGC11");
                }
            }
        }
        /// <summary>
        /// 12月其它煤煤统计
        /// </summary>
        public decimal? C64JSJGGC12
        {
            get { return _C64JSJGGC12; }
            set
            {
                if (_C64JSJGGC12 != value)
                {
                    _C64JSJGGC12 = value;
                    // December is the final term of the other-coal total below.
                    PropertyHasChanged("C64JSJGGC12");
                }
            }
        }
        /// <summary>
        /// 合计其它煤煤统计
        /// </summary>
        public decimal? C65JSJGGC13
        {
            // Adds the twelve other-coal fields in month order; any null month makes the result
            // null. Example: six months at 4 and six at 0 gives 24, while six at 4 and six null
            // gives null.
            get { return _C53JSJGGC1 + _C54JSJGGC2 + _C55JSJGGC3 + _C56JSJGGC4 + _C57JSJGGC5 + _C58JSJGGC6 + _C59JSJGGC7 + _C60JSJGGC8 + _C61JSJGGC9 + _C62JSJGGC10 + _C63JSJGGC11 + _C64JSJGGC12; }
            set
            {
                // The getter reads only the monthly fields, so nothing assigned here changes the
                // returned total.
                if (_C65JSJGGC13 != value)
                {
                }
            }
        }
        /// <summary>
        ///1月所申报月原料煤主要指标统计
        /// </summary>
        public int? C66TFKTGC1
        {
            // Unlike the coal series, this indicator series is int?, so only whole numbers can be
            // stored; a decimal must be cast explicitly before assignment, which truncates toward
            // zero, for example 7.9m becomes 7.
            get { return _C66TFKTGC1; }
            set
            {
                // Lifted int? comparison: 0 over null is a change, null over null is not.
                if (_C66TFKTGC1 != value)
                {
                    _C66TFKTGC1 = value;
                    // Reported under this property's own name, as with the decimal series.
                    PropertyHasChanged("C66TFKTGC1");
                }
            }
        }
        /// <summary>
        /// 2月所申报月原料煤主要指标统计
        /// </summary>
        public int? C67TFKTGC2
        {
            get { return _C67TFKTGC2; }
            set
            {
                if (_C67TFKTGC2 != value)
                {
                    _C67TFKTGC2 = value;
                    PropertyHasChanged("C67TFKTGC2");
                }
            }
        }
        /// <summary>
        /// 3月所申报月原料煤主要指标统计
        /// </summary>
        public int? C68TFKTGC3
        {
            get { return _C68TFKTGC3; }
            set
            {
                if (_C68TFKTGC3 != value)
                {
                    // Only a differing whole-number value is written and reported.
                    _C68TFKTGC3 = value;
                    PropertyHasChanged("C68TFKTGC3");
                }
            }
        }
        /// <summary>
        /// 4月所申报月原料煤主要指标统计
        /// </summary>
        public int? C69TFKTGC4
        {
            get { return _C69TFKTGC4; }
            set
            {
                if (_C69TFKTGC4 != value)
                {
                    // An equal value leaves the field untouched and unreported.
                    _C69TFKTGC4 = value;
                    PropertyHasChanged("C69TFKTGC4");
                }
            }
        }
        /// <summary>
        /// 5月所申报月原料煤主要指标统计
        /// </summary>
        public int? C70TFKTGC5
        {
            get { return _C70TFKTGC5; }
            set
            {
                if (_C70TFKTGC5 != value)
                {
                    // May is written before the notification fires.
                    _C70TFKTGC5 = value;
                    PropertyHasChanged("C70TFKTGC5");
                }
            }
        }
        /// <summary>
        /// 6月所申报月原料煤主要指标统计
        /// </summary>
        public int? C71TFKTGC6
        {
            get { return _C71TFKTGC6; }
            set
            {
                if (_C71TFKTGC6 != value)
                {
                    // Same guarded write as every other month.
                    _C71TFKTGC6 = value;
                    PropertyHasChanged("C71TFKTGC6");
                }
            }
        }
        /// <summary>
        /// 7月所申报月原料煤主要指标统计
        /// </summary>
        public int? C72TFKTGC7
        {
            get { return _C72TFKTGC7; }
            set
            {
                if (_C72TFKTGC7 != value)
                {
                    // The notification follows the assignment, so handlers read the new July
                    // value.
                    _C72TFKTGC7 = value;
                    PropertyHasChanged("C72TFKTGC7");
                }
            }
        }            /// <summary>
        /// 8月所申报月原料煤主要指标统计
        /// </summary>
        public int? C73TFKTGC8
        {
            get { return _C73TFKTGC8; }
            set
            {
                if (_C73TFKTGC8 != value)
                {
                    // August is stored and reported only on a real change.
                    _C73TFKTGC8 = value;
                    PropertyHasChanged("C73TFKTGC8");
                }
            }
        }            /// <summary>
        /// 9月所申报月原料煤主要指标统计
        /// </summary>
        public int? C74TFKTGC9
        {
            get { return _C74TFKTGC9; }
            set
            {
                if (_C74TFKTGC9 != value)
                {
                    // No total property exists for this series, so a change here is reported only
                    // under this property's own name.
                    _C74TFKTGC9 = value;
                    PropertyHasChanged("C74TFKTGC9");
                }
            }
        }
        /// <summary>
        /// 10月所申报月原料煤主要指标统计
        /// </summary>
        public int? C75TFKTGC10
        {
            get { return _C75TFKTGC10; }
            set
            {
                if (_C75TFKTGC10 != value)
                {
                    // October uses the same compare, write and report steps.
                    _C75TFKTGC10 = value;
                    PropertyHasChanged("C75TFKTGC10");
                }
            }
        }
        /// <summary>
        /// 11月所申报月原料煤主要指标统计
        /// </summary>
        public int? C76TFKTGC11
        {
            get { return _C76TFKTGC11; }
            set
            {
                if (_C76TFKTGC11 != value)
                {
                    _C76TFKTGC11 = value;
                    // November is the last month of this indicator series; its setter follows the
                    // same guarded pattern.
                    PropertyHasChanged("C76TFKTGC11");
                }
            }
        }
        #endregion

    }
}
