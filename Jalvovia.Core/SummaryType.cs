namespace Jalvovia.Core
{
    /// <summary>
    /// 汇总函数
    /// </summary>
    public enum SummaryType
    {
        /// <summary>
        /// 求和
        /// </summary>
        Sum,

        /// <summary>
        /// 最小值
        /// </summary>
        Min,

        /// <summary>
        /// 最大值
        /// </summary>
        Max,

        /// <summary>
        /// 总数
        /// </summary>
        Count,

        /// <summary>
        /// 平均值
        /// </summary>
        Average,

        /// <summary>
        /// 自定义函数
        /// </summary>
        Custom,

        /// <summary>
        /// 无参数
        /// </summary>
        None

    }
}
