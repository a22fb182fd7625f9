namespace Jalvovia.Core.Interface
{
    /// <summary>
    /// Single save action whose boolean result reports success.
    /// </summary>
    public interface IExecute
    {
        /// <summary>
        /// 执行，一般代表新增或修改
        /// </summary>
        /// <returns>成功返回 true，否则返回 false</returns>
        bool Execute();
    }
}
