namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// Wbs 关联接口
    /// </summary>
    public interface IWbs
    {
        /// <summary>
        /// 上级 Wbs 编码
        /// </summary>
        string Pwbs { get; set; }

        /// <summary>
        ///  Wbs 编码
        /// </summary>
        string Wbs { get; set; }
    }
}
