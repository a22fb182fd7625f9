/*
 * Contract for forms that show, create, modify, delete or load a record identified by its instance
 * Id. Each operation reports its outcome as a bool.
 */
using System.Windows.Forms;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 按实例 Id 打开单据
    /// </summary>
    public interface IAction
    {
        bool ShowInstance(string Id);

        bool ShowInstance(string Id, IWin32Window pForm);

        bool New();

        bool Modify(string Id, IWin32Window pForm);

        bool Delete(string Id);

        bool LoadInstance(string Id);
    }
}
