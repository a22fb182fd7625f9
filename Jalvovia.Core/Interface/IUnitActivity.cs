namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 单位工程接口
    /// </summary>
    public interface IUnitActivity
    {
        /// <summary>
        /// 单位工程编码
        /// </summary>
        string UnitActivityCode { get; set; }

        /// <summary>
        /// 单位工程标识
        /// </summary>
        string UnitActivityId { get; set; }

        /// <summary>
        /// 单位工程名称
        /// </summary>
        string UnitActivityName { get; set; }

        /// <summary>
        /// WBS 编码
        /// </summary>
        /// <remarks>
        /// 因为单位工程是叶子节点所以无下级属性
        /// </remarks>
        string UnitActivityWbs { get; set; }
    }
}
