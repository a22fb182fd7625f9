/*
 * Holds the month-by-month values of an energy statistics record as CSLA-tracked nullable
 * properties, in four series of twelve months each, with a thirteenth property per series that
 * adds up its twelve backing fields on every read. Month setters store a value and report it
 * through PropertyHasChanged only when the new value differs from the stored one, so assigning the
 * same value again leaves the object's change state alone. The totals keep no field of their own
 * and accept assignments without storing anything, so a read always reflects the current month
 * fields. The first series uses int? values, while the electricity, heat and second natural-gas
 * series use decimal?.
 */
using System.Data.Common;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Csla;



namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 能源计量统计客户商务类
    /// </summary>
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, IMonth
    {
        /// <summary>
        /// 十二月（天然气）
        /// </summary>
        public int? C77TFKTGC12
        {
            // Returns the stored December value as is; null means no value has been recorded, and
            // it is not turned into zero here or in the C78TFKTGC13 total.
            get
            {
                return this._C77TFKTGC12;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and skips the
                // notification, while null against 0 counts as different, so clearing a value or
                // setting a first 0 both register as a change.
                if (this._C77TFKTGC12 != value)
                {
                    // The field is updated before PropertyHasChanged runs, so anything the
                    // notification triggers, such as CSLA rules or bound controls reading the
                    // property back, already sees the new value.
                    this._C77TFKTGC12 = value;
                    // The string must match the property name exactly, because CSLA uses it to tie
                    // the change to this property's rules and change notification; a renamed
                    // property with a stale string would report the wrong name.
                    PropertyHasChanged("C77TFKTGC12");
                }
            }
        }

        /// <summary>
        /// 合计（天然气）
        /// </summary>
        public int? C78TFKTGC13
        {
            // Computed on every read from the twelve monthly int? fields _C66TFKTGC1 through
            // _C77TFKTGC12, with nothing cached, so it cannot go stale after a month changes.
            get
            {
                // Nullable addition is lifted, so a single null month makes the whole total null
                // rather than counting as zero. For example, 10 in each of the twelve months gives
                // 120, but leaving March null gives null even if the other eleven hold values.
                return this._C66TFKTGC1 + this._C67TFKTGC2 + this._C68TFKTGC3 + this._C69TFKTGC4 + this._C70TFKTGC5 +
                    this._C71TFKTGC6 + this._C72TFKTGC7 + this._C73TFKTGC8 + this._C74TFKTGC9 + this._C75TFKTGC10 +
                    this._C76TFKTGC11 + this._C77TFKTGC12;
            }
            // The empty setter lets the property be assigned without effect: the assigned value is
            // dropped and the next read again returns the month sum.
            set
            {

            }
        }  

        /// <summary>
        /// 一月（电力）
        /// </summary>
        public decimal? C79DLGC1
        {
            // Returns the same backing field that the C91DLGC13 getter reads directly, so the
            // month and the total always agree.
            get
            {
                return this._C79DLGC1;
            }
            set
            {
                // For decimal? the comparison is numeric, so 1.0m and 1.00m compare equal;
                // assigning one over the other raises no change and leaves the previously stored
                // scale in place.
                if (this._C79DLGC1 != value)
                {
                    this._C79DLGC1 = value;
                    // Each month setter notifies only its own name; no notification is raised here
                    // for the C91DLGC13 total, even though its value depends on this field.
                    PropertyHasChanged("C79DLGC1");
                }
            }
        }

        /// <summary>
        /// 二月（电力）
        /// </summary>
        public decimal? C80DLGC2
        {
            get
            {
                return this._C80DLGC2;
            }
            set
            {
                if (this._C80DLGC2 != value)
                {
                    this._C80DLGC2 = value;
                    PropertyHasChanged("C80DLGC2");
                }
            }
        }

        /// <summary>
        /// 三月（电力）
        /// </summary>
        public decimal? C81DLGC3
        {
            get
            {
                return this._C81DLGC3;
            }
            set
            {
                if (this._C81DLGC3 != value)
                {
                    this._C81DLGC3 = value;
                    PropertyHasChanged("C81DLGC3");
                }
            }
        }

        /// <summary>
        /// 四月（电力）
        /// </summary>
        public decimal? C82DLGC4
        {
            get
            {
                return this._C82DLGC4;
            }
            set
            {
                if (this._C82DLGC4 != value)
                {
                    this._C82DLGC4 = value;
                    PropertyHasChanged("C82DLGC4");
                }
            }
        }

        /// <summary>
        /// 五月（电力）
        /// </summary>
        public decimal? C83DLGC5
        {
            get
            {
                return this._C83DLGC5;
            }
            set
            {
                if (this._C83DLGC5 != value)
                {
                    this._C83DLGC5 = value;
                    PropertyHasChanged("C83DLGC5");
                }
            }
        }

        /// <summary>
        /// 六月（电力）
        /// </summary>
        public decimal? C84DLGC6
        {
            get
            {
                return this._C84DLGC6;
            }
            set
            {
                if (this._C84DLGC6 != value)
                {
                    this._C84DLGC6 = value;
                    PropertyHasChanged("C84DLGC6");
                }
            }
        }

        /// <summary>
        /// 七月（电力）
        /// </summary>
        public decimal? C85DLGC7
        {
            get
            {
                return this._C85DLGC7;
            }
            set
            {
                if (this._C85DLGC7 != value)
                {
                    this._C85DLGC7 = value;
                    PropertyHasChanged("C85DLGC7");
                }
            }
        }

        /// <summary>
        /// 八月（电力）
        /// </summary>
        public decimal? C86DLGC8
        {
            get
            {
                return this._C86DLGC8;
            }
            set
            {
                if (this._C86DLGC8 != value)
                {
                    this._C86DLGC8 = value;
                    PropertyHasChanged("C86DLGC8");
                }
            }
        }

        /// <summary>
        /// 九月（电力）
        /// </summary>
        public decimal? C87DLGC9
        {
            // The totals read the private fields rather than these properties, so anything added
            // to a getter like this one does not change what C91DLGC13 returns.
            get
            {
                return this._C87DLGC9;
            }
            set
            {
                if (this._C87DLGC9 != value)
                {
                    this._C87DLGC9 = value;
                    PropertyHasChanged("C87DLGC9");
                }
            }
        }

        /// <summary>
        /// 十月（电力）
        /// </summary>
        public decimal? C88DLGC10
        {
            get
            {
                return this._C88DLGC10;
            }
            set
            {
                if (this._C88DLGC10 != value)
                {
                    this._C88DLGC10 = value;
                    PropertyHasChanged("C88DLGC10");
                }
            }
        }

        /// <summary>
        /// 十一月（电力）
        /// </summary>
        public decimal? C89DLGC11
        {
            get
            {
                return this._C89DLGC11;
            }
            set
            {
                if (this._C89DLGC11 != value)
                {
                    this._C89DLGC11 = value;
                    PropertyHasChanged("C89DLGC11");
                }
            }
        }

        /// <summary>
        /// 十二月（电力）
        /// </summary>
        public decimal? C90DLGC12
        {
            get
            {
                return this._C90DLGC12;
            }
            set
            {
                if (this._C90DLGC12 != value)
                {
                    this._C90DLGC12 = value;
                    PropertyHasChanged("C90DLGC12");
                }
            }
        }

        /// <summary>
        /// 合计（电力）
        /// </summary>
        public decimal? C91DLGC13
        {
            get
            {
                // Same lifted sum over the twelve decimal? electricity fields _C79DLGC1 to
                // _C90DLGC12. Example: 100.5 in January, 200.25 in February and 0 in the other ten
                // months gives 300.75, while any null month gives null. Decimal addition throws
                // OverflowException instead of wrapping if the sum exceeds decimal's range.
                return this._C79DLGC1 + this._C80DLGC2 + this._C81DLGC3 + this._C82DLGC4 + this._C83DLGC5 + 
                    this._C84DLGC6 + this._C85DLGC7 + this._C86DLGC8 + this._C87DLGC9 + this._C88DLGC10 + 
                    this._C89DLGC11 + this._C90DLGC12;
            }
            // Assignments are ignored; to change the electricity total, set the individual month
            // properties, and the getter picks up their values on the next read.
            set
            {

            }
        }       

        /// <summary>
        /// 一月（热力）
        /// </summary>
        public decimal? C92DTGC1
        {
            // Heat series, January: the same store-and-notify pattern as the other months, feeding
            // the C104DTGC13 total.
            get
            {
                return this._C92DTGC1;
            }
            set
            {
                // Setting null over a stored number counts as a change, so clearing a month marks
                // the object as changed and makes C104DTGC13 read as null until the month is
                // filled again.
                if (this._C92DTGC1 != value)
                {
                    this._C92DTGC1 = value;
                    PropertyHasChanged("C92DTGC1");
                }
            }
        }

        /// <summary>
        /// 二月（热力）
        /// </summary>
        public decimal? C93DTGC2
        {
            get
            {
                return this._C93DTGC2;
            }
            set
            {
                if (this._C93DTGC2 != value)
                {
                    this._C93DTGC2 = value;
                    PropertyHasChanged("C93DTGC2");
                }
            }
        }

        /// <summary>
        /// 三月（热力）
        /// </summary>
        public decimal? C94DTGC3
        {
            get
            {
                return this._C94DTGC3;
            }
            set
            {
                if (this._C94DTGC3 != value)
                {
                    this._C94DTGC3 = value;
                    PropertyHasChanged("C94DTGC3");
                }
            }
        }

        /// <summary>
        /// 四月（热力）
        /// </summary>
        public decimal? C95DTGC4
        {
            get
            {
                return this._C95DTGC4;
            }
            set
            {
                if (this._C95DTGC4 != value)
                {
                    this._C95DTGC4 = value;
                    PropertyHasChanged("C95DTGC4");
                }
            }
        }

        /// <summary>
        /// 五月（热力）
        /// </summary>
        public decimal? C96DTGC5
        {
            get
            {
                return this._C96DTGC5;
            }
            set
            {
                if (this._C96DTGC5 != value)
                {
                    this._C96DTGC5 = value;
                    PropertyHasChanged("C96DTGC5");
                }
            }
        }

        /// <summary>
        /// 六月（热力）
        /// </summary>
        public decimal? C97DTGC6
        {
            get
            {
                return this._C97DTGC6;
            }
            set
            {
                if (this._C97DTGC6 != value)
                {
                    this._C97DTGC6 = value;
                    PropertyHasChanged("C97DTGC6");
                }
            }
        }

        /// <summary>
        /// 七月（热力）
        /// </summary>
        public decimal? C98DTGC7
        {
            get
            {
                return this._C98DTGC7;
            }
            set
            {
                if (this._C98DTGC7 != value)
                {
                    this._C98DTGC7 = value;
                    PropertyHasChanged("C98DTGC7");
                }
            }
        }

        /// <summary>
        /// 八月（热力）
        /// </summary>
        public decimal? C99DTGC8
        {
            get
            {
                return this._C99DTGC8;
            }
            set
            {
                if (this._C99DTGC8 != value)
                {
                    this._C99DTGC8 = value;
                    PropertyHasChanged("C99DTGC8");
                }
            }
        }

        /// <summary>
        /// 九月（热力）
        /// </summary>
        public decimal? C100DTGC9
        {
            get
            {
                return this._C100DTGC9;
            }
            set
            {
                if (this._C100DTGC9 != value)
                {
                    this._C100DTGC9 = value;
                    // The change is reported only after the assignment, and only for C100DTGC9
                    // itself; the heat total has no separate notification.
                    PropertyHasChanged("C100DTGC9");
                }
            }
        }

        /// <summary>
        /// 十月（热力）
        /// </summary>
        public decimal? C101DTGC10
        {
            get
            {
                return this._C101DTGC10;
            }
            set
            {
                if (this._C101DTGC10 != value)
                {
                    this._C101DTGC10 = value;
                    PropertyHasChanged("C101DTGC10");
                }
            }
        }

        /// <summary>
        /// 十一月（热力）
        /// </summary>
        public decimal? C102DTGC11
        {
            get
            {
                return this._C102DTGC11;
            }
            set
            {
                if (this._C102DTGC11 != value)
                {
                    this._C102DTGC11 = value;
                    PropertyHasChanged("C102DTGC11");
                }
            }
        }

        /// <summary>
        /// 十二月（热力）
        /// </summary>
        public decimal? C103DTGC12
        {
            get
            {
                return this._C103DTGC12;
            }
            set
            {
                if (this._C103DTGC12 != value)
                {
                    this._C103DTGC12 = value;
                    PropertyHasChanged("C103DTGC12");
                }
            }
        }

        /// <summary>
        /// 合计（热力）
        /// </summary>
        public decimal? C104DTGC13
        {
            get
            {
                // Adds the twelve heat fields _C92DTGC1 to _C103DTGC12 left to right. Because the
                // result is null as soon as any month is null, a caller that wants missing months
                // treated as zero has to store 0 in them first.
                return this._C92DTGC1 + this._C93DTGC2 + this._C94DTGC3 + this._C95DTGC4 + this._C96DTGC5 + 
                    this._C97DTGC6 + this._C98DTGC7 + this._C99DTGC8 + this._C100DTGC9 + this._C101DTGC10 + 
                    this._C102DTGC11 + this._C103DTGC12;
            }
            // No storage stands behind this setter, so the heat total cannot be set independently
            // of its months.
            set
            {

            }
        }

        /// <summary>
        /// 一月（天然气）
        /// </summary>
        public decimal? C105TLGC1
        {
            // Second natural-gas series, held as decimal? rather than the int? used by C66TFKTGC1
            // to C78TFKTGC13; the two series keep separate fields and separate totals.
            get
            {
                return this._C105TLGC1;
            }
            set
            {
                // Comparing against the current field keeps an unchanged value from being reported
                // again: assigning 12.5 twice in a row raises one change notification, not two.
                if (this._C105TLGC1 != value)
                {
                    this._C105TLGC1 = value;
                    PropertyHasChanged("C105TLGC1");
                }
            }
        }

        /// <summary>
        /// 二月（天然气）
        /// </summary>
        public decimal? C106TLGC2
        {
            get
            {
                return this._C106TLGC2;
            }
            set
            {
                if (this._C106TLGC2 != value)
                {
                    this._C106TLGC2 = value;
                    PropertyHasChanged("C106TLGC2");
                }
            }
        }

        /// <summary>
        /// 三月（天然气）
        /// </summary>
        public decimal? C107TLGC3
        {
            get
            {
                return this._C107TLGC3;
            }
            set
            {
                if (this._C107TLGC3 != value)
                {
                    this._C107TLGC3 = value;
                    PropertyHasChanged("C107TLGC3");
                }
            }
        }

        /// <summary>
        /// 四月（天然气）
        /// </summary>
        public decimal? C108TLGC4
        {
            get
            {
                return this._C108TLGC4;
            }
            set
            {
                if (this._C108TLGC4 != value)
                {
                    this._C108TLGC4 = value;
                    PropertyHasChanged("C108TLGC4");
                }
            }
        }

        /// <summary>
        /// 五月（天然气）
        /// </summary>
        public decimal? C109TLGC5
        {
            get
            {
                return this._C109TLGC5;
            }
            set
            {
                if (this._C109TLGC5 != value)
                {
                    this._C109TLGC5 = value;
                    PropertyHasChanged("C109TLGC5");
                }
            }
        }

        /// <summary>
        /// 六月（天然气）
        /// </summary>
        public decimal? C110TLGC6
        {
            get
            {
                return this._C110TLGC6;
            }
            set
            {
                if (this._C110TLGC6 != value)
                {
                    this._C110TLGC6 = value;
                    PropertyHasChanged("C110TLGC6");
                }
            }
        }

        /// <summary>
        /// 七月（天然气）
        /// </summary>
        public decimal? C111TLGC7
        {
            get
            {
                return this._C111TLGC7;
            }
            set
            {
                if (this._C111TLGC7 != value)
                {
                    this._C111TLGC7 = value;
                    PropertyHasChanged("C111TLGC7");
                }
            }
        }

        /// <summary>
        /// 八月（天然气）
        /// </summary>
        public decimal? C112TLGC8
        {
            get
            {
                // Returns August's stored value, which C117TLGC13 adds in eighth position.
                return this._C112TLGC8;
            }
            set
            {
                if (this._C112TLGC8 != value)
                {
                    this._C112TLGC8 = value;
                    PropertyHasChanged("C112TLGC8");
                }
            }
        }

        /// <summary>
        /// 九月（天然气）
        /// </summary>
        public decimal? C113TLGC9
        {
            get
            {
                return this._C113TLGC9;
            }
            set
            {
                if (this._C113TLGC9 != value)
                {
                    this._C113TLGC9 = value;
                    PropertyHasChanged("C113TLGC9");
                }
            }
        }

        /// <summary>
        /// 十月（天然气）
        /// </summary>
        public decimal? C114TLGC10
        {
            get
            {
                return this._C114TLGC10;
            }
            set
            {
                if (this._C114TLGC10 != value)
                {
                    this._C114TLGC10 = value;
                    PropertyHasChanged("C114TLGC10");
                }
            }
        }

        /// <summary>
        /// 十一月（天然气）
        /// </summary>
        public decimal? C115TLGC11
        {
            get
            {
                return this._C115TLGC11;
            }
            set
            {
                if (this._C115TLGC11 != value)
                {
                    this._C115TLGC11 = value;
                    PropertyHasChanged("C115TLGC11");
                }
            }
        }

        /// <summary>
        /// 十二月（天然气）
        /// </summary>
        public decimal? C116TLGC12
        {
            get
            {
                return this._C116TLGC12;
            }
            set
            {
                if (this._C116TLGC12 != value)
                {
                    this._C116TLGC12 = value;
                    PropertyHasChanged("C116TLGC12");
                }
            }
        }

        /// <summary>
        /// 合计（天然气）
        /// </summary>
        public decimal? C117TLGC13
        {
            get
            {
                // Sums only _C105TLGC1 to _C116TLGC12; the int? natural-gas fields are not
                // included, so this total and C78TFKTGC13 are computed independently and can
                // differ.
                return this._C105TLGC1 + this._C106TLGC2 + this._C107TLGC3 + this._C108TLGC4 + this._C109TLGC5 +
                    this._C110TLGC6 + this._C111TLGC7 + this._C112TLGC8 + this._C113TLGC9 + this._C114TLGC10 +
                    this._C115TLGC11 + this._C116TLGC12;
            }
            // Dropped like the other total setters; the getter above is the only source of this
            // value.
            set
            {

            }
        }       
    }
}
