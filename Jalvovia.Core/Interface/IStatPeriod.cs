namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// Implementers fall back to the current system period when none is assigned.
    /// </summary>
    public interface IStatPeriod
    {
        /// <summary>
        /// 返回统计期间
        /// </summary>
        /// <returns>统计期间</returns>
        /// <remarks>
        /// 如果未赋值则默认返回系统当前的统计期间
        /// </remarks>
        StatPeriod GetStatPeriod();
    }
}
