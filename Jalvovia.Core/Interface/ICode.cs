namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 编码接口
    /// </summary>
    public interface ICode : IId
    {
        /// <summary>
        /// 编码
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        string Name { get; set; }
    }
}
