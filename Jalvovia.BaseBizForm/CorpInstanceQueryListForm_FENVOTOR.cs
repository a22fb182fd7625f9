/*
 * Lists the form instances of the current function for one department or project in a DevExpress
 * grid and drives the toolbar actions on them: new, modify, delete, save, print preview, Excel
 * export and refresh. InitForm first settles the department through SelectDept, then RefreshData
 * loads an AllInstanceModifyListBiz into EditbindingSource through DoRefreshData and Rebind. Each
 * Can* method reads the focused row's IsCommit value, so the grid's focus and selection decide
 * which buttons are enabled, and SetActionState is re-run whenever focus or a cell changes. A
 * right-click menu is built from the toolbar when the form is shown, and Ctrl+Alt+F1 can add two
 * items that set the submit state directly.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.BaseBizForm {
    public partial class CorpInstanceQueryListForm_FENVOTOR : BaseQueryListForm, IExport {
        /// <summary>
        /// Message id handled by DefWndProc; `new` hides the base class constant of the same name,
        /// so code that sends this value to the form's handle makes it reload its data.
        /// </summary>
        public new const int USER_REFRESHDATA = 1280;        
        public CorpInstanceQueryListForm_FENVOTOR() {
            InitializeComponent();
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            DevGridAppUtil du = new DevGridAppUtil();// 添加背景色
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(du.gridView_CustomDrawRowIndicator);
            gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(du.gridView_CustomDrawColumnHeader);
        }
       
        /// <summary>
        /// Intercepts the custom refresh message before default processing, so the reload runs on
        /// the UI thread; every other message goes to the base handler unchanged.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m) {
            switch (m.Msg) {
                case USER_REFRESHDATA: //刷新所有数据
                    RefreshData();
                    break;
                default:
                    base.DefWndProc(ref m);//交给系统处理
                    break;
            }
        }

    
        #region IAction_QueryListForm 成员
        private bool _IsShowSplit = true;
        /// <summary>
        /// Setting false collapses the left panel of the split container so the grid fills the
        /// width; the backing field only records the last value set through this property.
        /// </summary>
        public bool IsShowSplit {
            get {
                return _IsShowSplit;
            }
            set {
                _IsShowSplit = value;
                this.splitContainerControl1.Panel1Collapsed = !value;
            }
        }

        /// <summary>
        /// Returns false only when the user confirms and no row is focused; if the user cancels, it
        /// still returns true.
        /// </summary>
        public override bool Preview() {
            if (MessageBox.Show("确定要打印当前选中表单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK) {
                if (gridView1.FocusedRowHandle == GridControl.InvalidRowHandle) {
                    return false;
                }
                // Each selected row gets its own BizPrint preview, keyed by the row's Id and the
                // current function's TransferId; rows with an empty or null Id are skipped.
                int[] ids = gridView1.GetSelectedRows();//打印多记录
                foreach (int id in ids)
                {
                    string instanceID = (string) gridView1.GetRowCellValue(id, "Id");
                    if ( !String.IsNullOrEmpty(instanceID)) {//组织
                        BizPrint bizPrint = new BizPrint(instanceID, Context.CurrFunction.TransferId);
                        bizPrint.Preview();
                    }
                }
            }                
            return true;
        }

        /// <summary>
        /// Printing needs both a committed focused row (IsCommit equal to 1) and a report file
        /// named after the function's TransferId, for example TransferId T gives
        /// StartupPath\report\T.Repx; with no rows, or when the value can't be read as an int,
        /// isCommit stays 0 and the result is false.
        /// </summary>
        public override bool CanPrint() {
            int isCommit = 0;
            bool operatorCommit = false;
            if ( gridView1.RowCount > 0) {
                try {
                    isCommit = (int) gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
                } catch (Exception) {
                }
                operatorCommit = (isCommit == 1) ? true : false;
            }
            //判断报表文件是否存在
            string filePath = Application.StartupPath + "\\report\\" + Context.CurrFunction.TransferId + ".Repx";
            if (!File.Exists(filePath)) {
                return false;
            }
            return operatorCommit;
        }          

        /// <summary>
        /// Mirrors every visible bar4 toolbar item as a context menu item on the grid, reusing an
        /// existing strip if there is one; the menu item's Name is copied from the bar item because
        /// the Opening and Click handlers below match on that name.
        /// </summary>
        protected virtual void CorpInstanceQueryListForm_Shown(object sender, EventArgs e) {
            ContextMenuStrip contextMenuStrip = null;
            if (grid_Edit.ContextMenuStrip != null) {
                contextMenuStrip = grid_Edit.ContextMenuStrip as ContextMenuStrip;
            } else {
                contextMenuStrip = new ContextMenuStrip();
                grid_Edit.ContextMenuStrip = contextMenuStrip;
            }
            // Sharing the bar manager's image list lets the bar item's ImageIndex be used
            // unchanged on the menu item.
            contextMenuStrip.ImageList = (ImageList)barManager1.Images;
            foreach (DevExpress.XtraBars.LinkPersistInfo pi in bar4.LinksPersistInfo) {
                if (pi.Item.Visibility == DevExpress.XtraBars.BarItemVisibility.Always) {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = pi.Item.Caption;
                    menuItem.Name = pi.Item.Name;
                    menuItem.ImageIndex = pi.Item.ImageIndex;
                    menuItem.Click += new EventHandler(menuItem_ItemClick);
                    contextMenuStrip.Items.AddRange(new ToolStripItem[]{menuItem});
                }
            }
            contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip_Opening);
        }

        /// <summary>
        /// Ctrl+Alt+F1 is the only key combination handled here; it depends on the context menu
        /// already having been created in the Shown handler.
        /// </summary>
        protected virtual void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e) {
            if (e.Control && e.Alt && e.KeyCode == Keys.F1){
                RegistSuperPower();
            }               
        }

        /// <summary>
        /// The two state-changing items are added once per form instance. Ctrl+Alt+F1 is ignored
        /// after that, and also for users without the 数据管理员 role.
        /// </summary>
        private void RegistSuperPower() {
            // SuperPower is set only after the role check passes, so a user without the role can
            // press the keys again with no effect.
            if (SuperPower)
                return;
            if (this.Context.CurrRoleInfos.ExistRole("数据管理员")) {
                SuperPower = true;
                ContextMenuStrip contextMenuStrip = grid_Edit.ContextMenuStrip as ContextMenuStrip;
                this.menuItemSetUnsubmited = new ToolStripMenuItem();
                this.menuItemSetSubmited = new ToolStripMenuItem();
                contextMenuStrip.Items.Add(this.menuItemSetUnsubmited);
                contextMenuStrip.Items.Add(this.menuItemSetSubmited);

                this.menuItemSetUnsubmited.Name = "menuItemShowID";
                this.menuItemSetUnsubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetUnsubmited.Text = "改为未提交状态";
                // Works on the focused row only and asks for confirmation with Cancel as the
                // default button; the grid is not reloaded here, so the new state appears after
                // the next RefreshData.
                this.menuItemSetUnsubmited.Click += new EventHandler((msender, me) => {
                    int[] ids = gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != GridControl.InvalidRowHandle) {
                        string instanceID = (String)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                        if (MessageBox.Show("确定要修改为未提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
                            UpdatePackDataStateCommand bizUpdateState = DataPortal.Execute(new UpdatePackDataStateCommand((int)POSubmitedState.NoSubmit, instanceID));
                        }
                    }
                });
                this.menuItemSetSubmited.Name = "menuItemShowID";
                this.menuItemSetSubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetSubmited.Text = "改为提交状态";
                // Unlike the handler above, this reads the Id from the bound row object, so it
                // relies on the focused row being an InstanceItem.
                this.menuItemSetSubmited.Click += new EventHandler((msender, me) => {
                    int[] ids = gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != GridControl.InvalidRowHandle) {
                        InstanceItem instanceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InstanceItem;
                        if (MessageBox.Show("确定要修改为提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
                            UpdatePackDataStateCommand bizUpdateState = DataPortal.Execute(new UpdatePackDataStateCommand((int)POSubmitedState.Submited, instanceItem.Id));
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Before the menu opens, each mirrored item copies the Enabled state of the toolbar item
        /// with the same Name, so the menu follows the same Can* rules as the toolbar.
        /// </summary>
        void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (ToolStripMenuItem item in grid_Edit.ContextMenuStrip.Items) {
                foreach (DevExpress.XtraBars.LinkPersistInfo pi in bar4.LinksPersistInfo) {
                    if (item.Name == pi.Item.Name) {
                        item.Enabled = pi.Item.Enabled;
                        break;
                    }
                }
            }
        }
       
        /// <summary>
        /// Forwards a menu click to the toolbar item with the same Name, so the menu and the
        /// toolbar run the same action code.
        /// </summary>
        void menuItem_ItemClick(object sender, EventArgs e) {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            foreach (DevExpress.XtraBars.LinkPersistInfo pi in bar4.LinksPersistInfo) {
                if (menuItem.Name == pi.Item.Name) {
                    pi.Item.PerformClick();
                    break;
                }
            }          
        }
        private ToolStripMenuItem menuItemSetUnsubmited;
        private ToolStripMenuItem menuItemSetSubmited;
        private bool SuperPower = false;
        /// <summary>
        /// On success the left panel is collapsed and data is loaded; on failure no data is loaded,
        /// but action states are still refreshed so the buttons match the empty grid.
        /// </summary>
        public override bool InitForm() {
            //部门，工程列表选择：
            bool result = SelectDept();
            if (result) {
                this.splitContainerControl1.Panel1Collapsed = true;
                RefreshData();
            }
            SetActionState();
            return result;
        }

        /// <summary>
        /// 处理部门选择，并返回是否允许继续操作，如果返回false则不继续操作。
        /// </summary>
        /// <returns></returns>
        protected override bool SelectDept() {
            // One department is taken without asking; several open a project selection dialog;
            // none shows a message and closes the form.
            if (this.Context == null) return false;
            if (this.Context.CurrDeptInfos.Count == 1) {
                this.Context.CurrDeptInfo = this.Context.CurrDeptInfos[0];
                return true;
            } else if (this.Context.CurrDeptInfos.Count > 1) {
                Jalvovia.Platform.PrjInfos_FENVOTOR prjInfos = new Jalvovia.Platform.PrjInfos_FENVOTOR();
                prjInfos = prjInfos.Get(this.Context.CurrDeptInfos);
                Jalvovia.Platform.PrjInfos_FENVOTOR prjInfo = prjInfos;
                Jalvovia.Dlg.SelectPrjForm_FENVOTOR dlg = new Jalvovia.Dlg.SelectPrjForm_FENVOTOR(new Jalvovia.Dlg.SelectPrjDlg.SelectPrjInfoCtrl_FENVOTOR(prjInfo));
                if (dlg.Execute()) {
                    // Only the first entry from the dialog is used: a non-null entry is copied
                    // into a new DeptInfo (Id, Name, Code) and stored both on the context and as
                    // the dialog's default, while a null entry closes the form.
                    foreach (Jalvovia.Platform.DeptInfo_FENVOTOR prj in (dlg.DataCtrl as Jalvovia.Dlg.SelectPrjDlg.SelectPrjInfoCtrl_FENVOTOR)) {
                        if (prj != null) {
                            Jalvovia.Platform.DeptInfo deptInfo_FENVOTOR = new Jalvovia.Platform.DeptInfo();
                            deptInfo_FENVOTOR.Id = prj.Id;
                            deptInfo_FENVOTOR.Name = prj.Name;
                            deptInfo_FENVOTOR.Code = prj.Code;
                            this.Context.CurrDeptInfo = deptInfo_FENVOTOR;
                            Jalvovia.Dlg.SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo = deptInfo_FENVOTOR;
                            dlg.Dispose();
                            return true;
                        } else {
                            dlg.Dispose();
                            this.Close();
                            return false;
                        }
                    }
                    // Reached only when the dialog returns no entries; the form stays open in this
                    // case.
                    return false;
                } else {
                    this.Close();
                    return false;
                }
            } else {
                MessageBox.Show("没有授权业务范围");
                this.Close();
                return false;
            }
        }
       
        #endregion

        /// <summary>
        /// 提交编辑状态.
        /// </summary>
        public override void ApplyEdit() {            
            // Order matters: CloseEditor commits the value of the open in-place cell editor,
            // UpdateCurrentRow pushes the row to the data source, and EndEdit commits the binding
            // source to the business object; skipping the first step can lose the value typed into
            // the open cell.
            this.gridView1.CloseEditor(); // 用新添加用于刷新数据-- 专门用于未知原因数据丢失。
            gridView1.UpdateCurrentRow();// 2009-08-29
            this.EditbindingSource.EndEdit();
        }

        private AllInstanceModifyListBiz _EditBizObject = null;
        /// <summary>
        /// The getter never returns null: the first read, or a read after null is assigned, creates
        /// a new empty list object.
        /// </summary>
        public AllInstanceModifyListBiz EditBizObject {
            get {
                if (_EditBizObject == null)
                    _EditBizObject = new AllInstanceModifyListBiz();
                return _EditBizObject;
            }
            set {
                _EditBizObject = value;
            }
        }

        /// <summary>
        /// 把业务对象绑定到 界面控件上. 主要绑定到 EditbindingSource.
        /// </summary>
        public override void Rebind() {
            // Points the binding source at the current business object so the grid shows it, then
            // recalculates which actions are enabled.
            if (EditBizObject != null) {
                this.EditbindingSource.DataSource = this.EditBizObject;
            } else
                this.EditbindingSource.DataSource = "";
            SetActionState();         
        }

        /// <summary>
        /// 刷新数据. 即从数据库查询数据.此过程带有等待窗口.
        /// </summary>
        public override bool RefreshData() {
            // The wait window is closed in finally, so it disappears whether loading succeeds or
            // throws; any exception is swallowed and reported only as a false result.
            Jalvovia.Dlg.ThreadWaitForm waitForm = Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据...");
            try {
                bool result = DoRefreshData();
                Rebind();
                return true;
            } catch (Exception) {
                return false;
            } finally {
                if (waitForm != null) {
                    waitForm.EndWaitForm();
                }
            }            
        }

        protected override bool DoRefreshData() {
            // Loads the list by the current project id and function id from the context, replacing
            // the bound object; Rebind must follow for the grid to show it.
            this.EditBizObject = AllInstanceModifyListBiz.GetByPrjIdAndFunId(this.Context.CurrPrjInfo.Id, this.Context.CurrFunction.Id);
            return true;
        }             

        #region BtnBarAction
        /// <summary>
        /// Modifying requires an unsubmitted focused row, the base permission, and exactly one
        /// selected row.
        /// </summary>
        public override bool CanModify() {
            bool operatorModify ;
            // This login gets the same base role check and unsubmitted-row rule as any other user.
            if (((Jalvovia.Platform.Security.CIdentity)Csla.ApplicationContext.User.Identity).LoginId.Equals("kfz", StringComparison.CurrentCultureIgnoreCase)) {//管理员号同样校验权限--2009-08-29
                operatorModify = IsUnSubmit() && base.CanModify();
            } else {
                operatorModify = IsUnSubmit() && base.CanModify();
            }
            return operatorModify && gridView1.SelectedRowsCount == 1;
        }

        /// <summary>
        /// Only an IsCommit value of exactly 0 counts as unsubmitted; no rows, a missing column, a
        /// failed read or a null value all give false.
        /// </summary>
        protected bool IsUnSubmit() {
            bool isUnSubmit = false;
            if (gridView1.RowCount > 0) {
                Object rowValue = null;
                if (gridView1.Columns.Contains(gridView1.Columns["IsCommit"])) {
                    try {
                        rowValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["IsCommit"]);
                    } catch {                    
                    }   
                }
                if (rowValue != null) {
                    isUnSubmit = ((int)rowValue == 0) ? true : false;

                }
            }
            return isUnSubmit;
        }

        /// <summary>
        /// Same unsubmitted test as IsUnSubmit but reading the cell by field name; deleting also
        /// needs the base permission and exactly one selected row.
        /// </summary>
        public override bool CanDel() {
            bool isUnSubmit = false;
            if (gridView1.RowCount > 0) {
                Object rowValue = null;
                try {
                    rowValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
                } catch (Exception) {
                }
                if (rowValue != null) {
                    isUnSubmit = ((int)rowValue == 0) ? true : false;
                }
            }
            return base.CanDel() && isUnSubmit && gridView1.SelectedRowsCount == 1;
        }
        
        public override bool CanOutput() {
            return true;
        }
        
        /// <summary>
        /// Saving is offered only when the user may modify and the loaded list has unsaved changes.
        /// </summary>
        public override bool CanSave() {
            return base.CanModify() && EditBizObject.IsDirty;
        }

        public bool Export() {
            // An empty file name means the save dialog was cancelled, and nothing is exported; the
            // method returns true either way.
            string fileName = Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
            if (fileName != "")
                Jalvovia.BaseForm.PubUtil.ExportTo(this.gridView1, new DevExpress.XtraExport.ExportXlsProvider(fileName));
            return true;
        }

        protected override bool DoDelete() {
            // CanDel is checked again here so a stale button state can't delete a submitted row;
            // the delete itself goes through the function's form created by reflection, and the
            // list is reloaded afterwards.
            if (CanDel()) {
                IAction pubDlg = Jalvovia.BaseForm.PubUtil.CreateReflectIActionForm(Context);
                String instanceId = (String)this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                pubDlg.Delete(instanceId);
                RefreshData();
                return true;
            }
            return false;
        }

        protected override bool DoFind() {
            return false;
        }

        protected override bool DoModify() {            
            if (gridView1.FocusedRowHandle == GridControl.InvalidRowHandle) {
                return false;
            }
            string instanceId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            if (!string.IsNullOrEmpty(instanceId)) {
                IAction pubDlg = Jalvovia.BaseForm.PubUtil.CreateReflectIActionForm(Context);                
                // Both branches make the same call; whether the record opens editable or read-only
                // is left to the opened form.
                if (CanModify()) {
                    //处理可编辑的情况，单据未提交.
                    InstanceItem currRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InstanceItem;
                    pubDlg.Modify(instanceId, this);
                } else {
                    //从数据库取数据只显示，单据已经提交.
                    pubDlg.Modify(instanceId, this);
                }                
            }            
            return true;
        }

        protected override bool DoNew() {
            if (this.CanNew()) {
                IAction pubDlg = Jalvovia.BaseForm.PubUtil.CreateReflectIActionForm(Context);
                if (pubDlg == null) {
                    return false;
                }
                // New may dispose the form, so it is shown modally only if it is still alive.
                pubDlg.New();
                if (!((BaseForm.BaseForm)pubDlg).IsDisposed) {
                    ((BaseForm.BaseForm)pubDlg).ShowDialog(this);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 此方法一般重载后使用
        /// </summary>
        /// <returns></returns>
        protected override bool DoSave() { 
            try {
                // Pending grid edits are pushed into the business object before saving; Save
                // returns the saved object, which replaces the old reference so later edits and
                // IsDirty refer to it.
                ApplyEdit();
                this.EditBizObject = EditBizObject.Save();
                return true;
            } catch(Exception e) {
                // The full exception text is shown and false returned, so a failed save leaves the
                // unsaved data in the grid.
                MessageBox.Show(e.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            } finally {
            }
        }

        #endregion 

        #region UI事件
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            GridView gv = sender as GridView;
            Rectangle r = e.Bounds;
            // The focused row keeps the grid's default drawing so the selection highlight stays
            // readable.
            if (e.RowHandle == gv.FocusedRowHandle) return; //当选择行时不处理
            // Text colour follows the submit state: 0 is blue, 1 is gray, -1 is red.
            int isCommit= (int)gv.GetRowCellValue(e.RowHandle, "IsCommit");
            if (isCommit == 0) {                
                Brush blue = Brushes.Blue;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, blue);
            } else if(isCommit==1) {                
                Brush brush = Brushes.Gray;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);            
            } else if (isCommit == -1) {
                Brush brush = Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
            }
            // Marking the event handled stops the grid from drawing the default text over the
            // coloured text.
            e.Handled = true;        
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // In read-only mode edits don't change the button state, so the recalculation is
            // skipped.
            if (this!=null && !this.ReadOnly) {
                this.SetActionState();
            }
        }

        /// <summary>
        /// Every Can* check depends on the focused row, so moving focus recalculates the toolbar
        /// and menu state.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            this.SetActionState();
        }
        /// <summary>
        /// Double-clicking a row runs the same modify action as the toolbar button.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e) {
            this.Modify();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e) {

        }
        #endregion        
    }
}
