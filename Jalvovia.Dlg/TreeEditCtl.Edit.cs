/*
 * Adds folder editing to TreeEditCtl: add sibling or child, rename and delete, driven by the
 * context menu and toolbar. Each change is made on _list. SaveAndRebind then saves it, replaces
 * _list with the saved result, rebinds the tree and refreshes which commands are enabled. A new
 * item's Wbs is its parent code (Pwbs) plus a zero-padded number one above the highest existing
 * sibling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Core;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 目录的增加、重命名、删除：改动后保存列表并重新绑定
    /// </summary>
    public partial class TreeEditCtl<T, C>
    {
        private void tMenuAddDir_Click(object sender, EventArgs e)
        {
            // Menu and toolbar commands share DoAddDir: false adds a sibling, true adds a child.
            DoAddDir(false);
        }

        private void tMenuAddSubDir_Click(object sender, EventArgs e)
        {
            DoAddDir(true);
        }

        private void barBtnAddClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoAddDir(false);
        }

        private void barBtnAddSubClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoAddDir(true);
        }

        /// <summary>
        /// 增加同级(sub 为 false)或子级目录；新目录的 Wbs 为上级 Wbs 加两位顺序号
        /// </summary>
        public virtual bool DoAddDir(bool sub)
        {
            if (_list == null || !CanNew) return false;
            C current = Current;
            // A child needs a focused parent; a sibling added with nothing focused goes to the top
            // level.
            if (sub && current == null) return false;
            string name = InputName("新目录", string.Empty);
            // Cancel returns null and blank input trims to empty, so both abort without any
            // change.
            if (string.IsNullOrEmpty(name)) return false;

            // A child's parent is the current item. A sibling shares the current item's parent, or
            // gets the empty root code when nothing is focused.
            string pwbs = sub ? current.Wbs : (current == null ? string.Empty : current.Pwbs);
            C item = EditTreeChildItem<C>.CreateChildItem(_PrjID);
            item.Name = name;
            item.Pwbs = pwbs;
            item.Wbs = NextWbs(pwbs);
            _list.Add(item);
            SaveAndRebind();
            return true;
        }

        /// <summary>
        /// 在上级 pwbs 之下增加一个指定层次的项(按层次分解的树，如单位工程分解)；每级编码为五位顺序号
        /// </summary>
        public virtual bool DoAddDir(string pwbs, int level)
        {
            if (_list == null || !CanNew) return false;
            string name = InputName("新增", string.Empty);
            if (string.IsNullOrEmpty(name)) return false;

            C item = EditTreeChildItem<C>.CreateChildItem(_PrjID);
            item.Name = name;
            item.Level = level;
            // A null parent code is treated as the root.
            item.Pwbs = pwbs ?? string.Empty;
            item.Wbs = NextWbs(item.Pwbs, 5);
            _list.Add(item);
            SaveAndRebind();
            return true;
        }

        /// <summary>
        /// 重命名当前目录
        /// </summary>
        public virtual bool DoChangeName()
        {
            C current = Current;
            if (current == null || !CanModify) return false;
            string name = InputName("重命名", current.Name);
            // An unchanged name returns false without saving.
            if (string.IsNullOrEmpty(name) || name == current.Name) return false;
            current.Name = name;
            SaveAndRebind();
            return true;
        }

        /// <summary>
        /// 删除当前目录(有下级的目录不能删除)
        /// </summary>
        public virtual bool DoDeleteDir()
        {
            C current = Current;
            if (current == null || !CanModify) return false;
            // Only the focused node's own children are checked here.
            if (treeList1.FocusedNode.HasChildren)
            {
                MessageBox.Show("该目录下还有下级目录，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Button2 makes Cancel the default, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除[" + current.Name + "]吗?", "警告", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                return false;
            _list.Remove(current);
            SaveAndRebind();
            return true;
        }

        /// <summary>
        /// 按列表和焦点节点设置右键菜单、工具栏的可用状态
        /// </summary>
        public virtual bool SetContextMenuState()
        {
            bool hasList = _list != null;
            // hasNode implies hasList, so every node command is off while there is no list.
            bool hasNode = hasList && treeList1.FocusedNode != null;
            tMenuAddDir.Enabled = hasList && CanNew;
            tMenuAddSubDir.Enabled = hasNode && CanNew;
            tMenuRename.Enabled = hasNode && CanModify;
            // Delete stays off for a node with children, matching DoDeleteDir.
            tMenuDeleteDir.Enabled = hasNode && CanModify && !treeList1.FocusedNode.HasChildren;
            tMenuCollapse.Enabled = hasNode;
            // Toolbar buttons exist only when the bar is present, and they mirror the menu items.
            if (barBtnAddClass != null)
            {
                barBtnAddClass.Enabled = tMenuAddDir.Enabled;
                barBtnAddSubClass.Enabled = tMenuAddSubDir.Enabled;
                barBtnRenameClass.Enabled = tMenuRename.Enabled;
                barBtnDelClass.Enabled = tMenuDeleteDir.Enabled;
            }
            return true;
        }

        /// <summary>
        /// 树节点(按节点 Id，即在列表中的位置)对应的项
        /// </summary>
        public C GetItemObject(int nodeId)
        {
            // Node Ids are used as list positions; an Id outside 0..Count-1, or a missing list,
            // gives null.
            if (_list == null || nodeId < 0 || nodeId >= _list.Count) return null;
            return _list[nodeId];
        }

        private void SaveAndRebind()
        {
            ApplyEdit();
            // Save returns the saved list, which replaces _list before rebinding.
            _list = _list.Save();
            Rebind();
            // Refreshes the enabled state because the focused node and its children may have
            // changed.
            SetContextMenuState();
        }

        private string NextWbs(string pwbs)
        {
            return NextWbs(pwbs, 2);
        }

        private string NextWbs(string pwbs, int width)
        {
            int max = 0;
            foreach (C c in _list)
            {
                // Only direct children of pwbs whose code is exactly width characters longer are
                // counted; a code with a non-numeric tail is ignored.
                if (c.Pwbs == pwbs && c.Wbs != null && c.Wbs.Length == pwbs.Length + width)
                {
                    int n;
                    if (int.TryParse(c.Wbs.Substring(pwbs.Length), out n) && n > max) max = n;
                }
            }
            // For example, pwbs "01" with children "0101" and "0103" gives max 3 and returns
            // "0104". With width 5 and no children under "", the result is "00001".
            return pwbs + (max + 1).ToString(new string('0', width));
        }

        private static string InputName(string caption, string value)
        {
            using (Form f = new Form())
            {
                f.Text = caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                f.ClientSize = new Size(280, 64);
                TextBox txt = new TextBox();
                txt.Text = value;
                txt.SetBounds(8, 8, 264, 22);
                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(116, 36, 75, 23);
                Button cancel = new Button();
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(197, 36, 75, 23);
                f.Controls.AddRange(new Control[] { txt, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                // Returns the trimmed text on OK and null on cancel or close; the using block
                // disposes the form either way.
                return f.ShowDialog() == DialogResult.OK ? txt.Text.Trim() : null;
            }
        }
    }
}
