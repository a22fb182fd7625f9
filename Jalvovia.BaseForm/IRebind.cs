/*
 * Refreshes the bindings, from the current object or from a supplied one.
 */
namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 重新绑定数据
    /// </summary>
    public interface IRebind
    {
        void Rebind();

        void Rebind(object bizObject);
    }
}
