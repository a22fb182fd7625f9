/*
 * Lists form instances for the current function in a paged, searchable grid, optionally filtered
 * by the project chosen in a left-hand tree, and runs toolbar actions against the focused row.
 * InitForm adds the undo button to bar4, picks a department, builds the project tree and loads the
 * first page. The Shown handler then copies the visible bar4 items into the grid's context menu.
 * DoRefreshData fetches one page from the pager and search box, stores it in EditBizObject, and
 * Rebind binds it and recomputes action states. Modify, delete and undo follow the focused row's
 * IsCommit value, and a key chord opens extra state actions to holders of one role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.Pagination;
using DevExpress.XtraExport;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// Implements IExport through Export. The IAction overrides decide which toolbar actions are
    /// enabled and what they do.
    /// </summary>
    public class PageCorpFlowInstanceQueryListForm : BaseQueryListForm, IExport
    {
        /// <summary>
        /// Created in InitForm rather than the designer. SetActionState sets its Enabled from
        /// CanReDo, and only InitForm and RegistSuperPower change its visibility.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem btnRedo;
        /// <summary>
        /// Stays null until RegistSuperPower passes the role check.
        /// </summary>
        private ToolStripMenuItem menuItemSetUnsubmited;
        /// <summary>
        /// Stays null until RegistSuperPower passes the role check.
        /// </summary>
        private ToolStripMenuItem menuItemSetSubmited;
        /// <summary>
        /// Holds the last value given to IsShowSplit; it defaults to true, and only the setter
        /// applies it to the panel.
        /// </summary>
        private bool _IsShowSplit = true;
        /// <summary>
        /// Read by InitForm, DoRefreshData and Export on each call. The default of true means a
        /// department and a project are needed.
        /// </summary>
        private bool _IsHasPrj = true;
        /// <summary>
        /// Set to true once RegistSuperPower succeeds and never reset, so the extra menu items are
        /// added at most once per form.
        /// </summary>
        private bool SuperPower = false;
        /// <summary>
        /// Created in InitForm only when IsHasPrj is true; otherwise it stays null.
        /// </summary>
        protected SelectBuildingPrjControl BuildingPrjControl;

        #region 构造函数

        /// <summary>
        /// Makes Save and Refresh always visible and hooks the pager and attachment-link events in
        /// code. The other grid and form events are wired in InitializeComponent.
        /// </summary>
        public PageCorpFlowInstanceQueryListForm()
        {
            InitializeComponent();
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            DevGridAppUtil tDevGridApp = new DevGridAppUtil();// 为DevGrid添加特殊属性
            // Both draw handlers come from one helper instance, which the grid keeps alive through
            // these delegates.
            gridView1.CustomDrawRowIndicator += tDevGridApp.gridView_CustomDrawRowIndicator;
            gridView1.CustomDrawColumnHeader += tDevGridApp.gridView_CustomDrawColumnHeader;
            // A page change reloads from the server; rows are not paged locally.
            paginationCtrl1.PageIndexChanged += paginationCtrl1_PageIndexChanged;
            repositoryItemHyperLinkEdit2.Click += repositoryItemHyperLinkEdit2_Click;
        }
        #endregion

        #region "附件"链接预览
        /// <summary>
        /// Opens a read-only attachment list for the focused row, keyed by its Id.
        /// </summary>
        void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // Int32.MinValue is the grid's invalid row handle, meaning no row is focused. The same
            // check guards the other row actions.
            if (gridView1.FocusedRowHandle == Int32.MinValue)
                return;

            // The row Id is the key for both attachment list types.
            string id = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            string sheetKey = id;
            // Only clicks in the "HasAttach" column open the viewer. The AttachFileSaveAsFile app
            // setting chooses the viewer type; only "true", in any case, picks FilesFormEx. Both
            // viewers are read-only here.
            if (gridView1.FocusedColumn.FieldName == "HasAttach")
            {
                string asFile = System.Configuration.ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                if (!string.IsNullOrEmpty(asFile)
                    && asFile.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                {
                    FilesFormEx dlg = new FilesFormEx(AttachFilesListEx.Get(sheetKey));
                    FilesFormEx.AdjustDropDownForm(dlg, null);
                    dlg.Context = this.Context;
                    dlg.ReadOnly = true;
                    dlg.ShowDialog(this);
                }
                else
                {
                    FilesForm dlg = new FilesForm(AttachFilesList.Get(sheetKey));
                    FilesForm.AdjustDropDownForm(dlg, null);
                    dlg.Context = this.Context;
                    dlg.ReadOnly = true;
                    dlg.ShowDialog(this);
                }
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Reloads the page now selected in the pager and keeps the current search text and
        /// project.
        /// </summary>
        private void paginationCtrl1_PageIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The glyph button on the quick-search box. Its text is sent as QueryStr by DoRefreshData.
        /// </summary>
        private void btnFind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Resets to page 1 before querying, because a new filter can leave fewer pages than
            // the current index.
            paginationCtrl1.PageIndex = 1;
            RefreshData();
        }

        private void btnFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so Enter in the search box acts like its button.
            if (e.KeyChar == '\r')
            {
                paginationCtrl1.PageIndex = 1;
                RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// Setting this to false collapses the left project panel. InitForm may still collapse it
        /// regardless of this value.
        /// </summary>
        public bool IsShowSplit
        {
            get { return _IsShowSplit; }
            set
            {
                _IsShowSplit = value;
                // Panel1 holds the project tree, so true shows the tree and false hides it at
                // once.
                splitContainerControl1.Panel1Collapsed = !value;
            }
        }
        /// <summary>
        /// When false, no department or project is chosen, the tree is not built, and queries use
        /// an empty PrjId.
        /// </summary>
        public bool IsHasPrj
        {
            get { return _IsHasPrj; }
            // Set this before InitForm so it affects whether the tree is built. DoRefreshData and
            // Export read it on every call.
            set { _IsHasPrj = value; }
        }

        #region IAction 成员

        /// <summary>
        /// Confirms once, then prints every selected row in turn. Rows with an empty Id are
        /// skipped. It returns true even if the user cancels.
        /// </summary>
        public override bool Preview()
        {
            if (MessageBox.Show("确定要打印当前选中表单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // When no row is focused, the method returns false even though the user confirmed.
                if (gridView1.FocusedRowHandle == Int32.MinValue) return false;
                // Printing follows the whole selection, not just the focused row. Each selected
                // row gets its own BizPrint with the function's TransferId.
                int[] aRows = gridView1.GetSelectedRows();
                int rowHandle;
                string id;
                for (int i = 0; i < aRows.Length; i++)
                {
                    rowHandle = aRows[i];
                    id = (string)gridView1.GetRowCellValue(rowHandle, "Id");
                    if (!string.IsNullOrEmpty(id))
                    {
                        BizPrint tr = new BizPrint(id, Context.CurrFunction.TransferId);
                        tr.Preview();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Printing is allowed only when a report layout named after the current function's
        /// TransferId exists under report\ in the startup folder.
        /// </summary>
        public override bool CanPrint()
        {
            // This is the same TransferId that Preview passes to BizPrint.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\report\\" + this.Context.CurrFunction.TransferId + ".Repx";
            return System.IO.File.Exists(fileName);
        }

        #endregion

        /// <summary>
        /// Builds the grid context menu from the toolbar. It runs on Shown, after InitForm has
        /// inserted btnRedo, but btnRedo is hidden then, so it is not copied here. Each menu item
        /// takes the Name of its bar item, which is how the Opening and Click handlers pair them
        /// again.
        /// </summary>
        protected virtual void CorpInstanceQueryListForm_Shown(object sender, EventArgs e)
        {
            // An existing grid menu is reused, so its items are kept and the toolbar items are
            // added after them.
            ContextMenuStrip contextMenuStrip;
            if (grid_Edit.ContextMenuStrip != null)
                contextMenuStrip = grid_Edit.ContextMenuStrip;
            else
            {
                contextMenuStrip = new ContextMenuStrip();
                grid_Edit.ContextMenuStrip = contextMenuStrip;
            }
            // The bar manager's image list is shared so each menu item can reuse its bar item's
            // ImageIndex.
            contextMenuStrip.ImageList = this.barManager1.Images as ImageList;
            // Items are added in bar4 link order, so the menu order matches the toolbar. Items
            // hidden at this moment are left out and are not added later.
            foreach (DevExpress.XtraBars.LinkPersistInfo link in bar4.LinksPersistInfo)
            {
                if (link.Item.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = link.Item.Caption;
                    menuItem.Name = link.Item.Name;
                    menuItem.ImageIndex = link.Item.ImageIndex;
                    // All copied items share one click handler, which finds the bar item again by
                    // Name.
                    menuItem.Click += menuItem_ItemClick;
                    contextMenuStrip.Items.AddRange(new ToolStripItem[] { menuItem });
                }
            }
            // Enabled states are copied on every opening, not once, because SetActionState changes
            // the bar items as the focused row changes.
            contextMenuStrip.Opening += contextMenuStrip_Opening;
        }

        /// <summary>
        /// Only the Ctrl+Alt+F1 chord reaches RegistSuperPower; other keys are ignored.
        /// </summary>
        private void CorpInstanceQueryListForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        /// <summary>
        /// Runs on Ctrl+Alt+F1. It shows btnRedo and adds two state-change menu items, but only for
        /// holders of the 数据管理员 role. The SuperPower flag keeps a second press from adding the
        /// menu items twice. This must run after Shown, because it adds to grid_Edit.ContextMenuStrip,
        /// which Shown creates when none exists.
        /// </summary>
        private void RegistSuperPower()
        {
            if (SuperPower) //已经注册过权限，则不需重新注册
                return;
            // ExistRole checks the role list held by the current context.
            if (this.Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                SuperPower = true;

                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                ContextMenuStrip contextMenuStrip = grid_Edit.ContextMenuStrip;
                menuItemSetUnsubmited = new System.Windows.Forms.ToolStripMenuItem();
                menuItemSetSubmited = new System.Windows.Forms.ToolStripMenuItem();
                contextMenuStrip.Items.Add(menuItemSetUnsubmited);
                contextMenuStrip.Items.Add(menuItemSetSubmited);
                // 
                // menuItemSetUnsubmited
                // 
                this.menuItemSetUnsubmited.Name = "menuItemShowID";
                this.menuItemSetUnsubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetUnsubmited.Text = "改为未提交状态";
                this.menuItemSetUnsubmited.Click += (msender, me) =>
                {
                    int[] aRows = gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != Int32.MinValue)
                    {
                        string rowID = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                        // MessageBoxDefaultButton.Button2 makes Cancel the default, so an
                        // accidental Enter changes nothing.
                        if (MessageBox.Show("确定要修改为未提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            // State 0 is passed here and in DoReDoSubmit. State 1 is passed by
                            // menuItemSetSubmited. Only the focused row is changed, not every
                            // selected row.
                            UpdatePackDataStateCommand cmd = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(0, rowID));
                        }
                    }
                };
                // 
                // menuItemSetSubmited
                // 
                this.menuItemSetSubmited.Name = "menuItemShowID";
                this.menuItemSetSubmited.Size = new System.Drawing.Size(120, 22);
                this.menuItemSetSubmited.Text = "改为提交状态";
                this.menuItemSetSubmited.Click += (msender, me) =>
                {
                    int[] aRows = gridView1.GetSelectedRows();
                    if (gridView1.FocusedRowHandle != Int32.MinValue)
                    {
                        // The focused row is cast to InstanceItem, so the bound list must hold
                        // InstanceItem objects or the cast throws.
                        InstanceItem row = (InstanceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                        if (MessageBox.Show("确定要修改为提交状态?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            // The grid is not reloaded here, so the new state and its color appear
                            // after the next RefreshData.
                            UpdatePackDataStateCommand cmd = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(1, row.Id));
                        }
                    }
                };
            }
            else
            {
                // Any other login id keeps the button hidden. SuperPower stays false, so a later
                // press checks the id again.
                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The inner loop stops at the first bar item with a matching Name. A menu item with no
            // match keeps its last Enabled value.
            foreach (ToolStripMenuItem menuItem in grid_Edit.ContextMenuStrip.Items)
            {
                foreach (DevExpress.XtraBars.LinkPersistInfo link in bar4.LinksPersistInfo)
                {
                    if (menuItem.Name == link.Item.Name)
                    {
                        menuItem.Enabled = link.Item.Enabled;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the click to the bar item with the same Name, so the menu and toolbar run the
        /// same handler.
        /// </summary>
        private void menuItem_ItemClick(object sender, EventArgs e)
        {
            // Only the items created in the Shown handler are routed here. The two role-based
            // items have their own Click handlers.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            foreach (DevExpress.XtraBars.LinkPersistInfo link in bar4.LinksPersistInfo)
            {
                if (menuItem.Name == link.Item.Name)
                {
                    link.Item.PerformClick();
                    break;
                }
            }
        }

        #region 工具条
        /// <summary>
        /// Toolbar entry for the undo-submit action.
        /// </summary>
        private void btnRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoReDoSubmit();
        }

        /// <summary>
        /// 表单数据撤回
        /// </summary>
        public virtual bool DoReDoSubmit()
        {
            // The dialog offers only Yes and No, and only No cancels.
            if (MessageBox.Show("数据撤销后不能恢复，确认要撤销吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;
            // With no focused row, no command is sent, but the list still reloads and true is
            // returned.
            if (gridView1.FocusedRowHandle != Int32.MinValue)
            {
                string rowID = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                // Sends state 0 for the focused row through the CSLA data portal; the returned
                // command is not read.
                UpdatePackDataStateCommand cmd = Csla.DataPortal.Execute<UpdatePackDataStateCommand>(new UpdatePackDataStateCommand(0, rowID));
            }
            // Reloading refreshes IsCommit, which changes the row colors, and Rebind recomputes
            // the action states.
            DoRefreshData();
            return true;
        }
        #endregion

        #region IAction 成员
        /// <summary>
        /// The order matters. btnRedo must exist before SetActionState, which sets btnRedo.Enabled,
        /// and before the Shown handler reads bar4. If SelectDept returns false, the tree and the
        /// first load are skipped, but action states are still set and false is returned.
        /// </summary>
        public override bool InitForm()
        {
            //btnRedo
            btnRedo = new DevExpress.XtraBars.BarLargeButtonItem();
            // The button starts hidden; only RegistSuperPower makes it visible.
            btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnRedo.Name = "btnRedo";
            // Index 14 is "undo.bmp" in imageList2, as keyed in InitializeComponent.
            btnRedo.ImageIndex = 14;
            btnRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRedo_ItemClick);
            btnRedo.Caption = "撤销提交";
            // Inserted at link position 7 of bar4, so it sits between existing toolbar items. The
            // Shown handler copies visible bar4 items into the context menu by Name, which is why
            // Name is set to "btnRedo".
            bar4.LinksPersistInfo.Insert(7, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnRedo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));

            // True when no project is needed; otherwise it is whatever SelectDept returns.
            bool tinited;
            if (IsHasPrj)
                tinited = this.SelectDept();
            else
                tinited = true;
            if (tinited)
            {
                //初始化工程树
                if (IsHasPrj)
                {
                    // The tree is limited to the department that SelectDept put into Context.
                    BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                    // A focus change in the tree sets the current project and reloads the list.
                    BuildingPrjControl.OnTreeFocusedNodeChanged += BuildingPrjFocusedNodeChanged;
                    // Setting Parent and Dock places the tree in the left panel so it fills it.
                    BuildingPrjControl.Parent = splitContainerControl1.Panel1;
                    BuildingPrjControl.Dock = DockStyle.Fill;
                    // With at most one project in the tree, the left panel is collapsed because
                    // there is nothing to choose between.
                    if (BuildingPrjControl.BizObject.Count <= 1)
                    {
                        splitContainerControl1.Panel1Collapsed = true;
                    }
                }
                else
                {
                    // With no project tree, the left panel collapses whatever IsShowSplit says.
                    splitContainerControl1.Panel1Collapsed = true;
                }
                // The first load comes after the project tree exists, because DoRefreshData reads
                // Context.CurrPrjInfo when IsHasPrj is true.
                RefreshData();
            }
            // This runs even when initialization failed, so btnRedo and the base actions still get
            // a state.
            SetActionState();
            return tinited;
        }

        /// <summary>
        /// The order matters here: close the cell editor, push the row to the data source, then end
        /// the binding source edit.
        /// </summary>
        public override void ApplyEdit()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            EditbindingSource.EndEdit();
        }

        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A focused project becomes Context.CurrPrjInfo, which DoRefreshData and Export read
            // as the project filter. With no project focused, the grid is emptied instead of
            // queried.
            if (BuildingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = BuildingPrjControl.Current;
                RefreshData();
            }
            else
            {
                // Replaces the grid's data source but leaves EditBizObject as the last loaded
                // list, which CanSave and DoSave still use.
                EditbindingSource.DataSource = "";
            }
        }


        /// <summary>
        /// Created on first read, so CanSave and DoSave have a list before the first load.
        /// DoRefreshData and DoSave replace it.
        /// </summary>
        private AllInstanceModifyListPageQueryList _EditBizObject = null;
        public AllInstanceModifyListPageQueryList EditBizObject
        {
            get
            {
                if (_EditBizObject == null)
                    _EditBizObject = new AllInstanceModifyListPageQueryList();
                return _EditBizObject;
            }
            set
            {
                // A null can be assigned, but the next read then creates a new empty list.
                _EditBizObject = value;
            }
        }

        public override void Rebind()
        {
            if (EditBizObject != null)
            {
                EditbindingSource.DataSource = EditBizObject;
            }
            else
                EditbindingSource.DataSource = "";
            // Action states are recomputed after each rebind, because the rows and the focused row
            // may have changed.
            SetActionState();
        }

        public override void SetActionState()
        {
            base.SetActionState();
            // btnRedo must already exist here, so this may only run after InitForm has created it.
            btnRedo.Enabled = CanReDo();                        
        }

        /// <summary>
        /// 获取是否可以撤销提交(撤回)
        /// </summary>
        /// <returns></returns>
        public virtual bool CanReDo()
        {
            bool bCanSubMit = false;
            if (gridView1.FocusedRowHandle != Int32.MinValue)
            {
                // For example, a focused row whose IsCommit is 已提交 or 回退 enables undo, and 未提交
                // disables it. The cell must hold a boxed int, or the cast throws.
                bCanSubMit = ((int)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit") != (int)(DataState.未提交)) ? true : false;
            }
            return bCanSubMit;
        }

        /// <summary>
        /// Loads one page on the server using the pager's PageIndex and PageSize (the designer sets
        /// 25) and the quick-search text. It then sets RecordCount so the pager can compute its
        /// pages: for example, 60 records at 25 per page gives 3 pages. Without a project, PrjId is
        /// sent as "".
        /// </summary>
        protected override bool DoRefreshData()
        {
            // A new criteria object is built for each call; only its paging, search, project and
            // function fields are set.
            AllInstanceModifyListPageQueryList instance = new AllInstanceModifyListPageQueryList();
            instance.PageIndex = paginationCtrl1.PageIndex;
            instance.PageSize = paginationCtrl1.PageSize;
            instance.QueryStr = btnFind.Text;
            if (IsHasPrj)
                instance.PrjId = this.Context.CurrPrjInfo.Id;
            else
                instance.PrjId = "";
            instance.FunId = this.Context.CurrFunction.Id;
            // The returned list holds this page's rows plus TotalCount, which the pager uses to
            // count pages.
            AllInstanceModifyListPageQueryList cmd = AllInstanceModifyListPageQueryList.Get(instance);
            paginationCtrl1.RecordCount = cmd.TotalCount;
            // Replacing EditBizObject drops any unsaved edits made to the previous page.
            this.EditBizObject = cmd;
            Rebind();
            return true;
        }

        /// <summary>
        /// The "kfz" login, as every other, needs the base permission and an unsubmitted row.
        /// All users need exactly one selected row.
        /// </summary>
        public override bool CanModify()
        {
            bool modify;
            if (((CIdentity)Csla.ApplicationContext.User.Identity).LoginId.Equals("kfz", StringComparison.CurrentCultureIgnoreCase))// kfz 管理员同样校验权限
            {
                //管理员
                modify = this.IsUnSubmit() && base.CanModify();
            }
            else
            {
                modify = this.IsUnSubmit() && base.CanModify();
            }
            // Exactly one row must be selected. With two or more selected, modify stays off even
            // when the focused row is unsubmitted.
            return modify && gridView1.SelectedRowsCount == 1;
        }

        /// <summary>
        /// True only when the focused row's IsCommit equals DataState.未提交. An empty grid, a missing
        /// column or a read failure gives false, so modify stays disabled.
        /// </summary>
        protected bool IsUnSubmit()
        {
            bool bUnSubmit = false;
            // With zero rows there is no focused row, so the read is skipped.
            if (gridView1.RowCount > 0)
            {
                object IsCommited = null;
                // The column is looked up by the name IsCommit. If the lookup finds nothing, the
                // Contains test fails and IsCommited stays null.
                if (gridView1.Columns.Contains(gridView1.Columns["IsCommit"]))
                {
                    try
                    {
                        IsCommited = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["IsCommit"]);
                    }
                    catch
                    {
                    }
                }
                // The value must unbox as int. The cast sits outside the try, so a value of
                // another type throws here.
                if (IsCommited != null)
                    bUnSubmit = (int)IsCommited == (int)DataState.未提交 ? true : false;
            }
            return bUnSubmit;
        }

        /// <summary>
        /// Same unsubmitted test as IsUnSubmit, plus the base delete permission and exactly one
        /// selected row.
        /// </summary>
        public override bool CanDel()
        {
            bool bUnSubmit = false;
            if (gridView1.RowCount > 0)
            {
                object IsCommited = null;
                try
                {
                    // This reads the cell by field name directly, without the column check that
                    // IsUnSubmit makes.
                    IsCommited = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (Exception)
                {
                }

                if (IsCommited != null)
                    bUnSubmit = (int)IsCommited == (int)DataState.未提交 ? true : false;
            }
            // bUnSubmit != false is the same as testing bUnSubmit itself.
            return base.CanDel() && bUnSubmit != false && gridView1.SelectedRowsCount == 1;
        }

        /// <summary>
        /// Export is enabled even on an empty grid, because Export loads its own full list.
        /// </summary>
        public override bool CanOutput()
        {
            return true;
        }

        /// <summary>
        /// Save needs the base modify permission and unsaved changes in the loaded list.
        /// </summary>
        public override bool CanSave()
        {
            return base.CanModify() && EditBizObject.IsDirty;
        }
        #endregion

        #region IExport 成员
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <returns></returns>
        public virtual bool Export()
        {
            try
            {
                try
                {
                    // The dialog filter offers only .xls, which matches the provider used below.
                    string savePath = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
                    string strPrjId = "";
                    // Uses the same project rule as DoRefreshData: no project means PrjId "".
                    if (IsHasPrj)
                        strPrjId = Context.CurrPrjInfo.Id;
                    else
                        strPrjId = "";
                    // Fetches every match without paging, so the file is not limited to the page
                    // on screen. Unlike DoRefreshData, the search text is trimmed here.
                    AllInstanceModifyListBizEx bizObject = AllInstanceModifyListBizEx.GetByQueryPrjIdAndFunId(strPrjId, Context.CurrFunction.Id, btnFind.Text.Trim());
                    // The grid is rebound to the full list so ExportTo writes gridView1's rows
                    // with its column layout.
                    EditbindingSource.DataSource = bizObject;
                    // An empty path leaves the grid bound to the full list until the finally block
                    // rebinds.
                    if (savePath != "")
                        PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(savePath));
                }
                catch (Exception ex)
                {
                    // Only the message is shown. False is returned after the finally block has
                    // rebound the grid.
                    MessageBox.Show(ex.Message, "导出时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            finally
            {
                // Restores the paged list held in EditBizObject after success, a cancelled dialog
                // or an error.
                Rebind();
            }
            return true;
        }

        protected override bool DoDelete()
        {
            // CanDel is checked again, so a submitted row or a multi-row selection is not deleted
            // through this path.
            if (CanDel())
            {
                // The editor form for the current function is created from the context and deletes
                // the record by Id.
                IAction tr = PubUtil.CreateReflectIActionForm(Context);
                string id = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                tr.Delete(id);
                // The page is reloaded so the deleted row leaves the grid.
                RefreshData();
                return true;
            }
            else
                return false;
        }

        protected override bool DoFind()
        {
            // Search runs through the quick-search box, so the base find action reports nothing
            // done.
            return false;
        }

        /// <summary>
        /// Opens the editor form whether or not the row can be modified. The list reloads only when
        /// modification is allowed.
        /// </summary>
        protected override bool DoModify()
        {
            if (gridView1.FocusedRowHandle == Int32.MinValue) return false;
            string id = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
            if (!string.IsNullOrEmpty(id))
            {
                IAction tr = PubUtil.CreateReflectIActionForm(Context);
                if (CanModify())
                {
                    InstanceFlowItem curr = (InstanceFlowItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                    tr.Modify(id, this);
                    RefreshData();
                }
                else
                    tr.Modify(id, this);
            }
            // Also returns true when the Id is empty and nothing was opened.
            return true;
        }

        protected override bool DoNew()
        {
            if (this.CanNew())
            {
                IAction tr = PubUtil.CreateReflectIActionForm(Context);
                // If the helper returns null, the method returns false and does not refresh.
                if (tr != null)
                {
                    tr.New();
                    // New may close the editor form itself, so ShowDialog runs only if the form
                    // was not already disposed. The list refreshes either way.
                    if (!((Form)(Jalvovia.BaseForm.BaseForm)tr).IsDisposed)
                    {
                        ((Form)(Jalvovia.BaseForm.BaseForm)tr).ShowDialog(this);
                    }
                    // Reloads the page so a record created in the editor shows up.
                    RefreshData();
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// ApplyEdit commits the pending grid edit first. Without it, the value in an open cell
        /// editor would not reach the object being saved. Save returns the saved object, so it
        /// replaces EditBizObject.
        /// </summary>
        protected override bool DoSave()
        {
            try
            {
                ApplyEdit();
                EditBizObject = EditBizObject.Save();
                return true;
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown; Export shows only the
                // message.
                MessageBox.Show(ex.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
            }
        }
        #endregion

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The view raising the event, used for focus and cell reads.
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Drawing is done here for every non-focused cell, and e.Handled is set at the end, so
            // the grid never paints these cells itself. The focused row returns early and keeps
            // the default look, so its selection highlight stays visible.
            Rectangle rec = e.Bounds;
            if (e.RowHandle == View.FocusedRowHandle) return;
            // Every row is read as an int here. The grid column bound to "IsCommit" is hidden but
            // kept so this value and the state checks can read it.
            int value = (int)View.GetRowCellValue(e.RowHandle, "IsCommit");
            // Colors by state: 未提交 is blue, 已提交 is gray and 回退 is red, each drawn with the cell's
            // display text and bounds.
            if (value == (int)DataState.未提交)
            {
                Brush brush = System.Drawing.Brushes.Blue;
                e.Appearance.DrawString(e.Cache, e.DisplayText, rec, brush);
            }
            else if (value == (int)DataState.已提交)
            {
                Brush brush = System.Drawing.Brushes.Gray;
                e.Appearance.DrawString(e.Cache, e.DisplayText, rec, brush);
            }
            else if (value == (int)DataState.回退)
            {
                Brush brush = System.Drawing.Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, rec, brush);
            }
            // Set even when the state matches none of the three colors above, so such rows are not
            // drawn by the default painter either.
            e.Handled = true;


        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Action states are recomputed only when the form is editable.
            if (this != null && !this.ReadOnly)
            {
                this.SetActionState();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus move recomputes the toolbar, because modify, delete and undo depend on
            // the focused row's IsCommit.
            SetActionState();
        }

        /// <summary>
        /// The list reloads after Modify so changes made in the editor show in the grid.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.Modify();
            this.RefreshData();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {
        }

        //审批流程单击修改
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row must have a non-blank OperateFlowGUID. Its value becomes the InstanceID
            // query parameter of the flow page.
            if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OperateFlowGUID")).Trim() != "")
            {
                try
                {
                    // A new context is built for the viewer instead of reusing this form's
                    // Context. It has a fixed department, function and project Id.
                    MyContext ctrl = new MyContext();
                    ctrl.CurrFunction = new Function();
                    ctrl.CurrDeptInfos = DeptInfosManager.GetSelectDeptInfos("ECB0367A-E633-4F65-9FF4-F90B12CF64D2");      //看似不是很严谨的，给固定专业项目参考
                    ctrl.CurrFunction.Id = "BA8BA60C-A9A8-4271-9286-C9EAAB1DC8F0";
                    ctrl.CurrFunction.DllName = "FishWeb.exe";
                    ctrl.CurrFunction.ClassName = "MilaLor.FormMain";
                    // The row's OperateFlowGUID becomes the InstanceID parameter of the flow page
                    // path.
                    ctrl.CurrFunction.LinkFile = "WebWorkFlow/Common/ShowFlowDealInfoFrame.aspx?InstanceID=" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OperateFlowGUID").ToString();
                    ctrl.CurrFunction.Wbs = "0102006001";
                    ctrl.CurrFunction.Pwbs = "0102006";
                    ctrl.CurrFunction.Name = "流程审批信息查看";

                    ctrl.CurrPrjInfo = new DeptInfo();
                    ctrl.CurrPrjInfo.Id = "ECB0367A-E633-4F65-9FF4-F90B12CF64D2";

                    // Loads the form type by reflection from the startup folder. The current
                    // directory is set first so the relative DllName resolves there.
                    if (ctrl.CurrFunction.ClassName != null)
                    {
                        Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;
                        System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(ctrl.CurrFunction.DllName);
                        Jalvovia.BaseForm.BaseForm frmType = null;
                        // If the class is not in the assembly, type is null. CreateInstance then
                        // throws, and the outer catch shows the message.
                        Type type = asm.GetType(ctrl.CurrFunction.ClassName);
                        // This form is kept as a single instance through BizFormManager. An
                        // existing one is reused and re-pointed at the new context, and is only
                        // created when none is registered.
                        if (ctrl.CurrFunction.ClassName == "MilaLor.FormMain")
                        {
                            frmType = BizFormManager.GetBizForm("MilaLor.FormMain");
                            if (frmType != null)
                            {
                                frmType.Context = ctrl;
                                frmType.Activate();
                            }
                        }
                        if (frmType == null)
                        {
                            try
                            {
                                frmType = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(type);
                            }
                            catch (Exception ex)
                            {
                                throw;
                            }
                        }
                        if (ctrl.CurrFunction.ClassName == "MilaLor.FormMain")
                            BizFormManager.AddBizForm("MilaLor.FormMain", frmType);
                        // Context is set again for both new and reused forms before InitForm runs.
                        frmType.Context = ctrl;
                        // The viewer becomes an MDI child of the form two parent levels up, so
                        // this list must be hosted inside another form that has a parent.
                        frmType.MdiParent = ParentForm.ParentForm;
                        frmType.FormCaption = "流程审批信息查看";
                        // The window is shown only if both InitForm and InitData succeed. Any
                        // exception in this block is reported in a message box.
                        if (frmType.InitForm() && frmType.InitData())
                        {
                            frmType.Show();
                            frmType.BringToFront();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }
        //审批流程双击修改
        private void repositoryItemButtonEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click makes the flow column's editor editable. The designer starts it
            // read-only, and nothing here sets it back.
            this.repositoryItemButtonEdit1.ReadOnly = false;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources and navigator created with this.components in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: grid columns bound to instance fields, a pager of 25 rows per page, and
        /// the quick-search box. The IsCommit column is never made visible, so it stays hidden but
        /// readable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageCorpFlowInstanceQueryListForm));
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCommitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyWord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommitMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCommited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colPostil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperateFlowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.paginationCtrl1 = new Jalvovia.Pagination.PaginationCtrl();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.paginationCtrl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            this.imageList2.Images.SetKeyName(13, "reName.bmp");
            this.imageList2.Images.SetKeyName(14, "undo.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            this.panel_Title.Size = new System.Drawing.Size(851, 36);
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Size = new System.Drawing.Size(851, 37);
            this.panel_Condition.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Controls.Add(this.splitContainerControl1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(851, 351);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(370, 8);
            this.label_Title.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            // 
            // CommitbindingSource
            // 
            this.CommitbindingSource.DataMember = "Table";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.paginationCtrl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(847, 347);
            this.splitContainerControl1.SplitterDistance = 226;
            this.splitContainerControl1.SplitterWidth = 6;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.grid_Edit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 28);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(615, 294);
            this.panelControl2.TabIndex = 5;
            // 
            // grid_Edit
            // 
            this.grid_Edit.DataSource = this.EditbindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(0, 0);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.grid_Edit.Size = new System.Drawing.Size(615, 294);
            this.grid_Edit.TabIndex = 2;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCreateDate,
            this.colCommitDate,
            this.colKeyWord,
            this.colCreateMan,
            this.colCommitMan,
            this.IsCommited,
            this.gridColumn1,
            this.colPostil,
            this.colOperateFlowID});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colName
            // 
            this.colName.Caption = "表单名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 162;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 68;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colCommitDate
            // 
            this.colCommitDate.Caption = "修改日期";
            this.colCommitDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colCommitDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCommitDate.FieldName = "CommitDate";
            this.colCommitDate.Name = "colCommitDate";
            this.colCommitDate.Visible = true;
            this.colCommitDate.VisibleIndex = 2;
            this.colCommitDate.Width = 105;
            // 
            // colKeyWord
            // 
            this.colKeyWord.Caption = "关键词";
            this.colKeyWord.FieldName = "KeyWord";
            this.colKeyWord.Name = "colKeyWord";
            this.colKeyWord.Visible = true;
            this.colKeyWord.VisibleIndex = 3;
            this.colKeyWord.Width = 118;
            // 
            // colCreateMan
            // 
            this.colCreateMan.Caption = "创建人";
            this.colCreateMan.FieldName = "CreateUser";
            this.colCreateMan.Name = "colCreateMan";
            this.colCreateMan.OptionsColumn.AllowEdit = false;
            this.colCreateMan.Visible = true;
            this.colCreateMan.VisibleIndex = 4;
            this.colCreateMan.Width = 64;
            // 
            // colCommitMan
            // 
            this.colCommitMan.Caption = "提交人";
            this.colCommitMan.FieldName = "CommitUser";
            this.colCommitMan.Name = "colCommitMan";
            this.colCommitMan.OptionsColumn.AllowEdit = false;
            this.colCommitMan.Visible = true;
            this.colCommitMan.VisibleIndex = 5;
            this.colCommitMan.Width = 97;
            // 
            // IsCommited
            // 
            this.IsCommited.Caption = "已提交";
            this.IsCommited.FieldName = "IsCommit";
            this.IsCommited.Name = "IsCommited";
            this.IsCommited.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "附件";
            this.gridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gridColumn1.FieldName = "HasAttach";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colPostil
            // 
            this.colPostil.Caption = "备注";
            this.colPostil.FieldName = "Postil";
            this.colPostil.Name = "colPostil";
            this.colPostil.Visible = true;
            this.colPostil.VisibleIndex = 7;
            // 
            // colOperateFlowID
            // 
            this.colOperateFlowID.Caption = "审批流程";
            this.colOperateFlowID.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperateFlowID.FieldName = "OperateFlowId";
            this.colOperateFlowID.Name = "colOperateFlowID";
            this.colOperateFlowID.Visible = true;
            this.colOperateFlowID.VisibleIndex = 8;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.DoubleClick += new System.EventHandler(this.repositoryItemButtonEdit1_DoubleClick);
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_DoubleClick);
            // 
            // paginationCtrl1
            // 
            this.paginationCtrl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.paginationCtrl1.Appearance.Options.UseBackColor = true;
            this.paginationCtrl1.BtnTextFirst = "首页";
            this.paginationCtrl1.BtnTextLast = "末页";
            this.paginationCtrl1.BtnTextNext = "下一页";
            this.paginationCtrl1.BtnTextPrevious = "上一页";
            this.paginationCtrl1.Controls.Add(this.bindingNavigator1);
            this.paginationCtrl1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.paginationCtrl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paginationCtrl1.JumpText = "跳转";
            this.paginationCtrl1.Location = new System.Drawing.Point(0, 322);
            this.paginationCtrl1.Name = "paginationCtrl1";
            this.paginationCtrl1.PageCount = 0;
            this.paginationCtrl1.PageIndex = 1;
            this.paginationCtrl1.PageSize = 25;
            this.paginationCtrl1.RecordCount = 0;
            this.paginationCtrl1.Size = new System.Drawing.Size(615, 25);
            this.paginationCtrl1.TabIndex = 4;
            this.paginationCtrl1.TextImageRelations = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bindingNavigator1.BackgroundImage")));
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.CountItemFormat = " / {0}";
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bindingNavigator1.Size = new System.Drawing.Size(615, 25);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(615, 28);
            this.panelControl1.TabIndex = 3;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(59, 3);
            this.btnFind.Name = "btnFind";
            this.btnFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::Jalvovia.BaseBizForm.Properties.Resources.find, (DevExpress.Utils.SuperToolTip)null)});
            this.btnFind.Size = new System.Drawing.Size(222, 22);
            this.btnFind.TabIndex = 2;
            this.btnFind.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFind.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFind_ButtonClick);
            this.btnFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnFind_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "快速查询";
            // 
            // PageCorpFlowInstanceQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(851, 465);
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "PageCorpFlowInstanceQueryListForm";
            this.Shown += new System.EventHandler(this.CorpInstanceQueryListForm_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CorpInstanceQueryListForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.paginationCtrl1.ResumeLayout(false);
            this.paginationCtrl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFind.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid's data source. DoRefreshData, Export and the tree handler change its
        /// DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource EditbindingSource;
        private System.Windows.Forms.BindingSource CommitbindingSource;
        /// <summary>
        /// Panel1 hosts the project tree; Panel2 holds the search box, grid and pager.
        /// </summary>
        protected Jalvovia.BaseForm.SplitContainerEx splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCommitDate;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyWord;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateMan;
        private DevExpress.XtraGrid.Columns.GridColumn colCommitMan;
        /// <summary>
        /// The hidden column bound to IsCommit, which the state checks and cell coloring read.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn IsCommited;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        /// <summary>
        /// Its ContextMenuStrip is built or extended in the Shown handler and extended by
        /// RegistSuperPower.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl grid_Edit;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPostil;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateFlowID;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Its text is the quick-search string sent by DoRefreshData and Export.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit btnFind;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// PageIndex, PageSize and RecordCount link the pager to DoRefreshData.
        /// </summary>
        public Jalvovia.Pagination.PaginationCtrl paginationCtrl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
    }
}
