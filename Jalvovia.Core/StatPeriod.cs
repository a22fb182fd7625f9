/*
 * Describes a statistics period and derives its first and last dates, display text and key from a
 * style plus a begin and end year and month. The getters switch on the style, so the same fields
 * give different ranges for different styles. The date setters also update the matching year and
 * month, which the year- and month-based styles then read.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 统计期间
    /// 由期间样式和起止年月(或季度)确定起止日期；自定义时段直接取所设的起止日期。
    /// 未赋值时为系统当前月份
    /// </summary>
    [Serializable()]
    public class StatPeriod
    {
        private PeriodStyle _PeriodStyle;
        private PeriodType _PeriodType = PeriodType.ptCalendar;
        /// <summary>
        /// Field initializers run at each construction, so a new period starts in the current
        /// month: the begin and end year and month come from today, BeginDate is the first of the
        /// month and EndDate is today.
        /// </summary>
        private int _BeginYear = DateTime.Today.Year;
        private int _BeginMonth = DateTime.Today.Month;
        private int _EndYear = DateTime.Today.Year;
        private int _EndMonth = DateTime.Today.Month;
        private DateTime _BeginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DateTime _EndDate = DateTime.Today;

        public StatPeriod(PeriodStyle style)
        {
            _PeriodStyle = style;
        }

        public StatPeriod(PeriodStyle style, PeriodType type)
            : this(style)
        {
            _PeriodType = type;
        }

        /// <summary>
        /// 期间样式
        /// </summary>
        public PeriodStyle PeriodStyle
        {
            get { return _PeriodStyle; }
            set { _PeriodStyle = value; }
        }

        /// <summary>
        /// 期间类型
        /// </summary>
        public PeriodType PeriodType
        {
            get { return _PeriodType; }
            set { _PeriodType = value; }
        }

        public int BeginYear
        {
            get { return _BeginYear; }
            set { _BeginYear = value; }
        }

        public int BeginMonth
        {
            get { return _BeginMonth; }
            set { _BeginMonth = value; }
        }

        public int EndYear
        {
            get { return _EndYear; }
            set { _EndYear = value; }
        }

        public int EndMonth
        {
            get { return _EndMonth; }
            set { _EndMonth = value; }
        }

        /// <summary>
        /// 季度(1-4)，由起始月份得出
        /// </summary>
        public int Season
        {
            // Integer division maps months to quarters: months 1 to 3 give (1+2)/3 = 1, month 4
            // gives 2 and month 12 gives 14/3 = 4. Setting Season to 2 stores BeginMonth 4.
            get { return (_BeginMonth + 2) / 3; }
            set { _BeginMonth = value * 3 - 2; }
        }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime BeginDate
        {
            get
            {
                switch (_PeriodStyle)
                {
                    case PeriodStyle.spYear:
                        return new DateTime(_BeginYear, 1, 1);
                    case PeriodStyle.spHalfYear:
                        // Months 1 to 6 start the half-year on January 1, and months 7 to 12 start
                        // it on July 1.
                        return new DateTime(_BeginYear, _BeginMonth <= 6 ? 1 : 7, 1);
                    case PeriodStyle.spSeason:
                        return new DateTime(_BeginYear, Season * 3 - 2, 1);
                    case PeriodStyle.spToMonth:
                        return new DateTime(1900, 1, 1);
                    case PeriodStyle.spSelfDefine:
                        return _BeginDate;
                    default:
                        // Styles without a case here, such as the month style, start on the first
                        // day of BeginYear and BeginMonth.
                        return new DateTime(_BeginYear, _BeginMonth, 1);
                }
            }
            set
            {
                // Keeping the year and month in step means that, under spYear, setting 2024-03-15
                // makes the getter return 2024-01-01.
                _BeginDate = value;
                _BeginYear = value.Year;
                _BeginMonth = value.Month;
            }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                switch (_PeriodStyle)
                {
                    case PeriodStyle.spYear:
                        return new DateTime(_BeginYear, 12, 31);
                    case PeriodStyle.spHalfYear:
                        // Each range ends one day before the next period starts: a half-year
                        // starting 2024-07-01 ends 2024-12-31, and a month starting 2024-02-01
                        // ends 2024-02-29.
                        return BeginDate.AddMonths(6).AddDays(-1);
                    case PeriodStyle.spSeason:
                        return BeginDate.AddMonths(3).AddDays(-1);
                    case PeriodStyle.spMonth:
                        return BeginDate.AddMonths(1).AddDays(-1);
                    case PeriodStyle.spToMonth:
                    case PeriodStyle.spMonthsPeriod:
                        // Gives the last day of EndYear and EndMonth: for 2024 and 2 this is
                        // 2024-03-01 minus one day, which is 2024-02-29.
                        return new DateTime(_EndYear, _EndMonth, 1).AddMonths(1).AddDays(-1);
                    case PeriodStyle.spBeginToNow:
                        return DateTime.Today;
                    default:
                        // The self-defined style, and any other style without a case, returns the
                        // stored _EndDate.
                        return _EndDate;
                }
            }
            set
            {
                _EndDate = value;
                _EndYear = value.Year;
                _EndMonth = value.Month;
            }
        }

        /// <summary>
        /// 显示名称，如 2024年03月、2024年第1季度
        /// </summary>
        public string DisplayName
        {
            get
            {
                switch (_PeriodStyle)
                {
                    case PeriodStyle.spYear:
                        return _BeginYear + "年";
                    case PeriodStyle.spHalfYear:
                        return _BeginYear + (_BeginMonth <= 6 ? "年上半年" : "年下半年");
                    case PeriodStyle.spSeason:
                        return _BeginYear + "年第" + Season + "季度";
                    case PeriodStyle.spMonth:
                        return _BeginYear + "年" + String.Format("{0:D2}", _BeginMonth) + "月";
                    case PeriodStyle.spMonthsPeriod:
                        return _BeginYear + "年" + String.Format("{0:D2}", _BeginMonth) + "月至" + _EndYear + "年" + String.Format("{0:D2}", _EndMonth) + "月";
                    case PeriodStyle.spBeginToNow:
                        return _BeginYear + "年" + String.Format("{0:D2}", _BeginMonth) + "月至今";
                    default:
                        // The remaining styles, including to-month and self-defined, show the
                        // computed range as yyyy-MM-dd 至 yyyy-MM-dd.
                        return BeginDate.ToString("yyyy-MM-dd") + "至" + EndDate.ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>
        /// 期间名(起止日期)，作为实例关键字
        /// </summary>
        public string PeriodName
        {
            // Joins two eight-digit dates with a hyphen, for example 20240101-20241231 for the
            // year style in 2024.
            get { return BeginDate.ToString("yyyyMMdd") + "-" + EndDate.ToString("yyyyMMdd"); }
        }

        public StatPeriod Clone()
        {
            // MemberwiseClone copies every field, so changing the copy's style, years, months or
            // dates leaves the original unchanged.
            return (StatPeriod)this.MemberwiseClone();
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
