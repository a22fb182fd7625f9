// TreeSelectDlg for an editable (business) list (used by SelectBudgetBooksDlg of Jalvovia.CostAndPreBalanceForm).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Jalvovia.Core.Interface;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 树型选择对话框(可编辑列表)：按 Wbs/Pwbs 显示列表，Current 为焦点节点对应的对象
    /// </summary>
    public class BizTreeSelectDlg<T, C> : BaseDlg, ISelect<C>
        where T : Csla.BusinessListBase<T, C>
        where C : Csla.Core.IEditableBusinessObject
    {
        /// <summary>
        /// Sits between _list and the tree; Rebind sets both ends.
        /// </summary>
        protected BindingSource bindingSource1;
        public TreeList treeList1;
        /// <summary>
        /// The list shown; Current indexes it by the focused node's Id.
        /// </summary>
        protected T _list;

        /// <summary>
        /// 当树获取新节点时调用
        /// </summary>
        [Browsable(true)]
        public event FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged;

        public BizTreeSelectDlg()
        {
            // The tree must exist before InitForm sets its key and parent fields and builds its
            // columns for C.
            InitializeComponent();
            InitForm();
        }

        public BizTreeSelectDlg(T list)
            : this()
        {
            // The list is stored before Rebind, so the tree binds to it at once.
            _list = list;
            Rebind();
        }

        private void InitializeComponent()
        {
            this.bindingSource1 = new BindingSource();
            this.treeList1 = new TreeList();
            ((ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.DoubleClick += new EventHandler(this.treeList1_DoubleClick);
            this.treeList1.KeyDown += new KeyEventHandler(this.treeList1_KeyDown);
            this.Controls.Add(this.treeList1);
            this.Name = "TreeSelectDlg";
            this.Size = new System.Drawing.Size(300, 400);
            ((ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列表对象
        /// </summary>
        public T List
        {
            get { return _list; }
            set { _list = value; }
        }

        /// <summary>
        /// 列表对象(同 List)
        /// </summary>
        public T BizObject
        {
            get { return _list; }
            set { _list = value; }
        }

        public override void InitForm()
        {
            // Nodes are linked by WBS: a row whose Pwbs equals another row's Wbs becomes its
            // child, so Pwbs "01" places a row under the row with Wbs "01".
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";
            DevGridUtil.InitTreeList(treeList1, typeof(C));
        }

        /// <summary>
        /// 重新绑定
        /// </summary>
        public void Rebind()
        {
            bindingSource1.DataSource = _list;
            treeList1.DataSource = bindingSource1;
            // RefreshDataSource reloads the nodes even when the same binding source is assigned
            // again.
            treeList1.RefreshDataSource();
        }

        public override bool Execute()
        {
            Rebind();
            return true;
        }

        /// <summary>
        /// 焦点节点对应的对象，无焦点时为空
        /// </summary>
        public C Current
        {
            get
            {
                if (_list == null || treeList1.FocusedNode == null) return default(C);
                // The node Id is used as the index into _list, so focusing node Id 2 returns
                // _list[2]; an Id outside 0 to Count-1 returns default.
                int id = treeList1.FocusedNode.Id;
                if (id < 0 || id >= _list.Count) return default(C);
                return _list[id];
            }
        }

        protected virtual void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (OnTreeFocusedNodeChanged != null)
                OnTreeFocusedNodeChanged(sender, e);
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Closes the host with OK only when a node is focused and the control sits in a modal
            // form; otherwise a double-click does nothing.
            if (treeList1.FocusedNode != null && ParentForm != null && ParentForm.Modal)
            {
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            }
        }

        private void treeList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like a double-click on the focused node.
            if (e.KeyCode == Keys.Enter)
                treeList1_DoubleClick(sender, e);
        }
    }
}
