namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 标识共识
    /// </summary>
    public interface IId
    {
        /// <summary>
        /// 标识
        /// </summary>
        string Id { get; set; }
    }
}
