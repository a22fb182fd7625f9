/*
 * Provides a modal material picker, with a tree of material classes on the left and a multi-select
 * list of materials on the right. Focusing a tree node fetches that class's materials into the
 * list, and the filter box narrows the list that is shown. After Execute returns true, callers
 * read the selection through Current or by enumerating the dialog itself. The dialog forwards
 * MoveNext, Reset and Current to the list control.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 材料选择界面类
    /// 通过treeDlg.Current及ListDlg.Current知道当前的选择值
    /// </summary>
    public partial class MatSelectDlg : DevExpress.XtraEditors.XtraForm
        , IEnumerable<Jalvovia.BizSelect.BaseInfo.MatInfo>
        , IEnumerator<Jalvovia.BizSelect.BaseInfo.MatInfo>
        , IEnumerator
    {
        //界面的树状选择类
        protected TreeSelectDlg<Jalvovia.BizSelect.BaseInfo.MatClassInfos, Jalvovia.BizSelect.BaseInfo.MatClassInfo> TreeDlg;

        //界面的列表显示选择类
        protected MultiSelectDlg<Jalvovia.BizSelect.BaseInfo.MatInfos, Jalvovia.BizSelect.BaseInfo.MatInfo> ListDlg;

        public MatSelectDlg()
        {
            InitializeComponent();

            // The tree is loaded from MatClassInfosManager.Fetch with an empty id. The list starts
            // with a new MatInfos and is filled when a tree node gains focus.
            TreeDlg = new TreeSelectDlg<Jalvovia.BizSelect.BaseInfo.MatClassInfos, Jalvovia.BizSelect.BaseInfo.MatClassInfo>(Jalvovia.BizSelect.BaseInfo.MatClassInfosManager.Fetch(""));
            this.Container1.Panel1.Controls.Add(TreeDlg);
            TreeDlg.Dock = System.Windows.Forms.DockStyle.Fill;

            ListDlg = new MultiSelectDlg<Jalvovia.BizSelect.BaseInfo.MatInfos, Jalvovia.BizSelect.BaseInfo.MatInfo>(Jalvovia.BizSelect.BaseInfo.MatInfos.NewMatInfos());
            this.Container1.Panel2.Controls.Add(ListDlg);
            ListDlg.Dock = System.Windows.Forms.DockStyle.Fill;

            TreeDlg.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            TreeDlg.treeList1.CollapseAll();
        }

        /// <summary>
        /// TreeDlg.Execute runs before the modal loop. The result is true only when btOk has set
        /// DialogResult to OK, so Cancel or closing the window gives false.
        /// </summary>
        public bool Execute()
        {
            TreeDlg.Execute();
            this.ShowDialog();
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        //重定义事件
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // With the refresh box checked, both managers are cleared on every node change, before
            // the materials of the focused class are fetched.
            if (checkEdit1.Checked)
            {
                Jalvovia.BizSelect.BaseInfo.MatInfosManager.Clear();
                Jalvovia.BizSelect.BaseInfo.MatClassInfosManager.Clear();
            }
            //清理对象

            Jalvovia.BizSelect.BaseInfo.MatInfos SelectList = Jalvovia.BizSelect.BaseInfo.MatInfosManager.Fetch(this.TreeDlg.Current.Id);
            ListDlg.List = SelectList; //初始化列表界面
            ListDlg.Rebind();//重新绑定对象
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void Edit_Filter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fewer than two characters are refused with a message: a gives the warning, while ab
            // filters. Otherwise the text becomes the filter of the current list, and a new
            // MatInfos built from that list is bound.
            if (this.Edit_Filter.Text.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("您输入的字符过少,请重新输入");
            }
            else
            {
                ListDlg.List.Filter = this.Edit_Filter.Text;
                Jalvovia.BizSelect.BaseInfo.MatInfos SelectList = Jalvovia.BizSelect.BaseInfo.MatInfos.NewMatInfos(ListDlg.List);
                ListDlg.List = SelectList; //初始化列表界面
                ListDlg.Rebind();//重新绑定对象
            }
        }

        private void Edit_Filter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 13 is Enter, which runs the same filter as the find button. The button
            // handler does not read its event args, so null is passed.
            if (e.KeyValue == 13)
                this.Edit_Filter_ButtonClick(sender, null);
        }

        /// <summary>
        /// The material at the list control's current position, the same position that MoveNext and
        /// Reset move.
        /// </summary>
        public Jalvovia.BizSelect.BaseInfo.MatInfo Current
        {
            get
            {
                return ListDlg.Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return ListDlg.Current;
            }
        }

        public bool MoveNext()
        {
            return ListDlg.MoveNext();
        }

        public void Reset()
        {
            ListDlg.Reset();
        }

        /// <summary>
        /// Every enumeration steps through the dialog, so all share one position held by ListDlg.
        /// Call Reset before enumerating again.
        /// </summary>
        public IEnumerator<Jalvovia.BizSelect.BaseInfo.MatInfo> GetEnumerator()
        {
            while (MoveNext())
                yield return Current;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
