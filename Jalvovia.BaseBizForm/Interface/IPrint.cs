namespace Jalvovia.BaseBizForm.Interface
{
    /// <summary>
    /// 打印接口
    /// </summary>
    public interface IPrint
    {
        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        bool Print();
        /// <summary>
        /// 预览
        /// </summary>
        /// <returns></returns>
        bool Preview();
    }
}
