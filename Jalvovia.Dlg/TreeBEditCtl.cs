/*
 * Shows a CSLA business list as a two-level DevExpress tree. Items are bound through
 * bindingSource1, and treeList1 builds the hierarchy by matching each item's Pwbs to another
 * item's Wbs. The list reaches the tree only when bindingSource1.DataSource is set, which happens
 * in the Bizobject setter, Rebind and Execute. InitForm only wires the tree to the binding source
 * and sets up its columns for C. Current maps the focused node back to a list item, and a
 * right-click focuses the node under the mouse first so menus act on it. ExportTo writes the tree
 * to a file while a worker thread animates a progress form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

using Jalvovia.Core;
using Jalvovia.Core.Interface;

using Csla;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 应用二级树编辑管理 可直接使用，带默认处理
    /// </summary>
    public class TreeBEditCtl<T,C>:BaseDlg,ISelect<C>,IExecute
        where T : BusinessListBase<T, C>
        where C : ModifyTreeInfo<C>
    {
        /// <summary>
        /// Sits between _list and treeList1, so swapping the list means changing this source's
        /// DataSource rather than the tree's.
        /// </summary>
        protected BindingSource bindingSource1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        public TreeList treeList1;

        /// <summary>
        /// 当树获取新节点时调用
        /// </summary>
        [Browsable(true)]
        public event FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoMoveRowFocus = true;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnterMovesNextColumn = true;
            this.treeList1.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeList1.OptionsSelection.InvertSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.ColumnPanelRowHeight = 28;
            this.treeList1.RowHeight = 22;
            this.treeList1.Size = new System.Drawing.Size(356, 270);
            this.treeList1.TabIndex = 0;
            this.treeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // TreeBEditCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.treeList1);
            this.Name = "TreeEditDlg";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;


        #region 扩展定义
        
        /// <summary>
        /// InitializeComponent must run before InitForm, because InitForm uses treeList1 and
        /// bindingSource1, which it creates.
        /// </summary>
        public TreeBEditCtl()
        {
            InitializeComponent();
            InitForm();
        }
        public TreeBEditCtl(T list)
        {
            InitializeComponent();
            // The list is only stored here; it is not shown until bindingSource1 gets it through
            // Bizobject, Rebind or Execute.
            _list = list;
            InitForm();
        }

        protected T _list;

        public virtual T Bizobject {
            get {
                return _list;
            }
            set {
                // The setter rebinds only when a different reference is assigned, so assigning the
                // same list again does not refresh the tree; use Rebind for that.
                if (_list != value)
                {
                    _list = value;
                    bindingSource1.DataSource = _list;
                    bindingSource1.ResetBindings(true);
                }
            }
        }

	    /// <summary>
	    /// 结束编辑当前单元(或模型) Committing the current values in the Binding Source
	    /// </summary>
        public virtual void ApplyEdit()
        {
 
                // The tree's open cell editor is committed into the row first, so that
                // bindingSource1.EndEdit then commits the finished value to the business object.
                treeList1.EndCurrentEdit();
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// 重新绑定
        /// </summary>
        public virtual void Rebind()
        {
            bindingSource1.DataSource = _list;
            bindingSource1.ResetBindings(true);
            // Unlike the Bizobject setter, this always rebinds and repaints, even when the list
            // reference is unchanged.
            this.Refresh();
        }
        #endregion
        #region ISelect<C> Members
        /// <summary>
        /// 焦点节点对应的对象
        /// </summary>
        public virtual C Current
        {
            // The focused node's Id is used directly as an index into _list, so this relies on
            // node ids following the bound list's row order; it returns null when there is no list
            // or no focused node.
            get { return (_list == null || treeList1.FocusedNode == null) ? default(C) : _list[treeList1.FocusedNode.Id]; }
        }
		/// <summary>
        /// 上下文右键菜单
		/// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                // Redirects to the tree's own menu, so a menu assigned to this control appears
                // when right-clicking the tree.
                return treeList1.ContextMenuStrip;
            }
            set
            {
                treeList1.ContextMenuStrip = value;
            }
        }

        public override bool Execute()
        {
            // Key and parent field names are set again before binding so the hierarchy is rebuilt
            // from Wbs/Pwbs; the method always returns true.
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";
            bindingSource1.DataSource = _list;

            return true;
        }

        public override void InitForm()
        {
            treeList1.DataSource = bindingSource1;
            treeList1.RefreshDataSource();
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";

            DevGridUtil.InitTreeList(treeList1, typeof(C));
        }
        #endregion

        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeList tree = sender as TreeList;
                // Hit-tests the click position to find the node under the mouse, if any.
                TreeListHitInfo hit = tree.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                TreeListNode node = hit.Node;
                if (node != null)
                {
                    // Focusing the clicked node before the context menu opens makes Current and
                    // the menu handlers act on that node; a click on empty space leaves focus
                    // unchanged.
                    node.TreeList.FocusedNode = node;
                }
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The wait form is shown only when a handler is subscribed, and the finally block
            // closes it even if the handler throws.
            if (OnTreeFocusedNodeChanged != null)
            {
                ThreadWaitForm waitForm = null;
                try
                {
                    waitForm = ThreadWaitForm.GetInstance("正在获取数据...");
                    OnTreeFocusedNodeChanged(sender, e);
                }
                catch (Exception)
                {
                    throw;
                }
                finally { if (waitForm != null) waitForm.EndWaitForm(); }
            }
        }

        public static string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The default file name is the part of ProductName after the last dot, so
            // "Jalvovia.Manager" gives "Manager". A name without a dot is used whole.
            string fileName = System.Windows.Forms.Application.ProductName;
            int count = fileName.LastIndexOf(".") + 1;
            if (count > 0) fileName = fileName.Substring(count, fileName.Length - count);
            saveFileDialog.Title = "Export To " + title;
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = filter;
            // Returns an empty string on cancel, which ExportTo treats as "do nothing".
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return saveFileDialog.FileName;
            else
                return "";
        }

        public void ExportTo(string title, string filter, string exportFormat)
        {
            if (treeList1 == null)
                return;
            string fileName = ShowSaveFileDialog(title, filter);

            if (fileName != "")
            {
                
                if (ParentForm != null)
                    ParentForm.Refresh();
                // stop is reset before the worker starts so that a true value left by an earlier
                // export does not end the new animation at once.
                stop = false;
                thread = new Thread(new ThreadStart(StartExport));
                thread.Start();
                Cursor current_cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // An unrecognised format writes no file, but the progress thread is still
                    // started and then stopped.
                    switch (exportFormat)
                    {
                        case "XML":
                            this.treeList1.ExportToXml(fileName);
                            break;
                        case "HTML":
                            this.treeList1.ExportToHtml(fileName);
                            break;
                        case "MHT":
                            this.treeList1.ExportToMht(fileName, new MhtExportOptions());
                            break;
                        case "PDF":
                            this.treeList1.ExportToPdf(fileName);
                            break;
                        case "RTF":
                            this.treeList1.ExportToRtf(fileName);
                            break;
                        case "XLS":
                            this.treeList1.ExportToXls(fileName);
                            break;
                        case "TEXT":
                            this.treeList1.ExportToText(fileName);
                            break;
                    }
                }
                finally
                {
                    // Runs even if an export throws, so the worker is always told to stop and
                    // joined, and the cursor is restored.
                    EndExport();
                    Cursor.Current = current_cursor;
                }
            }
        }

        bool stop;
        Thread thread;
        void StartExport()
        {
            // The 400 ms delay means an export that finishes sooner never shows the progress form,
            // since stop is already true by then.
            System.Threading.Thread.Sleep(400);
            if (stop) 
                return;
            // The progress form is created on this worker thread and must also be disposed on it.
            WaitProgressFrm f = new WaitProgressFrm(this.ParentForm);
            if (ParentForm == null) f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowPrompt = false;
            f.Show();
            try
            {
                while (!stop)
                {
                    // The position steps 5, 10, …, 100; at 100 it exceeds 99 and wraps back to 0,
                    // so the bar loops about every two seconds.
                    f.Position += 5;
                    if (f.Position > 99)
                        f.Position = 0;
                    // This worker thread has no message loop of its own, so DoEvents pumps
                    // messages for the progress form it created.
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch
            {
            }
            f.Dispose();
        }
        void EndExport()
        {
            stop = true;
            // Join blocks the UI thread until the worker has disposed the progress form, so the
            // form is gone before ExportTo returns.
            thread.Join();
        }
    }
}
