/*
 * Stores two series of monthly figures in g/kWh as nullable decimal properties on the statistics
 * record, with one yearly total per series. Each monthly setter writes its backing field and then
 * calls PropertyHasChanged with the property's own name, but only when the new value differs from
 * the stored one. The two total properties work out their value on each read by adding the twelve
 * monthly backing fields of their series, so no update step is needed when a month changes.
 * Because every month is nullable, one empty month makes its series total null.
 */
using System;
using Jalvovia.Core;
using System.Data.SqlClient;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 节能统计表
    /// </summary>
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, Jalvovia.Core.Interface.IMonth
    {
        /// <summary>
        /// 2月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C522QTMQ2
        {
            // Returns the backing field as stored; a null here passes into C533QTMQ13 and turns
            // that total null as well.
            get { return _C522QTMQ2; }
            set
            {
                // Lifted nullable equality: null equals null and 5m equals 5.0m. Writing the value
                // already held, null over null included, skips both the assignment and the
                // notification, while null against 310 counts as a change.
                if (!(_C522QTMQ2 == value))
                {
                    _C522QTMQ2 = value;
                    // Called only after the field holds the new value, so a handler that reads
                    // this property back sees the updated month rather than the old one.
                    PropertyHasChanged("C522QTMQ2");
                }
            }
        }

        /// <summary>
        /// 3月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C523QTMQ3
        {
            get { return _C523QTMQ3; }
            set
            {
                // Same guard as the other months: repeated writes of an equal value stay silent
                // and raise no notification.
                if (!(_C523QTMQ3 == value))
                {
                    _C523QTMQ3 = value;
                    PropertyHasChanged("C523QTMQ3");
                }
            }
        }

        /// <summary>
        /// 4月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C524QTMQ4
        {
            get { return _C524QTMQ4; }
            set
            {
                if (!(_C524QTMQ4 == value))
                {
                    // The field is updated before PropertyHasChanged, and the two steps always run
                    // together, so a notified change always has its new value in place.
                    _C524QTMQ4 = value;
                    PropertyHasChanged("C524QTMQ4");
                }
            }
        }

        /// <summary>
        /// 5月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C525QTMQ5
        {
            get { return _C525QTMQ5; }
            set
            {
                if (!(_C525QTMQ5 == value))
                {
                    _C525QTMQ5 = value;
                    PropertyHasChanged("C525QTMQ5");
                }
            }
        }

        /// <summary>
        /// 6月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C526QTMQ6
        {
            get { return _C526QTMQ6; }
            set
            {
                if (!(_C526QTMQ6 == value))
                {
                    // Any decimal is accepted, negative or zero included. The setter applies no
                    // range check, and a zero still counts as a value in the total, unlike null.
                    _C526QTMQ6 = value;
                    PropertyHasChanged("C526QTMQ6");
                }
            }
        }

        /// <summary>
        /// 7月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C527QTMQ7
        {
            get { return _C527QTMQ7; }
            set
            {
                if (!(_C527QTMQ7 == value))
                {
                    _C527QTMQ7 = value;
                    PropertyHasChanged("C527QTMQ7");
                }
            }
        }

        /// <summary>
        /// 8月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C528QTMQ8
        {
            get { return _C528QTMQ8; }
            set
            {
                if (!(_C528QTMQ8 == value))
                {
                    // Stored as given; an equal value with a different scale, such as 300 and
                    // 300.00, is treated as no change and keeps the earlier representation.
                    _C528QTMQ8 = value;
                    PropertyHasChanged("C528QTMQ8");
                }
            }
        }

        /// <summary>
        /// 9月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C529QTMQ9
        {
            get { return _C529QTMQ9; }
            set
            {
                if (!(_C529QTMQ9 == value))
                {
                    _C529QTMQ9 = value;
                    PropertyHasChanged("C529QTMQ9");
                }
            }
        }

        /// <summary>
        /// 10月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C530QTMQ10
        {
            get { return _C530QTMQ10; }
            set
            {
                // October's field is one of the twelve addends read by C533QTMQ13, so changing it
                // changes the next total that is read.
                if (!(_C530QTMQ10 == value))
                {
                    _C530QTMQ10 = value;
                    PropertyHasChanged("C530QTMQ10");
                }
            }
        }

        /// <summary>
        /// 11月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C531QTMQ11
        {
            get { return _C531QTMQ11; }
            set
            {
                if (!(_C531QTMQ11 == value))
                {
                    _C531QTMQ11 = value;
                    // The name passed is the string "C531QTMQ11", written out by hand. It has to
                    // be kept in step with the property name if the property is renamed.
                    PropertyHasChanged("C531QTMQ11");
                }
            }
        }

        /// <summary>
        /// 12月火电供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C532QTMQ12
        {
            get { return _C532QTMQ12; }
            set
            {
                if (!(_C532QTMQ12 == value))
                {
                    _C532QTMQ12 = value;
                    // December's notification names only this property. Nothing here signals a
                    // change to C533QTMQ13, even though its computed value shifts too.
                    PropertyHasChanged("C532QTMQ12");
                }
            }
        }

        /// <summary>
        /// 火电供电标准煤耗(g/kwh)年累计(自动计算)(1月--12月)
        /// </summary>
        public Nullable<decimal> C533QTMQ13
        {
            get
            {
                // Recomputed from the twelve backing fields, January (_C521QTMQ1) through
                // December, on every read; _C533QTMQ13 plays no part in the result. Example: 300
                // in each month gives 3600. If March is null, the lifted + yields null for the
                // whole sum, not 3300.
                return (_C521QTMQ1 + _C522QTMQ2 + _C523QTMQ3 + _C524QTMQ4 + _C525QTMQ5 + _C526QTMQ6 + _C527QTMQ7 + _C528QTMQ8 + _C529QTMQ9 + _C530QTMQ10 + _C531QTMQ11 + _C532QTMQ12);

            }
            set
            {
                // Compares against the backing field, which the getter above does not read, so
                // this comparison has no bearing on the value returned.
                if (!(_C533QTMQ13 == value))
                {

                }
            }
        }

        /// <summary>
        /// 1月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C534LCGQ1
        {
            // First month of the second series. It feeds C546LCGQ13 in the same way that the first
            // series feeds C533QTMQ13.
            get { return _C534LCGQ1; }
            set
            {
                // Nullable equality again: clearing a month that already holds null leaves the
                // object without a notification.
                if (!(_C534LCGQ1 == value))
                {
                    _C534LCGQ1 = value;
                    PropertyHasChanged("C534LCGQ1");
                }
            }
        }

        /// <summary>
        /// 2月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C535LCGQ2
        {
            get { return _C535LCGQ2; }
            set
            {
                if (!(_C535LCGQ2 == value))
                {
                    _C535LCGQ2 = value;
                    PropertyHasChanged("C535LCGQ2");
                }
            }
        }

        /// <summary>
        /// 3月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C536LCGQ3
        {
            get { return _C536LCGQ3; }
            set
            {
                if (!(_C536LCGQ3 == value))
                {
                    // Assigned before notifying, matching the order used by every other monthly
                    // setter in this series.
                    _C536LCGQ3 = value;
                    PropertyHasChanged("C536LCGQ3");
                }
            }
        }

        /// <summary>
        /// 4月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C537LCGQ4
        {
            get { return _C537LCGQ4; }
            set
            {
                if (!(_C537LCGQ4 == value))
                {
                    _C537LCGQ4 = value;
                    PropertyHasChanged("C537LCGQ4");
                }
            }
        }

        /// <summary>
        /// 5月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C538LCGQ5
        {
            get { return _C538LCGQ5; }
            set
            {
                if (!(_C538LCGQ5 == value))
                {
                    // A change here is reflected in C546LCGQ13 on its next read, because that
                    // total is recomputed and never cached.
                    _C538LCGQ5 = value;
                    PropertyHasChanged("C538LCGQ5");
                }
            }
        }

        /// <summary>
        /// 6月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C539LCGQ6
        {
            get { return _C539LCGQ6; }
            set
            {
                if (!(_C539LCGQ6 == value))
                {
                    _C539LCGQ6 = value;
                    PropertyHasChanged("C539LCGQ6");
                }
            }
        }

        /// <summary>
        /// 7月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C540LCGQ7
        {
            get { return _C540LCGQ7; }
            set
            {
                if (!(_C540LCGQ7 == value))
                {
                    // Null is a valid value to set. It clears the month and makes C546LCGQ13 read
                    // as null until every month holds a number again.
                    _C540LCGQ7 = value;
                    PropertyHasChanged("C540LCGQ7");
                }
            }
        }

        /// <summary>
        /// 8月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C541LCGQ8
        {
            get { return _C541LCGQ8; }
            set
            {
                if (!(_C541LCGQ8 == value))
                {
                    _C541LCGQ8 = value;
                    PropertyHasChanged("C541LCGQ8");
                }
            }
        }

        /// <summary>
        /// 9月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C542LCGQ9
        {
            get { return _C542LCGQ9; }
            set
            {
                if (!(_C542LCGQ9 == value))
                {
                    // Decimal keeps the fractional part exactly, so a value such as 312.45 adds
                    // into the total without binary rounding.
                    _C542LCGQ9 = value;
                    PropertyHasChanged("C542LCGQ9");
                }
            }
        }

        /// <summary>
        /// 10月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C543LCGQ10
        {
            get { return _C543LCGQ10; }
            set
            {
                if (!(_C543LCGQ10 == value))
                {
                    _C543LCGQ10 = value;
                    PropertyHasChanged("C543LCGQ10");
                }
            }
        }

        /// <summary>
        /// 11月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C544LCGQ11
        {
            get { return _C544LCGQ11; }
            set
            {
                if (!(_C544LCGQ11 == value))
                {
                    // The notification carries this property's own name, "C544LCGQ11", as a
                    // literal string.
                    _C544LCGQ11 = value;
                    PropertyHasChanged("C544LCGQ11");
                }
            }
        }

        /// <summary>
        /// 12月另星工供电标准煤耗(g/kwh)值
        /// </summary>
        public Nullable<decimal> C545LCGQ12
        {
            get { return _C545LCGQ12; }
            set
            {
                if (!(_C545LCGQ12 == value))
                {
                    // December is the last addend of C546LCGQ13. Setting it after months one to
                    // eleven are filled is what first makes that total non-null.
                    _C545LCGQ12 = value;
                    PropertyHasChanged("C545LCGQ12");
                }
            }
        }

        /// <summary>
        /// 另星工供电标准煤耗(g/kwh)年累计(自动计算)(1月--12月)
        /// </summary>
        public Nullable<decimal> C546LCGQ13
        {
            get
            {
                // Sums _C534LCGQ1 through _C545LCGQ12 on each read. Example: 250 for eleven months
                // and 260 for one gives 3010. With any month null the result is null. The twelve
                // addends together stay far below decimal's limit for g/kWh-sized values.
                return (_C534LCGQ1 + _C535LCGQ2 + _C536LCGQ3 + _C537LCGQ4 + _C538LCGQ5 + _C539LCGQ6 + _C540LCGQ7 + _C541LCGQ8 + _C542LCGQ9 + _C543LCGQ10 + _C544LCGQ11 + _C545LCGQ12);

            }
            set
            {
                if (!(_C546LCGQ13 == value))
                {

                }
            }
        }
    }
}
