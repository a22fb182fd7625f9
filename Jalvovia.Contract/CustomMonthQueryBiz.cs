/*
 * Adds the month and date-range filter state shared by the month-based query lists. Their fetch
 * methods read BeginDate, EndDate and the project id from it. The type parameter is the concrete
 * list class itself.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    [Serializable]
    public class CustomMonthQueryBiz<T> : CustomQueryListBiz<T> where T : CustomMonthQueryBiz<T>
    {
        #region 变量定义
        private string beginDate;
        private string endDate;
        private int bizYear = 0;
        private int bizMonth = 0;
        private string displayMonth;
        #endregion

        #region 属性定义
        public string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }

        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public int BizYear
        {
            // A stored 0 means unset, so the getter falls back to the current year; BizMonth does
            // the same with the current month.
            get { return (bizYear == 0) ? DateTime.Now.Year : bizYear; }
            set
            {
                if (bizYear != value)
                {
                    bizYear = value;
                }
            }
        }

        public int BizMonth
        {
            get { return (bizMonth == 0) ? DateTime.Now.Month : bizMonth; }
            set
            {
                if (bizMonth != value)
                {
                    bizMonth = value;
                }
            }
        }

        public string DisplayMonth
        {
            get
            {
                // Without an explicit value the label is built from BizYear and BizMonth, with the
                // month padded to two digits, e.g. month 3 gives "03月".
                if (string.IsNullOrEmpty(displayMonth))
                    return BizYear + "年" + String.Format("{0:D2}", BizMonth) + "月";
                else
                    return displayMonth;
            }
            set { displayMonth = value; }
        }
        #endregion
    }
}
