/*
 * Declares a generic contract through which a form exposes its current business object, readable
 * and replaceable.
 */
namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 窗体当前的数据对象
    /// </summary>
    public interface IBizObject<T>
    {
        T BizObject { get; set; }
    }
}
