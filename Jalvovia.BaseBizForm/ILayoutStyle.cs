/*
 * Declares how a control saves its layout and size under a name and restores them later.
 */
namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 布局过程接口
    /// 实现此接口，可以保存当前控件的大小，在下次打开时，保持原来的控件布局和当前大小
    /// </summary>
    public interface ILayoutStyle
    {
        void SaveLayoutStyle(string controlName);
        void LoadLayoutStyle(string controlName);
    }
}
