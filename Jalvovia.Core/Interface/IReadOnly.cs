namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 只读属性
    /// </summary>
    /// <remarks>
    /// 比如：只读代表值是从数据库中得到，而没有进行人工输入
    /// </remarks>
    public interface IReadOnly
    {
        /// <summary>
        /// True when the value came from the database rather than manual input.
        /// </summary>
        bool ReadOnly { get; set; }
    }
}
