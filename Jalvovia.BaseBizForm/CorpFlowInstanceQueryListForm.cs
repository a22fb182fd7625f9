/*
 * Lists the flow-instance records for the current project and function in a grid, and routes
 * toolbar actions against the focused row. InitForm picks a department and builds a project tree
 * in the left splitter panel. Choosing a tree node sets Context.CurrPrjInfo and runs RefreshData,
 * which fetches the list in DoRefreshData and binds it in Rebind. The Can* checks read the focused
 * row's IsCommit cell, where 0 means unsubmitted and 1 submitted, and SetActionState applies them
 * when focus or values change. On Shown, the toolbar's visible items are copied into the grid's
 * context menu, which forwards clicks to them and mirrors their Enabled state.
 */
namespace Jalvovia.BaseBizForm
{
    #region
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.IO;
    using System.ComponentModel;
    using System.Reflection;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;

    using Jalvovia.Dlg;
    using Jalvovia.Dlg.SelectPrjDlg;
    using Jalvovia.Platform;
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Csla;
    using Jalvovia.Platform.Security;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    #endregion

    public partial class CorpFlowInstanceQueryListForm : BaseQueryListForm, IExport
    {
        /// <summary>
        /// Message number handled in DefWndProc, so a posted message with this value makes the form
        /// reload. 0x0500 is 1280, above the Win32 WM_USER base of 0x0400 that starts the
        /// application-defined range.
        /// </summary>
        public const int USER_REFRESHDATA = 0x0500;

        /// <summary>
        /// Save and Refresh are forced visible so they also land in the context menu built in the
        /// Shown handler, which copies only items whose visibility is Always.
        /// </summary>
        public CorpFlowInstanceQueryListForm()
        {
            InitializeComponent();
            btSave.Visibility = BarItemVisibility.Always;
            this.btReflesh.Visibility = BarItemVisibility.Always;
            //增加自定义表格显示行号，居中，自动宽度的方法
            DevGridAppUtil appUtil = new DevGridAppUtil();
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(appUtil.gridView_CustomDrawRowIndicator);
            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(appUtil.gridView_CustomDrawColumnHeader);
        }

        /// <summary>
        /// USER_REFRESHDATA is consumed here and never reaches base processing; every other message
        /// falls through to the default handling.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case USER_REFRESHDATA:
                    RefreshData();
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Backing flag for IsShowSplit. InitForm collapses Panel1 directly without touching this
        /// flag, so the getter can report true while the panel is collapsed.
        /// </summary>
        private bool _IsShowSplit = true;

        public bool IsShowSplit
        {
            get
            {
                return _IsShowSplit;
            }
            set
            {
                // Showing the split means expanding Panel1, which hosts the project tree, so the
                // panel's collapsed state is the inverse of the flag.
                _IsShowSplit = value;
                splitContainerControl1.Panel1Collapsed = !value;
            }
        }

        #region IOperateBizForm 成员

        /// <summary>
        /// Returns true even when the user cancels. It returns false only when FocusedRowHandle is
        /// int.MinValue, the DevExpress invalid handle. Each selected row with a non-empty Id gets
        /// its own BizPrint preview, so three selected rows open three previews.
        /// </summary>
        public override bool Preview()//打印
        {
            if (MessageBox.Show("确定要打印当前选中表单吗？", "提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                if (gridView1.FocusedRowHandle == int.MinValue) return false;
                int[] rowHandles = gridView1.GetSelectedRows();
                for (int i = 0; i < rowHandles.Length; i++)
                {
                    int rowHandle = (int)rowHandles[i];
                    string guid = (string)gridView1.GetRowCellValue(rowHandle, "Id");
                    if (!string.IsNullOrEmpty(guid))
                    {
                        BizPrint pf = new BizPrint(guid, Context.CurrFunction.TransferId);
                        pf.Preview();
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// True only when a report template exists at StartupPath\report\&lt;TransferId&gt;.Repx
        /// and the focused row's IsCommit is 1. An empty grid, or a cell value that cannot be cast
        /// to int, leaves iscommit at 0 and so gives false.
        /// </summary>
        public override bool CanPrint()
        {
            int iscommit = 0;
            bool IsCommit = false;

            if (gridView1.RowCount > 0)
            {
                try
                {
                    iscommit =
                        (int)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (Exception)
                {
                }
                IsCommit = iscommit == 1 ? true : false;
            }
            string file = Application.StartupPath + @"\report\" + Context.CurrFunction.TransferId + ".Repx";
            return !File.Exists(file) ? false : IsCommit;
        }
        #endregion

        /// <summary>
        /// The menu item Name is copied from the bar item because menuItem_ItemClick and
        /// contextMenuStrip_Opening use it to find the matching bar item. Image indexes refer to
        /// barManager1.Images, which is why that list becomes the menu's ImageList.
        /// </summary>
        protected virtual void CorpInstanceQueryListForm_Shown(object sender, EventArgs e)
        {
            ContextMenuStrip contMenu = null;
            if (grid_Edit.ContextMenuStrip != null)
                contMenu = grid_Edit.ContextMenuStrip;
            else
            {
                contMenu = new ContextMenuStrip();
                grid_Edit.ContextMenuStrip = contMenu;
            }
            contMenu.ImageList = barManager1.Images as ImageList;
            System.Windows.Forms.ToolStripMenuItem tsm;
            foreach (LinkPersistInfo item in bar4.LinksPersistInfo)
            {
                // Only toolbar items with visibility Always are mirrored, so hidden or conditional
                // buttons get no menu entry.
                if (item.Item.Visibility != BarItemVisibility.Always) continue;
                tsm = new System.Windows.Forms.ToolStripMenuItem();
                tsm.Text = item.Item.Caption;
                tsm.Name = item.Item.Name;
                tsm.ImageIndex = item.Item.ImageIndex;
                tsm.Click += menuItem_ItemClick;
                contMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsm });
            }
            contMenu.Opening += contextMenuStrip_Opening;
        }

        protected virtual void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // All three keys are required. Ctrl+F1 or Alt+F1 alone does nothing.
            if (e.Control == true && e.Alt == true && e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        private bool SuperPower = false;

        /// <summary>
        /// Relies on grid_Edit.ContextMenuStrip having been created by the Shown handler, since the
        /// new items are added to that menu.
        /// </summary>
        private void RegistSuperPower()
        {
            if (SuperPower) return;
            // The extra menu items are added only for users holding the 数据管理员 role. The
            // SuperPower flag stops a second Ctrl+Alt+F1 from adding the items again.
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                SuperPower = true;
                ContextMenuStrip contMenu = grid_Edit.ContextMenuStrip;
                menuItemSetUnsubmited = new System.Windows.Forms.ToolStripMenuItem();
                menuItemSetSubmited = new System.Windows.Forms.ToolStripMenuItem();

                contMenu.Items.Add(menuItemSetUnsubmited);
                contMenu.Items.Add(menuItemSetSubmited);
                this.menuItemSetUnsubmited.Name = "menuItemShowID";
                this.menuItemSetUnsubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetUnsubmited.Text = "改为未提交状态";
                // Sends state 0 for the focused row's Id cell. The grid is not reloaded here, so
                // the new state shows only after the next RefreshData.
                this.menuItemSetUnsubmited.Click += (msender, me) =>
                               {
                                   int[] rowHandles = gridView1.GetSelectedRows();
                                   if (gridView1.FocusedRowHandle == int.MinValue) return;
                                   string guid = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                                   // Button2 is the default button, so pressing Enter cancels
                                   // instead of changing the state.
                                   if (MessageBox.Show("确定要修改为未提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                                   {
                                       UpdatePackDataStateCommand q = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(0, guid));
                                   }
                               };
                this.menuItemSetSubmited.Name = "menuItemShowID";
                this.menuItemSetSubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetSubmited.Text = "改为提交状态";
                // Sends state 1 and takes the Id from the focused row's bound object, cast to
                // InstanceItem, instead of from the Id cell.
                this.menuItemSetSubmited.Click += (msender, me) =>
                                                      {
                                                          int[] rowHandles = gridView1.GetSelectedRows();
                                                          if (gridView1.FocusedRowHandle == int.MinValue) return;
                                                          InstanceItem instance = (InstanceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                                                          if (MessageBox.Show("确定要修改为提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                                                          {
                                                              UpdatePackDataStateCommand q = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(1, instance.Id));
                                                          }
                                                      };
            }
        }




        /// <summary>
        /// Runs each time the menu opens, so each mirrored item takes the Enabled state that
        /// SetActionState last gave its bar item. Items whose Name matches no bar item keep their
        /// current state.
        /// </summary>
        void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (System.Windows.Forms.ToolStripMenuItem tsm in grid_Edit.ContextMenuStrip.Items)
            {
                foreach (LinkPersistInfo item in bar4.LinksPersistInfo)
                {
                    if (tsm.Name == item.Item.Name)
                    {
                        tsm.Enabled = item.Item.Enabled;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the bar item with the same Name and runs its click, so a menu choice takes
        /// exactly the same path as the toolbar button.
        /// </summary>
        void menuItem_ItemClick(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem tsm = sender as System.Windows.Forms.ToolStripMenuItem;
            foreach (LinkPersistInfo item in bar4.LinksPersistInfo)
            {
                if (tsm.Name == item.Item.Name)
                {
                    item.Item.PerformClick();
                    break;
                }
            }
        }
        #region 操作处理

        /// <summary>
        /// Everything after SelectDept depends on a department being chosen; without one the grid
        /// stays unloaded. SetActionState runs either way so the buttons reflect the current state.
        /// </summary>
        public override bool InitForm()
        {
            bool result = SelectDept();
            if (result)
            {
                //指定了机构
                BuildingPrjControl = new Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                // The handler is attached before the tree is parented, so node changes from then
                // on drive RefreshData through BuildingPrjFocusedNodeChanged.
                BuildingPrjControl.OnTreeFocusedNodeChanged += BuildingPrjFocusedNodeChanged;
                BuildingPrjControl.Parent = splitContainerControl1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;

                // With at most one project there is nothing to pick, so the tree panel is hidden.
                // For example, a count of 1 collapses it and a count of 2 keeps it shown.
                if (BuildingPrjControl.BizObject.Count <= 1)
                {
                    splitContainerControl1.Panel1Collapsed = true;
                }

                RefreshData();
            }
            SetActionState();
            return result;
        }

        /// <summary>
        /// Order matters: the open cell editor writes its value to the row, the row is committed to
        /// the list, and then the binding source ends its edit. DoSave calls this before saving so
        /// a cell still being typed in is included.
        /// </summary>
        public override void ApplyEdit()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            EditbindingSource.EndEdit();
        }
        /// <summary>
        /// A null Current, for example a node that is not a project, clears the grid by binding an
        /// empty string rather than leaving the previous project's rows shown.
        /// </summary>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            //如果选定的是类型
            if (this.BuildingPrjControl.Current != null)
            {
                // DoRefreshData reads Context.CurrPrjInfo, so it must be set before RefreshData
                // runs.
                Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                RefreshData();
            }
            else
            {
                EditbindingSource.DataSource = "";
            }
        }

        protected SelectBuildingPrjControl BuildingPrjControl;

        AllInstanceModifyListBizEx _EditBizObject;
        /// <summary>
        /// The getter replaces a null list with a new empty one, so CanSave and Rebind always
        /// receive an object through this property.
        /// </summary>
        public AllInstanceModifyListBizEx EditBizObject
        {
            get
            {
                if (_EditBizObject == null) _EditBizObject = new AllInstanceModifyListBizEx();
                return _EditBizObject;
            }
            set
            {
                _EditBizObject = value;
            }
        }
        /// <summary>
        /// 根据当前数据刷新控件
        /// </summary>
        public override void Rebind()
        {
            if (EditBizObject != null)
            {
                EditbindingSource.DataSource = EditBizObject;
            }
            else EditbindingSource.DataSource = "";
            SetActionState();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <returns></returns>

        public override bool RefreshData()
        {
            // The wait dialog is closed in finally whether loading succeeds or throws. Exceptions
            // are swallowed and reported only by returning false, and the result of DoRefreshData
            // is not used.
            ThreadWaitForm dlg = ThreadWaitForm.GetInstance("正在加载数据...");
            try
            {
                bool result = DoRefreshData();
                // Rebind rebinds the grid to the freshly fetched list and recomputes the action
                // states.
                Rebind();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dlg != null) dlg.EndWaitForm();
            }

        }
        /// <summary>
        /// Replaces the list with a fetch keyed on the current project Id and function Id, so
        /// Context.CurrPrjInfo must already be set.
        /// </summary>
        protected override bool DoRefreshData()
        {
            EditBizObject = AllInstanceModifyListBizEx.GetByPrjIdAndFunId(Context.CurrPrjInfo.Id, Context.CurrFunction.Id);
            return true;
        }

        #endregion


        #region IOperateBizForm 成员

        public override bool CanModify()
        {
            bool result;
            // The login "kfz" and everyone else need an unsubmitted row and base.CanModify.
            // Editing is allowed only with exactly one row selected.
            if ((Csla.ApplicationContext.User.Identity as Jalvovia.Platform.Security.CIdentity
                 ).LoginId.Equals("kfz", StringComparison.CurrentCultureIgnoreCase))
            { result = IsUnSubmit() && base.CanModify(); }
            else { result = IsUnSubmit() && base.CanModify(); }

            // Both the unsubmitted check and the single-selection rule must hold. For example, two
            // selected rows disable editing even when the focused row is unsubmitted.
            return result && gridView1.SelectedRowsCount == 1;
        }
        /// <summary>
        /// True only when the grid has rows, a column bound to field IsCommit exists, and the
        /// focused row's value is 0. A value of 1 or -1, or a failed read, gives false.
        /// </summary>
        protected bool IsUnSubmit()
        {
            bool result = false;
            if (gridView1.RowCount > 0)
            {
                object cellObj = null;
                // Columns["IsCommit"] is looked up by field name, which matches the column named
                // IsCommited. A missing column yields null, which Contains rejects.
                if (gridView1.Columns.Contains(gridView1.Columns["IsCommit"]))
                {
                    try
                    {
                        cellObj =
                          gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["IsCommit"]);
                    }
                    catch
                    {

                    }
                }

                if (cellObj != null)
                {
                    result = ((int)cellObj == 0 ? true : false);

                }
            }
            return result;
        }
        /// <summary>
        /// Same unsubmitted test as IsUnSubmit, without the column check, combined with the base
        /// delete right and exactly one selected row.
        /// </summary>
        public override bool CanDel()
        {
            bool result = false;
            if (gridView1.RowCount > 0)
            {
                object cell = null;
                try
                {
                    cell =
                          gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (Exception)
                {
                }
                if (cell != null)
                {
                    result = ((int)cell == 0 ? true : false);
                }
            }
            return base.CanDel() && result && gridView1.SelectedRowsCount == 1;
        }
        public override bool CanOutput()
        {
            return true;
        }
        public override bool CanSave()
        {
            // Saving needs the base modify right and unsaved changes in the list. Cell edits make
            // the list dirty, and gridView1_CellValueChanged re-evaluates this.
            return base.CanModify() && EditBizObject.IsDirty;
        }

        // 导出Excel的事件方法，将显示的列,调用此方法可以把发现检查的数据导致excel中
        public bool Export()
        {
            // An empty filename skips the export. The method returns true in both cases.
            string filename = PubUtil.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
            if (filename != "") PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(filename));
            return true;
        }

        /// <summary>
        /// CanDel is checked again because DoDelete can be reached when the button state is stale.
        /// The delete goes through the reflected action form, keyed by the focused row's Id, and
        /// the list is then reloaded.
        /// </summary>
        protected override bool DoDelete()
        {
            if (CanDel())
            {
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                string guid = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");

                action.Delete(guid);
                RefreshData();
                return true;
            }
            return false;
        }

        protected override bool DoFind()
        {
            return false;
        }

        /// <summary>
        /// Both branches open the row through action.Modify, but only the editable branch reloads
        /// afterwards. The method returns false only for an invalid focused handle; an empty Id
        /// still returns true without opening anything.
        /// </summary>
        protected override bool DoModify()
        {
            if (gridView1.FocusedRowHandle == int.MinValue) return false;
            string guid = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            if (!string.IsNullOrEmpty(guid))
            {
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                //如果允许编辑，则打开为编辑模式
                if (CanModify())
                {
                    InstanceFlowItem ss = (InstanceFlowItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                    action.Modify(guid, this);
                    RefreshData();
                }
                else
                    action.Modify(guid, this);
            }
            return true;
        }


        //如果用户权限没问题，允许新建，则按新建可用，否则不可用
        protected override bool DoNew()
        {
            // The action form is created by reflection from the current Context. It is shown
            // modally only if New did not already dispose it, and the list is reloaded afterwards
            // in either case.
            if (this.CanNew())
            {
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                if (action == null) return false;
                action.New();
                if (!((BaseForm)action).IsDisposed)
                    ((BaseForm)action).ShowDialog(this);
                RefreshData();
                return true;
            }
            return false;
        }

        protected override bool DoSave()
        {
            try
            {
                // ApplyEdit runs first so a value still held in a cell editor reaches the list
                // before Save.
                ApplyEdit();
                // Save returns the saved object, which replaces the held list. Errors are shown in
                // full with ex.ToString and reported as false.
                EditBizObject = EditBizObject.Save();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
            }
        }
        #endregion


        #region Events
        /// <summary>
        /// The focused row is left to the default drawing. Other rows draw their text blue for
        /// IsCommit 0, gray for 1 and red for -1, and setting Handled stops the grid from drawing
        /// the cell text again.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView currentGridView = sender as GridView;
            System.Drawing.Rectangle r = e.Bounds;
            // 选中状态
            if (e.RowHandle == currentGridView.FocusedRowHandle)
                return;

            int commited = (int)currentGridView.GetRowCellValue(e.RowHandle, "IsCommit");

            if (commited == 0) // 未提交状态
            {
                System.Drawing.Brush b = System.Drawing.Brushes.Blue;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, b);
            }

            if (commited == 1) // 提交状态
            {
                System.Drawing.Brush b = System.Drawing.Brushes.Gray;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, b);
            }

            if (commited == -1) // 退回状态
            {
                System.Drawing.Brush b = System.Drawing.Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, b);
            }
            e.Handled = true;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Action states are recomputed after each edit so Save becomes available once the list
            // is dirty.
            if (this != null && !this.ReadOnly)
            {
                SetActionState();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Reloads after Modify returns, so changes made in the opened form appear in the grid.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Modify();
            RefreshData();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a separate context whose LinkFile URL carries the row's OperateFlowGUID as
        /// InstanceID. It then loads the form class named in the context from the assembly in
        /// DllName and shows it inside the MDI parent. Any failure along the way is caught and
        /// shown as a message.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A null OperateFlowGUID cell is treated as empty, so nothing is opened.
            if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OperateFlowGUID")).Trim() != "")
            {
                try
                {
                    Jalvovia.Platform.MyContext newContext = new MyContext();
                    newContext.CurrFunction = new Function();
                    newContext.CurrDeptInfos = DeptInfosManager.GetSelectDeptInfos("ECB0367A-E633-4F65-9FF4-F90B12CF64D2");


                    newContext.CurrFunction.Id = "BA8BA60C-A9A8-4271-9286-C9EAAB1DC8F0";

                    newContext.CurrFunction.DllName = "FishWeb.exe";//加载
                    newContext.CurrFunction.ClassName = "MilaLor.FormMain";
                    newContext.CurrFunction.LinkFile = "WebWorkFlow/Common/ShowFlowDealInfoFrame.aspx?InstanceID=" + (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OperateFlowGUID")).ToString();
                    newContext.CurrFunction.Wbs = "0102006001";
                    newContext.CurrFunction.Pwbs = "0102006";
                    newContext.CurrFunction.Name = "流程审批信息查看";

                    newContext.CurrPrjInfo = new DeptInfo();
                    newContext.CurrPrjInfo.Id = "ECB0367A-E633-4F65-9FF4-F90B12CF64D2";

                    //设定当前环境Context.CurrFunction.DllName
                    if (newContext.CurrFunction.ClassName != null)
                    {
                        //设定当前工作目录
                        Environment.CurrentDirectory = Application.StartupPath;
                        Assembly ass = Assembly.LoadFrom(newContext.CurrFunction.DllName);
                        BaseForm frm = null;
                        // An already registered instance of this form class is reused and
                        // re-activated with the new context instead of creating a second one.
                        if (newContext.CurrFunction.ClassName == "MilaLor.FormMain")
                        {
                            frm = BizFormManager.GetBizForm("MilaLor.FormMain");
                            if (frm != null)
                            {
                                frm.Context = newContext;
                                frm.Activate();

                            }
                        }
                        Type type = ass.GetType(newContext.CurrFunction.ClassName);
                        if (frm == null)
                        {
                            try
                            {
                                frm = (BaseForm)Activator.CreateInstance(type);
                            }
                            catch (Exception ex)
                            {

                                throw;
                            }
                        }

                        // Registering under the class name lets the next click find this instance
                        // through GetBizForm.
                        if (newContext.CurrFunction.ClassName == "MilaLor.FormMain") BizFormManager.AddBizForm("MilaLor.FormMain", frm);


                        frm.Context = newContext;
                        // The MDI parent is taken from the parent form's own parent. If either is
                        // null, the exception is caught below and shown as a message.
                        frm.MdiParent = this.ParentForm.ParentForm;
                        frm.FormCaption = "流程审批信息查看";
                        // The form is shown only when both InitForm and InitData succeed;
                        // otherwise it stays created but hidden.
                        if (frm.InitForm() && frm.InitData())
                        {
                            frm.Show();
                            frm.BringToFront();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// The designer makes this editor read-only; a double-click lifts that, so the cell becomes
        /// editable from then on.
        /// </summary>
        private void repositoryItemButtonEdit1_DoubleClick(object sender, EventArgs e)
        {
            repositoryItemButtonEdit1.ReadOnly = false;
        }


        #endregion


    }
}
