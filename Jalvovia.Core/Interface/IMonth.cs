namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 月度接口
    /// </summary>
    public interface IMonth
    {
        /// <summary>
        /// 年份
        /// </summary>
        int BizYear { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        int BizMonth { get; set; }

        /// <summary>
        /// 显示为月份
        /// </summary>
        string DisplayMonth { get; }
    }
}
