/*
 * Gets or sets the business object a control is bound to.
 */
namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 绑定数据对象的控件
    /// </summary>
    public interface IBindBizObject
    {
        object BizObject { get; set; }
    }
}
