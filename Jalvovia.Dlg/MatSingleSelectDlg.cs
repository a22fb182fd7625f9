/*
 * Material picker form with a class tree on the left and the matching item list on the right.
 * Moving focus in the tree reloads the list for that class, and the search box replaces the list
 * with items that match the typed text. Execute shows the form modally. After OK, the caller
 * enumerates the form itself to read clones of the rows selected in the list, and that enumeration
 * runs on ListDlg's shared index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Jalvovia.Core;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 材料选择界面
    /// </summary>
    public partial class MatSingleSelectDlg : DevExpress.XtraEditors.XtraForm, IEnumerable<MachineInfo>, IEnumerator<MachineInfo>
    {
        protected TreeSelectDlg<MachineClassInfos, MachineClassInfo> TreeDlg = null;
        protected SimpleSelectDlg<MachineInfos, MachineInfo> ListDlg = null;
        private string _matClass;

        public MatSingleSelectDlg()
        {
            InitializeComponent();
            TreeDlg = new TreeSelectDlg<MachineClassInfos, MachineClassInfo>(MachineClassInfosManager.Fetch());
            Container1.Panel1.Controls.Add(TreeDlg);
            TreeDlg.Dock = DockStyle.Fill;
            // The list starts from GetByClassId with an empty id and keeps it until a tree node
            // gets focus.
            ListDlg = new SimpleSelectDlg<MachineInfos, MachineInfo>(MachineInfos.GetByClassId(""));
            Container1.Panel2.Controls.Add(ListDlg);
            ListDlg.Dock = DockStyle.Fill;
            TreeDlg.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            // Starts with every class collapsed, so only top-level classes show.
            TreeDlg.treeList1.CollapseAll();
        }

        /// <summary>
        /// Name of the focused class node, or an empty string when nothing is focused.
        /// </summary>
        public string MatClass
        {
            get
            {
                if (TreeDlg.Current != null)
                {
                    return TreeDlg.Current.Name;
                }
                else return string.Empty;
            }
        }
        /// <summary>
        /// 执行对话框
        /// </summary>
        /// <returns></returns>
        public bool Execute()
        {
            // Runs the tree's own Execute before the modal ShowDialog. The return is true only
            // when the form closed with OK, which btOk sets.
            TreeDlg.Execute();
            this.ShowDialog();
            if (this.DialogResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Ticking the refresh box clears both managers before fetching; the box's tooltip
            // describes this as always loading from the database.
            if (checkEdit1.Checked)
            {
                MachineInfosManager.Clear();
                MachineClassInfosManager.Clear();
            }
            MachineInfos list = null;
            // With no focused node, the list is set to null and Rebind then binds that null.
            if (TreeDlg.Current != null) 
                list = MachineInfosManager.Fetch(TreeDlg.Current.Id);
            ListDlg.List = list;
            ListDlg.Rebind();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Edit_Filter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fewer than two characters shows a message instead of searching, e.g. "a" fails and "ab"
            // searches.
            if (Edit_Filter.Text.Length<2)
            {
                MessageBox.Show("输入的字符太少");
                return;
            }
            // The filter text is set on the current list first, then the list is replaced by
            // GetByFilter's result and rebound.
            ListDlg.List.Filter = Edit_Filter.Text;
            MachineInfos list = MachineInfos.GetByFilter(Edit_Filter.Text);
            ListDlg.List = list;
            ListDlg.Rebind();
        }

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) runs the same search. It passes null for the event args, which
            // the handler never reads.
            if (e.KeyValue == 13) Edit_Filter_ButtonClick(sender, null);
        }
        #region IEnumerator 成员

        public MachineInfo Current
        {
            get 
            {
                return (MachineInfo)ListDlg.Current; 
            }
        }

        object IEnumerator.Current
        {
            get { return (MachineInfo)ListDlg.Current; }
        }

        /// <summary>
        /// Delegates to ListDlg, so this form and ListDlg share one position over the selected
        /// rows.
        /// </summary>
        public bool MoveNext()
        {
            return ListDlg.MoveNext();
        }

        public void Reset()
        {
            ListDlg.Reset();
        }
        #endregion

        public IEnumerator<MachineInfo> GetEnumerator()
        {
            while (MoveNext())
                yield return Current;
        }
        // Non-generic enumeration. Just return the
        // typesafe version we already declared.
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
