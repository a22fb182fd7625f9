/*
 * Adds a statistical period to the query list base so derived report computations carry a time
 * window, exposed both as Period and through GetStatPeriod.
 */
using System;
using Csla;
using Jalvovia.Core.Criteria;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 计算基类
    /// </summary>
    [Serializable()]
    public class CustomReportQueryBiz<T> : CustomQueryListBiz<T>, Interface.IStatPeriod
         where T : CustomReportQueryBiz<T>
    {
        #region 时间维度

        /// <summary>
        /// 统计时间维度信息
        /// </summary>
        private StatPeriod _Period = new StatPeriod(PeriodStyle.spMonth);
        /// <summary>
        /// Starts as a month-style period; the setter replaces the object without any check.
        /// </summary>
        public StatPeriod Period
        {
            get { return _Period; }
            set 
            {                
                this._Period = value;                
            }
        }
        public StatPeriod GetStatPeriod()
        {
            return _Period;
        }
        #endregion
    }
}
