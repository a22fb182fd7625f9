/*
 * Withdrawal goes ahead only when CanReDo allows it, Ctrl.Id is non-empty and the user presses OK.
 * A fresh T, created even through a non-public constructor, performs the delete, and the list is
 * then reloaded.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 撤回提交：选中的已提交实例按撤回删除(NoSaveInstanceBiz.DeleteByInstanceId(id, true))，再刷新列表
    /// </summary>
    public partial class InstanceQueryFromDataBaseListForm<T> where T : NoSaveInstanceBiz<T>
    {
        protected virtual bool DoReDoSubmit()
        {
            if (!CanReDo() || string.IsNullOrEmpty(Ctrl.Id))
                return false;
            if (MessageBox.Show("确定要撤回当前表单的提交吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return false;
            T biz = (T)Activator.CreateInstance(typeof(T), true);
            biz.DeleteByInstanceId(Ctrl.Id, true);
            RefreshData();
            return true;
        }
    }
}
