namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 标志接口
    /// </summary>
    public interface IFlag
    {
        /// <summary>
        /// Integer state flag; its meaning is set by each implementer.
        /// </summary>
        int Flag { get; set; }
    }
}
