/*
 * Shows, in a grid, the form instances of the current function for the chosen project, with a
 * project tree in the left split panel. InitForm asks for a department and builds the tree. Each
 * focus change in the tree sets Context.CurrPrjInfo and reloads through RefreshData, DoRefreshData
 * and Rebind into EditbindingSource. The IsCommit value of the focused row decides whether modify,
 * delete and print are offered. New, modify and delete go through an IAction form that PubUtil
 * creates from Context. On Shown, the visible toolbar items are copied into the grid's context
 * menu and matched back by Name, and Ctrl+Alt+F1 can add items that change the submit state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Csla;


using Jalvovia.Dlg;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jalvovia.Core.Interface;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.BaseBizForm
{
    public partial class CorpInstanceQueryListForm : BaseQueryListForm, IExport
    {
        public CorpInstanceQueryListForm()
        {
            InitializeComponent();
            // Save and Refresh are forced visible here, after InitializeComponent has created the
            // inherited toolbar items.
            this.btSave.Visibility = BarItemVisibility.Always;
            this.btReflesh.Visibility = BarItemVisibility.Always;
            DevGridAppUtil devAppUtil = new DevGridAppUtil();
            // A DevGridAppUtil instance draws the row indicator and the column headers of
            // gridView1.
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(devAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(devAppUtil.gridView_CustomDrawColumnHeader);
        }
        public const Int32 USER_REFRESHDATA = 0x500;
        /// <summary>
        /// A message whose Msg equals USER_REFRESHDATA reloads the grid and returns early, so
        /// base.DefWndProc never sees it. Every other message falls through to the base.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m) {
            switch (m.Msg) {
                case USER_REFRESHDATA:
                    RefreshData();
                    return;
            }
            base.DefWndProc(ref m);
        }
        private bool _IsShowSplit = true;
        public bool IsShowSplit
        {
            set
            {
                _IsShowSplit = value;
                // Setting this to false collapses Panel1, which hosts the project tree added in
                // InitForm.
                splitContainerControl1.Panel1Collapsed = !value;
            }
            get
            {
                return _IsShowSplit;
            }
        }
        public override  bool Preview()
        {
            // Cancelling the prompt skips printing but still returns true.
            if (System.Windows.Forms.MessageBox.Show("确定要打印当前选中表单吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Asterisk ) == DialogResult.OK)
            {
                // Int32.MinValue is the grid's invalid row handle, so with no focused row nothing
                // is printed.
                if (this.gridView1.FocusedRowHandle == Int32.MinValue) return false;

                int[] rows = this.gridView1.GetSelectedRows();
                // Each selected row with a non-empty Id gets its own BizPrint preview, built from
                // that Id and the current function's TransferId.
                for (int i = 0; i < rows.Length; i++)
                {
                    int selectedRowHandle = rows[i];
                    string id = (string)this.gridView1.GetRowCellValue(selectedRowHandle, "Id");
                    if (!string.IsNullOrEmpty(id))
                    {
                        BizPrint bz = new BizPrint(id, Context.CurrFunction.TransferId);

                        bz.Preview();
                    }
                }
            }
            return true;
        }
        public override bool CanPrint()
        {
            int isCommit = 0;
            bool isCommitBool = false;

            if (this.gridView1.RowCount > 0)
            {
                try
                {
                    // If the read throws, isCommit stays 0 and the row counts as not submitted.
                    isCommit = (int)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (Exception)
                {
                }
                isCommitBool = isCommit == 1 ? true : false;
            }

            // The report file is looked up by TransferId, for example TransferId "A1" gives
            // StartupPath\report\A1.Repx. Printing is allowed only when that file exists and the
            // focused row has IsCommit equal to 1.
            string reportFilePath = Application.StartupPath + @"\report\";
            reportFilePath = string.Concat(reportFilePath, Context.CurrFunction.TransferId, ".Repx");
            if (!System.IO.File.Exists(reportFilePath)) return false;

            return isCommitBool;
        }

        /// <summary>
        /// This runs once per display and copies every toolbar link in bar4 whose item is always
        /// visible into the grid's context menu. An existing menu is reused; otherwise a new one is
        /// attached to grid_Edit.
        /// </summary>
        protected virtual void CorpInstanceQueryListForm_Shown(object sender, EventArgs e)
        {
            ContextMenuStrip menu = null;
            if (this.grid_Edit.ContextMenuStrip != null)
                menu = this.grid_Edit.ContextMenuStrip;
            else
            {
                menu = new ContextMenuStrip();
                this.grid_Edit.ContextMenuStrip = menu;
            }
            menu.ImageList = (ImageList)barManager1.Images;

            foreach (LinkPersistInfo link in bar4.LinksPersistInfo)
            {
                if (link.Item.Visibility == BarItemVisibility.Always)
                {
                    System.Windows.Forms.ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = link.Item.Caption;
                    // The menu item takes the toolbar item's Name, which is the key that
                    // contextMenuStrip_Opening and menuItem_ItemClick use to find the toolbar item
                    // again.
                    item.Name = link.Item.Name;
                    item.ImageIndex = link.Item.ImageIndex;
                    item.Click += new EventHandler(menuItem_ItemClick);
                    menu.Items.AddRange(new ToolStripItem[] { item });
                }
            }
            // Enabled states are copied when the menu opens rather than here, because
            // SetActionState changes them as the focused row changes.
            menu.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip_Opening);

        }

        protected virtual void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // The operators are the non-short-circuit &, but the test still needs Ctrl, Alt and F1
            // together.
            if (e.Control & e.Alt & e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }
        private bool SuperPower = false;
        private ToolStripMenuItem menuItemSetUnsubmited;
        private ToolStripMenuItem menuItemSetSubmited;
        /// <summary>
        /// This adds two context-menu items that switch the focused form between unsubmitted (0)
        /// and submitted (1). Only a holder of the data-administrator role
        /// gets them. SuperPower makes it run at most once per form, so pressing Ctrl+Alt+F1 again
        /// adds no duplicate items.
        /// </summary>
        private void RegistSuperPower()
        {
            if (SuperPower) return;
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))//大超级系统管理员
            {
                SuperPower = true;
                ContextMenuStrip picMenu = this.grid_Edit.ContextMenuStrip;
                this.menuItemSetUnsubmited = new ToolStripMenuItem();
                this.menuItemSetSubmited = new ToolStripMenuItem();
                picMenu.Items.Add(this.menuItemSetUnsubmited);
                picMenu.Items.Add(this.menuItemSetSubmited);

                menuItemSetUnsubmited.Name = "menuItemShowID";
                menuItemSetUnsubmited.Size = new System.Drawing.Size(120, 22);
                menuItemSetUnsubmited.Text = "改为未提交状态";
                menuItemSetUnsubmited.Click += delegate(object msender, EventArgs me)
                {
                    // The Id is read from the focused row only, and command 0 is sent through the
                    // CSLA data portal. The selected-row array is not used.
                    int[] rows = this.gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != Int32.MinValue)
                    {
                        string id = (string)this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                        if (MessageBox.Show("确定要修改为未提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            UpdatePackDataStateCommand command = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(0, id));
                        }
                    }
                };

                menuItemSetSubmited.Name = "menuItemShowID";
                menuItemSetSubmited.Size = new System.Drawing.Size(120, 22);
                menuItemSetSubmited.Text = "改为提交状态";
                menuItemSetSubmited.Click += delegate(object msender, EventArgs me)
                {
                    int[] rows = this.gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != Int32.MinValue)
                    {
                        // This handler takes the Id from the row's InstanceItem object, not from
                        // the cell, and sends state 1.
                        InstanceItem Item = (InstanceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                        if (MessageBox.Show("确定要修改为提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            UpdatePackDataStateCommand command = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(1, Item.Id));
                        }
                    }
                };

            }
        }
        /// <summary>
        /// For each menu item, Enabled is copied from the first toolbar item with the same Name.
        /// Items with no match keep their current state.
        /// </summary>
        void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripMenuItem i in this.grid_Edit.ContextMenuStrip.Items)
            {
                foreach (LinkPersistInfo link in bar4.LinksPersistInfo)
                {
                    if (i.Name == (link.Item.Name))
                    {
                        i.Enabled = link.Item.Enabled;
                        break;
                    }
                }
            }
        }

        private void menuItem_ItemClick(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem ts = sender as ToolStripMenuItem;
            // The click is forwarded to the first toolbar item whose Name matches, so the menu and
            // the toolbar run the same handler.
            foreach (LinkPersistInfo link in bar4.LinksPersistInfo)
            {
                if (ts.Name == (link.Item.Name))
                {
                    link.Item.PerformClick();
                    break;
                }
            }
        }

        public override bool InitForm()
        {
            // If no department is chosen, no tree is built and no data is loaded, but the action
            // states are still refreshed and false is returned.
            bool ret = SelectDept();
            if(ret)
            {
                // The tree lists projects of Context.CurrDeptInfo, which SelectDept is expected to
                // have set just before.
                this.BuildingPrjControl = new Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = this.splitContainerControl1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;
                // With one project or none there is nothing to choose, so the tree panel is
                // collapsed.
                if (this.BuildingPrjControl.BizObject.Count <= 1)
                {
                    this.splitContainerControl1.Panel1Collapsed = true;
                }
                RefreshData();
            }
            this.SetActionState();
            return ret;
        }

        public override void ApplyEdit()
        {
            // The order matters: the open cell editor is closed, its value is posted to the row,
            // and then the binding source commits it into EditBizObject.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            EditbindingSource.EndEdit();
        }

        protected Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl BuildingPrjControl;

        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.BuildingPrjControl.Current != null)
            {
                // Context.CurrPrjInfo must be set before RefreshData, because DoRefreshData reads
                // the project Id from it.
                Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                RefreshData();
            }
            else
            {
                // With no project focused, the grid is cleared by binding it to an empty string.
                this.EditbindingSource.DataSource = "";
            }
        }
        AllInstanceModifyListBiz _EditBizObject = null;
        public AllInstanceModifyListBiz EditBizObject
        {
            get
            {
                // The list is created on first access, so the getter never returns null.
                if (_EditBizObject == null)
                    _EditBizObject = new AllInstanceModifyListBiz();
                return _EditBizObject;
            }
            set
            {
                _EditBizObject = value;
            }
        }
        public override void Rebind()
        {
            if (this.EditBizObject != null)
            {
                EditbindingSource.DataSource = EditBizObject;
            }
            else
                this.EditbindingSource.DataSource = "";
                // Despite the indentation, this runs after both branches.
                this.SetActionState();
        }
        public override bool RefreshData()
        {

            // The wait form is closed in finally, whether loading succeeds or throws.
            ThreadWaitForm tmpForm = ThreadWaitForm.GetInstance("正在加载数据...");
            try
            {
                // The result of DoRefreshData is ignored: true is returned whenever no exception
                // occurs, and any exception turns into false with no message.
                bool ret = DoRefreshData();
                Rebind();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (tmpForm != null) tmpForm.EndWaitForm();
            }

        }
        protected override bool DoRefreshData()
        {
            // The whole list is replaced by a fetch keyed on the current project Id and function
            // Id, so unsaved edits in the old list are dropped.
            EditBizObject = AllInstanceModifyListBiz.GetByPrjIdAndFunId(Context.CurrPrjInfo.Id, Context.CurrFunction.Id);
            return true;
        }
        /// <summary>
        /// Only an unsubmitted form, with exactly one row selected, can be modified. Every user
        /// also needs base.CanModify().
        /// </summary>
        public override bool CanModify()
        {
            bool isUnSubmit = false;
            if ((Csla.ApplicationContext.User.Identity as CIdentity).LoginId.Equals
                ("kfz", StringComparison.CurrentCultureIgnoreCase))//大超级系统管理员
            {
                isUnSubmit = IsUnSubmit() && base.CanModify();
            }
            else
            {
                isUnSubmit = IsUnSubmit() && base.CanModify();//不是超级管理员就根据权限判断
            }
            // Even when the focused row is unsubmitted, selecting two or more rows disables
            // modify.
            return isUnSubmit && this.gridView1.SelectedRowsCount == 1;
        }

        protected bool IsUnSubmit()
        {
            // The result is false when there are no rows, no IsCommit column, the read throws or
            // the value is null. It is true only when IsCommit is 0.
            bool isUnSubmit = false;
            //提交后无法修改
            if(this.gridView1.RowCount >0)
            {
                object isSubmit = null;
                if(this.gridView1.Columns.Contains(this.gridView1.Columns["IsCommit"]))
                {
                    try
                    {
                        isSubmit = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["IsCommit"]);
                    }
                    catch
                    { 
                    }
                }
                if(isSubmit != null)
                {
                    isUnSubmit = (int)isSubmit == 0 ? true : false;
                }
            }
            return isUnSubmit;
        }

        public override bool CanDel()
        {
            bool isUnSubmit = false;
            if (this.gridView1.RowCount > 0)
            {
                object isSubmit = null;
                try
                {
                    // A failed read leaves isSubmit null, which blocks delete.
                    isSubmit = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (Exception)
                {
                }
                if (isSubmit != null)
                {
                    isUnSubmit = (int)isSubmit == 0 ? true : false;
                }
            }
            // Delete needs base permission, IsCommit equal to 0 on the focused row and exactly one
            // selected row.
            return base.CanDel() && isUnSubmit != false && this.gridView1.SelectedRowsCount == 1;

        }

        public override bool CanOutput()
        {
            return true;
        }

        public override bool CanSave()
        {
            // Save depends on modify permission and unsaved changes in the list, not on the submit
            // state.
            return base.CanModify() && this.EditBizObject.IsDirty;
        }
        #region IExport 成员

        public bool Export()
        {
            // An empty path means the dialog was cancelled, and then nothing is written, yet true
            // is still returned.
            string path = PubUtil.ShowSaveFileDialog("Microsoft Excel Document"
               , "Microsoft Excel|*.xls");
            if (path != "")
                PubUtil.ExportTo(this.gridView1, new DevExpress.XtraExport.ExportXlsProvider(path));

            return true;
        }

        #endregion


        protected override bool DoDelete()
        {
            // CanDel is checked again here, so a call made while the button is stale cannot delete
            // a submitted or multi-selected row.
            if (CanDel())
            {
                IAction form = PubUtil.CreateReflectIActionForm(Context);
                string modelCodeId = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id");
                // The focused row's Id is handed to the IAction form, and the list is reloaded
                // afterwards so the deleted row disappears.
                form.Delete(modelCodeId);
                RefreshData();
                return true;
            }
            return false;
        }
        protected override bool DoFind()
        {
            return false;
        }

        protected override bool DoModify()
        {
            // No focused row returns false. An empty Id returns true without opening anything.
            if (this.gridView1.FocusedRowHandle == Int32.MinValue ) return false;



            string id = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Id");
            if(!string.IsNullOrEmpty( id))
            {
                IAction form = PubUtil.CreateReflectIActionForm(Context);
                if(CanModify())
                {
                    InstanceItem Item = (InstanceItem)gridView1.GetRow(this.gridView1.FocusedRowHandle);
                    // form.Modify is called on both branches, so the form opens whether CanModify
                    // holds or not. This list is passed as the second argument.
                    form.Modify(id, this);
                }
                else
                    form.Modify(id, this);
            }
            return true;
        }
        protected override bool DoNew()
        {
            if (this.CanNew())
            {
                IAction form = PubUtil.CreateReflectIActionForm(Context);
                if (form == null) return false;
                // New may dispose the form itself. ShowDialog is called only when it is still
                // alive, and the cast assumes the form derives from BaseForm.
                form.New();
                if (!((BaseForm.BaseForm)form).IsDisposed)
                    ((System.Windows.Forms.Form)form).ShowDialog(this);
                return true;
            }
            return false;
        }

        protected override bool DoSave()
        {
            try
            {
                // ApplyEdit runs first so that a value still in an open cell editor is part of the
                // save.
                ApplyEdit();
                // Save returns the saved list, and the field is replaced with it, so later IsDirty
                // checks read the new object.
                EditBizObject = EditBizObject.Save();
                return true;
            }
            catch (Exception e)
            {
                // The full exception text, stack included, is shown to the user, and false is
                // returned.
                System.Windows.Forms.MessageBox.Show(e.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            finally
            {

            }

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView grid = sender as GridView;//{ 蓝色表示未提交状态，红色表示审批退回状态，灰色表示已提交状态}
            System.Drawing.Rectangle bounds = e.Bounds;
            // Non-focused rows draw their own text in a color taken from IsCommit and set Handled.
            // The focused row is left to default drawing so its highlight shows.
            if (e.RowHandle != grid.FocusedRowHandle)
            {
                int lockUser = (int)grid.GetRowCellValue(e.RowHandle, "IsCommit");
                if (lockUser == 0)
                    e.Appearance.DrawString(e.Cache, e.DisplayText, bounds, System.Drawing.Brushes.Blue);
                else if (lockUser == 1)
                    e.Appearance.DrawString(e.Cache, e.DisplayText, bounds, System.Drawing.Brushes.Gray);
                else if (lockUser == -1)
                    e.Appearance.DrawString(e.Cache, e.DisplayText, bounds, System.Drawing.Brushes.Red);
                // Handled is set even when IsCommit is outside 0, 1 and -1, and then this handler
                // draws no text for that cell.
                e.Handled = true;
            }

        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits can make EditBizObject dirty, so the action states are refreshed to update
            // Save.
            if (this != null && this.ReadOnly == false)
            {
                ((ISetActionState)this).SetActionState();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // CanModify, CanDel and CanPrint all read the focused row, so the buttons must be
            // rechecked each time it moves.
            this.SetActionState();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click runs the same Modify action as the toolbar.
            this.Modify();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {

        }

    }
}
