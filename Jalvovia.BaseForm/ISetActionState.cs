/*
 * Re-evaluates which buttons and menu items are enabled, based on the current data state.
 */
namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 按数据状态刷新按钮、菜单的可用状态
    /// </summary>
    public interface ISetActionState
    {
        void SetActionState();
    }
}
