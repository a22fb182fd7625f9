namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 单位接口
    /// </summary>
    public interface IUnit
    {
        /// <summary>
        /// 单位代码
        /// </summary>
        string UnitCode { get; set; }

        /// <summary>
        /// 单位标识
        /// </summary>
        string UnitId { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        string UnitName { get; set; }
    }
}
