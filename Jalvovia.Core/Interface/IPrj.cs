namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// 项目接口
    /// </summary>
    public interface IPrj
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        string PrjCode { get; set; }

        /// <summary>
        /// 项目标识
        /// </summary>
        string PrjId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        string PrjName { get; set; }
    }
}
