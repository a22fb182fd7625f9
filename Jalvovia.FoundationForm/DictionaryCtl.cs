/*
 * Edits the items of one dictionary class in a grid, with the class chosen through DictClassID.
 * Execute loads that class's item collection into BizObject, refreshes the grid and enables the
 * context-menu entries from CanNew, CanModify and whether any rows exist. Adding, renaming (via
 * double-click or the menu) and deleting each open a dialog or a confirmation, change the
 * collection, save it while a wait form is shown, then call Rebind; on any exception the error is
 * shown and Execute reloads the data. Custom-draw handlers number the rows and highlight the
 * focused row and column, using shared static appearances that the constructor sets. InitControl
 * builds the columns from DictionaryInfo once per instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.FoundationBiz;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.Dlg;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.Utils;
using Jalvovia.FoundationForm.BaseForm;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典项编辑模块
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    internal class DictionaryCtl : GridControl
    {
        /// <summary>
        /// Static, so every instance shares these appearances, and each new DictionaryCtl rebuilds
        /// them in its constructor. This one is used for the focused row indicator and the focused
        /// column header.
        /// </summary>
        protected static AppearanceDefault appStyle1;
        protected static AppearanceDefault appStyle2;
        protected static AppearanceDefault appHeader;

        /// <summary>
        /// Key of the dictionary class whose items are shown; Execute treats null or empty as
        /// "nothing selected" and clears the grid.
        /// </summary>
        private string dictClassID;
        protected ContextMenuStrip contextMenuStrip;
        protected ToolStripMenuItem tMenuAddDic;
        protected ToolStripMenuItem tMenuRename;
        protected ToolStripMenuItem tMenuDeleteDic;
        /// <summary>
        /// Default to true, so adding and editing are allowed unless the host turns them off before
        /// Execute.
        /// </summary>
        private bool _CanNew = true;
        private bool _CanModify = true;

        private bool ifHaveInitColumn = false;   //标识是否进入模块初始化

        private System.ComponentModel.IContainer components = null;

        #region 构造

        /// <summary>
        /// default constructor
        /// </summary>
        public DictionaryCtl()
        {
            // Runs first so the components container exists before event wiring and menu setup.
            InitializeComponent();

            this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            //设置左边指示列

            this.gridView.IndicatorWidth = 35;
            // Builds the menu and attaches it to grid_Control, so right-click add, rename and
            // delete are available from construction on.
            this.InitContextMenu();

            appStyle1 = new AppearanceDefault(SystemColors.ActiveCaptionText, SystemColors.ActiveCaption, HorzAlignment.Center,
                            VertAlignment.Default, AppearanceObject.DefaultFont);
            appStyle2 = new AppearanceDefault(SystemColors.Highlight, SystemColors.Control, HorzAlignment.Center,
             VertAlignment.Default, new Font(AppearanceObject.DefaultFont, FontStyle.Bold));
            appHeader = new AppearanceDefault(SystemColors.WindowText, SystemColors.Control, HorzAlignment.Center,
            VertAlignment.Default, AppearanceObject.DefaultFont);
            // Setting each border to its own back colour makes the cell border blend into the
            // fill.
            appStyle1.BorderColor = appStyle1.BackColor;
            appStyle2.BorderColor = appStyle2.BackColor;
            appHeader.BorderColor = appHeader.BackColor;

            //屏蔽掉最上面的“拖放列到此处添加进行分组”
            gridView.OptionsView.ShowGroupPanel = false;
            //添加事件处理，用于左边指示列的绘制

            gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // Re-applied on every header paint, so the header highlight follows the focused
            // column.
            gridView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
        }
        #endregion

        public string DictClassID
        {
            get
            {
                return this.dictClassID;
            }
            set
            {
                this.dictClassID = value;
            }
        }

        /// <summary>
        /// 重载非初始化控件的执行
        /// </summary>
        /// <returns></returns>
        public override bool Execute()
        {
            if (string.IsNullOrEmpty(this.dictClassID))
            {
                // Deletes from the last row down to row 0 so that the remaining row indices stay
                // valid while rows are removed; the empty loop body is intended, as the decrement
                // happens inside DeleteRow(i--). The menu enabled states are left as they were.
                for (int i = this.gridView.RowCount - 1; i >= 0; this.gridView.DeleteRow(i--)) ;
                return false;
            }
            // Replaces the bound collection with a fresh load for the current class, discarding
            // any unsaved in-memory changes; the catch blocks below rely on this to resync after a
            // failed save.
            this.BizObject = EditTreeList<DictionaryInfos, DictionaryInfo>.Get(this.dictClassID);

            this.gridView.RefreshData();

            // Adding depends only on CanNew, because a new item can be added to an empty class.
            this.tMenuAddDic.Enabled = this.CanNew;
            // Rename and delete need a row to act on, so with zero rows they are disabled even
            // when CanModify is true. The return value tells the caller whether any data was
            // loaded.
            if (this.gridView.RowCount > 0)
            {
                tMenuRename.Enabled = this.tMenuDeleteDic.Enabled = this.CanModify;
                return true;//表示数据有效
            }
            else
            {
                tMenuRename.Enabled = this.tMenuDeleteDic.Enabled = false;
                return false;//表示数据无效
            }
        }
        public bool CanNew
        {
            get { return this._CanNew; }
            set { this._CanNew = value; }
        }
        public bool CanModify
        {
            get { return this._CanModify; }
            set { this._CanModify = value; }
        }
        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        protected virtual void InitContextMenu()
        {
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.tMenuAddDic = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuDeleteDic = new System.Windows.Forms.ToolStripMenuItem();

            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.tMenuAddDic, this.tMenuRename, this.tMenuDeleteDic});
            //菜单加到GridControl上
            this.grid_Control.ContextMenuStrip = this.contextMenuStrip;

            // 
            // tMenuAddDic
            // 
            this.tMenuAddDic.Name = "tMenuAddDic";
            this.tMenuAddDic.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddDic.Text = "增加字典项";
            this.tMenuAddDic.Click += new System.EventHandler(this.tMenuAddDic_Click);
            // 
            // tMenuRename
            // 
            this.tMenuRename.Name = "tMenuRename";
            this.tMenuRename.Size = new System.Drawing.Size(152, 22);
            this.tMenuRename.Text = "重命名";
            this.tMenuRename.Click += new System.EventHandler(this.tMenuRename_Click);
            // 
            // tMenuDeleteDic
            // 
            this.tMenuDeleteDic.Name = "tMenuDeleteDir";
            this.tMenuDeleteDic.Size = new System.Drawing.Size(152, 22);
            this.tMenuDeleteDic.Text = "删除目录";
            this.tMenuDeleteDic.Click += new EventHandler(this.tMenuDeleteDic_Click);

            this.contextMenuStrip.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a new item to the current class. It returns at once when no class is selected,
        /// because CreateChildItem needs the class key.
        /// </summary>
        private void tMenuAddDic_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dictClassID))
                return;

            // The item is created before the dialog opens, and it is only added to the collection
            // if the user confirms with OK.
            DictionaryInfo item = EditTreeChildItem<DictionaryInfo>.CreateChildItem(this.dictClassID);

            // The parameterless dialog opens with empty fields, unlike the edit path that prefills
            // them.
            FrmDictionaryData frm = new FrmDictionaryData();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ThreadWaitForm tf = null;
                try
                {
                    tf = ThreadWaitForm.GetInstance("正在保存数据...");
                    item.Code = frm.Code;
                    item.JMCode = frm.JMCode;
                    item.Name = frm.DictName;
                    ((DictionaryInfos)this.BizObject).Add(item);
                    ((DictionaryInfos)this.BizObject).Save();
                    // After a successful Save the item is marked old and clean, so the next Save
                    // of the collection does not insert it again.
                    item.DoMarkAsOld();

                    item.DoMarkClean();

                    // Rebind runs inside the try, so a failure while rebinding also goes to the
                    // error message and the Execute reload.
                    this.Rebind();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Execute();
                }
                finally
                {
                    // Finally closes the wait form on both success and failure; the null check
                    // covers GetInstance throwing before tf was assigned.
                    if (tf != null)
                        tf.EndWaitForm();
                }
            }
        }

        /// <summary>
        /// Deletes the focused item after the user confirms. Cancel is the default button, so
        /// pressing Enter at the prompt does not delete.
        /// </summary>
        private void tMenuDeleteDic_Click(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, so there is no focused row to delete.
            if (this.gridView.FocusedRowHandle == int.MinValue)
                return;

            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                ThreadWaitForm tf = null;
                try
                {
                    tf = ThreadWaitForm.GetInstance("正在保存数据...");

                    // The focused row is read only after confirmation, once the wait form has been
                    // shown.
                    DictionaryInfo item = ((DictionaryInfo)this.gridView.GetRow(this.gridView.FocusedRowHandle));

                    ((DictionaryInfos)this.BizObject).Remove(item);
                    ((DictionaryInfos)this.BizObject).Save();

                    this.Rebind();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After an error, reloading restores the removed item in the grid, since the
                    // failed Save left the stored data unchanged.
                    this.Execute();
                }
                finally
                {
                    if (tf != null)
                        tf.EndWaitForm();
                }
            }
        }

        /// <summary>
        /// 右键菜单调用事件，在当前节点修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuRename_Click(object sender, EventArgs e)
        {
            // Routing through the double-click handler means renaming obeys the same CanModify and
            // focused-row checks.
            this.gridView_DoubleClick(sender, e);
        }

        /// <summary>
        /// 双击单元格修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Checked here as well as through menu enabling, because double-click bypasses the
            // menu.
            if (!this.CanModify)
                return;
            if (this.gridView.FocusedRowHandle == int.MinValue)
                return;

            DictionaryInfo item = ((DictionaryInfo)this.gridView.GetRow(this.gridView.FocusedRowHandle));
            if (item == null)
                return;

            // The dialog opens prefilled with the item's current code, JMCode and name.
            FrmDictionaryData frm = new FrmDictionaryData(item.Code, item.JMCode, item.Name);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ThreadWaitForm tf = null;
                try
                {
                    tf = ThreadWaitForm.GetInstance("正在保存数据...");

                    // The edited item is already in the collection, so only Save is needed and no
                    // Add. Fields are written only after OK, so Cancel leaves the item untouched.
                    item.Code = frm.Code;
                    item.JMCode = frm.JMCode;
                    item.Name = frm.DictName;
                    ((DictionaryInfos)this.BizObject).Save();

                    // Marking clean after Save keeps this item from being treated as changed on
                    // the next save.
                    item.DoMarkClean();
                    this.Rebind();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Execute();
                }
                finally
                {
                    if (tf != null)
                        tf.EndWaitForm();
                }
            }
        }

        /// <summary>
        /// 在左边指示列上画出行号，手工绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, get no number. Handle 0 shows "1", handle 4
            // shows "5". IndicatorWidth 35 leaves room for a few digits.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
            // Applies to any indicator cell whose handle equals the focused handle, so the focused
            // row's indicator gets the bold highlight style.
            if (e.RowHandle == ((GridView)sender).FocusedRowHandle)
            {
                AppearanceHelper.Apply(e.Appearance, appStyle2);
            }
        }
        /// <summary>
        /// The focused column's header gets the highlight style, and every other header gets the
        /// plain header style. Both branches apply a style, so a header that loses focus goes back
        /// to plain.
        /// </summary>
        public void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == ((GridView)sender).FocusedColumn)
            {
                AppearanceHelper.Apply(e.Appearance, appStyle2);
            }
            else
                AppearanceHelper.Apply(e.Appearance, appHeader);
        }

        #region BaseInfoControl 成员
        /// <summary>
        /// 初始化字典控件
        /// </summary>
        /// <returns></returns>
        public override bool InitControl()
        {
            // Columns are generated from DictionaryInfo only on the first call; later calls return
            // true at once, so calling this repeatedly is harmless.
            if (ifHaveInitColumn)
                return true;
            else
            {
                DevGridUtil.InitGridView(this.gridView, typeof(DictionaryInfo));
                ifHaveInitColumn = true;
                return true;
            }
        }
        #endregion


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when disposing is true. The base
            // class handles the rest.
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
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
