namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 选择过程接口
    /// </summary>
    public interface ISelected
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        bool IsSelected { get;}
        /// <summary>
        /// 关键字
        /// </summary>
        string Id { get;}
        /// <summary>
        /// 是否提交
        /// </summary>
        bool IsCommit { get; }
    }
}
