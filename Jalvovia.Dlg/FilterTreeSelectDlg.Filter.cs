/*
 * Adds text filtering to FilterTreeSelectDlg: pressing Enter filters by the trimmed text, and
 * clearing the box restores all items. DoFilter keeps the full list in bak_list and rebinds a copy
 * so the tree holds every node. FindUnfitNode then marks non-matching nodes in UnfitNodesID, and
 * _list is rebuilt and rebound with only the remaining items.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 树型查找窗口：输入框回车后按内容过滤，清空输入恢复全部
    /// </summary>
    public partial class FilterTreeSelectDlg<T, C>
    {
        private void Edit_Filter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marks the key as handled so Enter does not reach the editor as a typed
                // character.
                e.Handled = true;
                DoFilter(Edit_Filter.Text.Trim());
            }
        }

        private void Edit_Filter_EditValueChanged(object sender, EventArgs e)
        {
            if (Edit_Filter.Text.Trim().Length == 0)
                DoFilter(string.Empty);
        }

        /// <summary>
        /// 以全部数据(bak_list)为源，重建满足条件的列表并重新绑定
        /// </summary>
        private void DoFilter(string condition)
        {
            // Repeating the previous condition, including empty after empty, does nothing.
            if (condition == old_condition || _list == null) return;
            old_condition = condition;
            // bak_list is taken once, on the first filter, and is the source for every later
            // filter.
            if (bak_list == null) bak_list = _list.Clone();

            _list = bak_list.Clone();
            // The tree must show the full list before marking, because node Ids are matched to
            // bak_list indexes in FileterListAndRebind.
            Rebind();
            if (condition.Length > 0)
            {
                T filtered = bak_list.Clone();
                filtered.Clear();
                _list = filtered;
                FileterListAndRebind(condition);
                Rebind();
            }
            treeList1.ExpandAll();
        }

        /// <summary>
        /// 把满足条件的项加入 _list(此时树仍显示全部数据)：不含条件的叶节点去掉
        /// </summary>
        protected virtual void FileterListAndRebind(string condition)
        {
            UnfitNodesID.Clear();
            FindUnfitNode(treeList1.Nodes, condition);
            // Node Id i corresponds to bak_list[i] because the tree was just bound to a copy of
            // bak_list; kept items retain their original order.
            for (int i = 0; i < bak_list.Count; i++)
            {
                if (!UnfitNodesID.Contains(i))
                    _list.Add(bak_list[i]);
            }
        }

        private void menuItemCopyNodeName_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeList1.FocusedNode;
            if (node == null || node["Name"] == null) return;
            Clipboard.SetDataObject(node["Name"].ToString(), true);
        }
    }
}
