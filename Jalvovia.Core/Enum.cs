/*
 * Declares the PeriodStyle, PeriodType and PrvotAreaType enumerations; the first two are marked
 * serializable.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 部分枚举是界面显示使用的
    /// </summary>
    /// 
    #region 时间段样式
    /// <summary>
    /// 新定义时间段样式枚举类型
    /// spSelfDefine 自定义时段
    /// spBeginToNow 起始年月到当前日期
    /// </summary>
    [Serializable()]
    public enum PeriodStyle
    {
        /// <summary>
        /// Every member has an explicit value, so integer casts stay fixed even if members are
        /// reordered; spToMonth is 8.
        /// </summary>
        spYear = 0,
        spHalfYear = 1,
        spSeason = 2,
        spMonth = 3,
        spMonthsPeriod = 4,
        spBeginToNow = 5,
        spSelfDefine = 6,
        NoPeriod = 7,
        // 开始至截止年月(EndYear/EndMonth)
        spToMonth = 8
    }
    #endregion

    [Serializable()]
    public enum  PeriodType
    {
        ptAccountant = 0,
        ptCalendar = 1
    }

    public enum PrvotAreaType
    {
        RowArea = 0,
        ColumnArea = 1,
        FilterArea = 2,
        DataArea = 3
    }
}
