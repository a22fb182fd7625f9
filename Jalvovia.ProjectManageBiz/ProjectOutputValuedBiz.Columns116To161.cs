/*
 * Holds one section of a monthly output report as nullable decimal properties: three full groups
 * and the start of a fourth. Each full group has one standalone stored value, twelve more stored
 * values, a getter-only sum of those twelve, and a total that adds the standalone value to that
 * sum. Stored properties write their backing field and then call PropertyHasChanged with their own
 * name, but only when the new value differs from the old. The derived properties read the stored
 * ones afresh on every get, so they keep no state of their own and need no particular call order.
 */
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工业产值月报-对应A1-A6项目经营-产值月报
    /// </summary>
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        /// <summary>
        //// 自屏公司-产值-施工收入-当年
        /// </summary>
        public decimal? C116ZSGC1
        {
            // Returns the stored field directly. C130ZSGC15 reads this value each time it is
            // evaluated, so nothing in this class caches it.
            get { return _C116ZSGC1; }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null versus 0 as
                // different. Clearing an already empty value therefore raises nothing, while
                // writing 0 over null does. Decimal equality ignores scale, so writing 1.00 over
                // 1.0 is skipped and the stored value keeps its old scale.
                if (_C116ZSGC1 != value)
                {
                    // The field is written before the notification call, so any code run by that
                    // call that reads C116ZSGC1 sees the new value rather than the old one.
                    _C116ZSGC1 = value;
                    // The name is a plain string literal that the compiler does not tie to the
                    // property. If the property is renamed, this string must be changed by hand.
                    // Every stored setter in this class follows this same pattern with its own
                    // name.
                    PropertyHasChanged("C116ZSGC1");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-1月
        /// </summary>
        public decimal? C117ZSGC2
        {
            // This is the first of the twelve stored values that C129ZSGC14 adds up. Each of
            // C117ZSGC2 through C128ZSGC13 behaves like C116ZSGC1, including the change check and
            // the notification with its own name.
            get { return _C117ZSGC2; }
            set
            {
                if (_C117ZSGC2 != value)
                {
                    _C117ZSGC2 = value;
                    PropertyHasChanged("C117ZSGC2");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-2月
        /// </summary>
        public decimal? C118ZSGC3
        {
            get { return _C118ZSGC3; }
            set
            {
                if (_C118ZSGC3 != value)
                {
                    _C118ZSGC3 = value;
                    PropertyHasChanged("C118ZSGC3");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-3月
        /// </summary>
        public decimal? C119ZSGC4
        {
            get { return _C119ZSGC4; }
            set
            {
                if (_C119ZSGC4 != value)
                {
                    _C119ZSGC4 = value;
                    PropertyHasChanged("C119ZSGC4");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-4月
        /// </summary>
        public decimal? C120ZSGC5
        {
            get { return _C120ZSGC5; }
            set
            {
                if (_C120ZSGC5 != value)
                {
                    _C120ZSGC5 = value;
                    PropertyHasChanged("C120ZSGC5");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-5月
        /// </summary>
        public decimal? C121ZSGC6
        {
            get { return _C121ZSGC6; }
            set
            {
                if (_C121ZSGC6 != value)
                {
                    _C121ZSGC6 = value;
                    PropertyHasChanged("C121ZSGC6");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-6月
        /// </summary>
        public decimal? C122ZSGC7
        {
            get { return _C122ZSGC7; }
            set
            {
                if (_C122ZSGC7 != value)
                {
                    _C122ZSGC7 = value;
                    PropertyHasChanged("C122ZSGC7");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-7月
        /// </summary>
        public decimal? C123ZSGC8
        {
            get { return _C123ZSGC8; }
            set
            {
                if (_C123ZSGC8 != value)
                {
                    _C123ZSGC8 = value;
                    PropertyHasChanged("C123ZSGC8");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-8月
        /// </summary>
        public decimal? C124ZSGC9
        {
            get { return _C124ZSGC9; }
            set
            {
                if (_C124ZSGC9 != value)
                {
                    _C124ZSGC9 = value;
                    PropertyHasChanged("C124ZSGC9");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-9月
        /// </summary>
        public decimal? C125ZSGC10
        {
            get { return _C125ZSGC10; }
            set
            {
                if (_C125ZSGC10 != value)
                {
                    _C125ZSGC10 = value;
                    PropertyHasChanged("C125ZSGC10");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-10月
        /// </summary>
        public decimal? C126ZSGC11
        {
            get { return _C126ZSGC11; }
            set
            {
                if (_C126ZSGC11 != value)
                {
                    _C126ZSGC11 = value;
                    PropertyHasChanged("C126ZSGC11");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-11月
        /// </summary>
        public decimal? C127ZSGC12
        {
            get { return _C127ZSGC12; }
            set
            {
                if (_C127ZSGC12 != value)
                {
                    _C127ZSGC12 = value;
                    PropertyHasChanged("C127ZSGC12");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-12月
        /// </summary>
        public decimal? C128ZSGC13
        {
            // This is the last term of the sum in C129ZSGC14. A null here alone is enough to make
            // both that sum and C130ZSGC15 null.
            get { return _C128ZSGC13; }
            set
            {
                if (_C128ZSGC13 != value)
                {
                    _C128ZSGC13 = value;
                    PropertyHasChanged("C128ZSGC13");
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-1月-12月
        /// </summary>
        public decimal? C129ZSGC14
        {
            get
            {
                // The sum is computed on each read from the twelve stored properties, and nothing
                // is kept. Lifted addition on decimal? yields null as soon as any term is null. So
                // eleven months of 10 with one month unset give null, not 110, while twelve months
                // of 10 give 120. Setting a monthly value notifies only that month's own name,
                // never this one. A running total beyond decimal.MaxValue throws
                // OverflowException.
                return 
                    C117ZSGC2 +
                    C118ZSGC3 +
                    C119ZSGC4 +
                    C120ZSGC5 +
                    C121ZSGC6 +
                    C122ZSGC7 +
                    C123ZSGC8 +
                    C124ZSGC9 +
                    C125ZSGC10 +
                    C126ZSGC11 +
                    C127ZSGC12 +
                    C128ZSGC13
                    ;
            }
            set
            {
                if (_C129ZSGC14 != value)
                {
                }
            }
        }
        /// <summary>
        //// 自屏公司-产值-施工收入-1月-12月-合计
        /// </summary>
        public decimal? C130ZSGC15
        {
            // Adds the standalone C116ZSGC1 to the twelve-month sum. With every month at 10 and
            // C116ZSGC1 at 5, the result is 120 plus 5, giving 125. The result is null whenever
            // C116ZSGC1 or any single month is null. This property calls no notification when any
            // of its inputs change.
            get { return C129ZSGC14 + C116ZSGC1; }
            set
            {
                if (_C130ZSGC15 != value)
                {
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-当年
        /// </summary>
        public decimal? C131JCGC1
        {
            // Starts the second group, built the same way as the first. C131JCGC1 is the
            // standalone value, and C132JCGC2 through C143JCGC13 are the twelve stored terms read
            // by C144JCGC14.
            get { return _C131JCGC1; }
            set
            {
                if (_C131JCGC1 != value)
                {
                    _C131JCGC1 = value;
                    PropertyHasChanged("C131JCGC1");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-1月
        /// </summary>
        public decimal? C132JCGC2
        {
            // This is the first stored term of the second group's sum. Its setter has the same
            // null and scale behaviour as the first group's setters.
            get { return _C132JCGC2; }
            set
            {
                if (_C132JCGC2 != value)
                {
                    _C132JCGC2 = value;
                    PropertyHasChanged("C132JCGC2");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-2月
        /// </summary>
        public decimal? C133JCGC3
        {
            get { return _C133JCGC3; }
            set
            {
                if (_C133JCGC3 != value)
                {
                    _C133JCGC3 = value;
                    PropertyHasChanged("C133JCGC3");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-3月
        /// </summary>
        public decimal? C134JCGC4
        {
            get { return _C134JCGC4; }
            set
            {
                if (_C134JCGC4 != value)
                {
                    _C134JCGC4 = value;
                    PropertyHasChanged("C134JCGC4");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-4月
        /// </summary>
        public decimal? C135JCGC5
        {
            get { return _C135JCGC5; }
            set
            {
                if (_C135JCGC5 != value)
                {
                    _C135JCGC5 = value;
                    PropertyHasChanged("C135JCGC5");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-5月
        /// </summary>
        public decimal? C136JCGC6
        {
            get { return _C136JCGC6; }
            set
            {
                if (_C136JCGC6 != value)
                {
                    _C136JCGC6 = value;
                    PropertyHasChanged("C136JCGC6");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-6月
        /// </summary>
        public decimal? C137JCGC7
        {
            get { return _C137JCGC7; }
            set
            {
                if (_C137JCGC7 != value)
                {
                    _C137JCGC7 = value;
                    PropertyHasChanged("C137JCGC7");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-7月
        /// </summary>
        public decimal? C138JCGC8
        {
            get { return _C138JCGC8; }
            set
            {
                if (_C138JCGC8 != value)
                {
                    _C138JCGC8 = value;
                    PropertyHasChanged("C138JCGC8");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-8月
        /// </summary>
        public decimal? C139JCGC9
        {
            get { return _C139JCGC9; }
            set
            {
                if (_C139JCGC9 != value)
                {
                    _C139JCGC9 = value;
                    PropertyHasChanged("C139JCGC9");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-9月
        /// </summary>
        public decimal? C140JCGC10
        {
            get { return _C140JCGC10; }
            set
            {
                if (_C140JCGC10 != value)
                {
                    _C140JCGC10 = value;
                    PropertyHasChanged("C140JCGC10");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-10月
        /// </summary>
        public decimal? C141JCGC11
        {
            get { return _C141JCGC11; }
            set
            {
                if (_C141JCGC11 != value)
                {
                    _C141JCGC11 = value;
                    PropertyHasChanged("C141JCGC11");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-11月
        /// </summary>
        public decimal? C142JCGC12
        {
            get { return _C142JCGC12; }
            set
            {
                if (_C142JCGC12 != value)
                {
                    _C142JCGC12 = value;
                    PropertyHasChanged("C142JCGC12");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-12月
        /// </summary>
        public decimal? C143JCGC13
        {
            // This is the last stored term of the second group's sum. As with the other terms, it
            // must hold a number, not null, for C144JCGC14 and C145JCGC15 to give a number.
            get { return _C143JCGC13; }
            set
            {
                if (_C143JCGC13 != value)
                {
                    _C143JCGC13 = value;
                    PropertyHasChanged("C143JCGC13");
                }
            }
        }

        /// <summary>
        /// 自屏公司-产值-技术开发-1月-12月
        /// </summary>
        public decimal? C144JCGC14
        {
            get
            {
                // Sums C132JCGC2 through C143JCGC13 on every read, with the same null rule as
                // C129ZSGC14: one unset month makes the result null. For monthly values 1 through
                // 12 the result is 78. Nothing in this getter reads the first group, so the groups
                // do not affect each other.
                return C132JCGC2 +
                C133JCGC3 +
                C134JCGC4 +
                C135JCGC5 +
                C136JCGC6 +
                C137JCGC7 +
                C138JCGC8 +
                C139JCGC9 +
                C140JCGC10 +
                C141JCGC11 +
                C142JCGC12 +
                C143JCGC13;
            }
            set
            {
                if (_C144JCGC14 != value)
                {
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-技术开发-1月-12月-合计
        /// </summary>
        public decimal? C145JCGC15
        {
            // Adds C131JCGC1 to the sum above; for example, 78 plus 22 gives 100. The total is
            // null if either side is null, and reading it evaluates all twelve monthly getters
            // again through C144JCGC14.
            get { return C144JCGC14 + C131JCGC1; }
            set
            {
                if (_C145JCGC15 != value)
                {
                }
            }
        }

        /// <summary>
        /// 自屏公司-产值-水务改造-当年
        /// </summary>
        public decimal? C146SWGC1
        {
            // Starts the third group. C146SWGC1 is its standalone value, and C147SWGC2 through
            // C158SWGC13 are the stored terms summed by C159SWGC14.
            get { return _C146SWGC1; }
            set
            {
                if (_C146SWGC1 != value)
                {
                    _C146SWGC1 = value;
                    PropertyHasChanged("C146SWGC1");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-1月
        /// </summary>
        public decimal? C147SWGC2
        {
            // This is the first stored term of the third group's sum. Like every stored property
            // here, writing the value it already holds does nothing.
            get { return _C147SWGC2; }
            set
            {
                if (_C147SWGC2 != value)
                {
                    _C147SWGC2 = value;
                    PropertyHasChanged("C147SWGC2");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-2月
        /// </summary>
        public decimal? C148SWGC3
        {
            get { return _C148SWGC3; }
            set
            {
                if (_C148SWGC3 != value)
                {
                    _C148SWGC3 = value;
                    PropertyHasChanged("C148SWGC3");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-3月
        /// </summary>
        public decimal? C149SWGC4
        {
            get { return _C149SWGC4; }
            set
            {
                if (_C149SWGC4 != value)
                {
                    _C149SWGC4 = value;
                    PropertyHasChanged("C149SWGC4");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-4月
        /// </summary>
        public decimal? C150SWGC5
        {
            get { return _C150SWGC5; }
            set
            {
                if (_C150SWGC5 != value)
                {
                    _C150SWGC5 = value;
                    PropertyHasChanged("C150SWGC5");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-5月
        /// </summary>
        public decimal? C151SWGC6
        {
            get { return _C151SWGC6; }
            set
            {
                if (_C151SWGC6 != value)
                {
                    _C151SWGC6 = value;
                    PropertyHasChanged("C151SWGC6");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-6月
        /// </summary>
        public decimal? C152SWGC7
        {
            get { return _C152SWGC7; }
            set
            {
                if (_C152SWGC7 != value)
                {
                    _C152SWGC7 = value;
                    PropertyHasChanged("C152SWGC7");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-7月
        /// </summary>
        public decimal? C153SWGC8
        {
            get { return _C153SWGC8; }
            set
            {
                if (_C153SWGC8 != value)
                {
                    _C153SWGC8 = value;
                    PropertyHasChanged("C153SWGC8");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-8月
        /// </summary>
        public decimal? C154SWGC9
        {
            get { return _C154SWGC9; }
            set
            {
                if (_C154SWGC9 != value)
                {
                    _C154SWGC9 = value;
                    PropertyHasChanged("C154SWGC9");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-9月
        /// </summary>
        public decimal? C155SWGC10
        {
            get { return _C155SWGC10; }
            set
            {
                if (_C155SWGC10 != value)
                {
                    _C155SWGC10 = value;
                    PropertyHasChanged("C155SWGC10");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-10月
        /// </summary>
        public decimal? C156SWGC11
        {
            get { return _C156SWGC11; }
            set
            {
                if (_C156SWGC11 != value)
                {
                    _C156SWGC11 = value;
                    PropertyHasChanged("C156SWGC11");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-11月
        /// </summary>
        public decimal? C157SWGC12
        {
            get { return _C157SWGC12; }
            set
            {
                if (_C157SWGC12 != value)
                {
                    _C157SWGC12 = value;
                    PropertyHasChanged("C157SWGC12");
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-12月
        /// </summary>
        public decimal? C158SWGC13
        {
            // This is the last stored term of the third group's sum. A null here makes both
            // C159SWGC14 and C160SWGC15 null.
            get { return _C158SWGC13; }
            set
            {
                if (_C158SWGC13 != value)
                {
                    _C158SWGC13 = value;
                    PropertyHasChanged("C158SWGC13");
                }
            }
        }

        /// <summary>
        /// 自屏公司-产值-水务改造-1月-12月
        /// </summary>
        public decimal? C159SWGC14
        {
            get
            {
                // Gives the same read-time sum for the third group. With months one to six at 20
                // and months seven to twelve at 0, it gives 120. Leaving any month null instead of
                // 0 makes the result null, so a caller that wants a number must store 0
                // explicitly.
                return C147SWGC2 +
                C148SWGC3 +
                C149SWGC4 +
                C150SWGC5 +
                C151SWGC6 +
                C152SWGC7 +
                C153SWGC8 +
                C154SWGC9 +
                C155SWGC10 +
                C156SWGC11 +
                C157SWGC12 +
                C158SWGC13;
            }
            set
            {
                if (_C159SWGC14 != value)
                {
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-水务改造-1月-12月-合计
        /// </summary>
        public decimal? C160SWGC15
        {
            // Gives the third group's total: C146SWGC1 plus C159SWGC14. For example, 30 plus 120
            // gives 150. The result is null if either side is null, and a sum beyond
            // decimal.MaxValue throws OverflowException.
            get { return C159SWGC14 + C146SWGC1; }
            set
            {
                if (_C160SWGC15 != value)
                {
                }
            }
        }
        /// <summary>
        /// 自屏公司-产值-经常维护-当年
        /// </summary>
        public decimal? C161JCSS1
        {
            // Only the standalone value of a fourth group appears here. Nothing in this section
            // reads C161JCSS1, so no derived property here changes when it is set.
            get { return _C161JCSS1; }
            set
            {
                if (_C161JCSS1 != value)
                {
                    _C161JCSS1 = value;
                    PropertyHasChanged("C161JCSS1");
                }
            }
        }
    }
}
