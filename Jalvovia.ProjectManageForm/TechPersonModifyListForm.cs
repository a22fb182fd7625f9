/*
 * Shows the technical staff records of a building project in an editable grid, with a project tree
 * in the left split panel. InitForm asks for a department, builds the tree for it and loads data.
 * Each focus change in the tree stores the chosen project in Context.CurrPrjInfo and reloads the
 * grid, where DoRefreshData binds the TechPersonModifyListBiz for that project id to
 * EditbindingSource. Grid events call SetActionState so the toolbar follows the Can* checks;
 * modify and delete also need exactly one selected row whose IsCommit value is 0. New rows go into
 * the bound list in memory, and DoSave pushes pending cell edits before saving the list and
 * keeping the returned object.
 */
using System;
using Jalvovia.BaseForm;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla;
using Jalvovia.ProjectManageBiz;
using Jalvovia.Dlg;
using DevExpress.XtraTreeList;
using Jalvovia.Dlg.SelectPrjDlg;
namespace Jalvovia.ProjectManageForm
{
    public partial class TechPersonModifyListForm : BaseQueryListForm, IExport
    {
        /////////////////////////属性   
        private ToolStripMenuItem menuItemSetUnsubmited;
        private ToolStripMenuItem menuItemSetSubmited;
        /// <summary>
        /// Holds the value last given to IsShowSplit. InitForm can collapse Panel1 directly without
        /// touching this field, so the getter may report true while the panel is collapsed.
        /// </summary>
        private bool _IsShowSplit;

        public TechPersonModifyListForm()
        {
            // Set before InitializeComponent, so the tree panel counts as shown until IsShowSplit
            // says otherwise.
            _IsShowSplit = true;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // These bar items come from the base form: save and refresh are forced visible here,
            // and print is hidden.
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //设置表格样式
            DevGridAppUtil devUtil = new DevGridAppUtil();
            // Row numbers and header drawing are handed to DevGridAppUtil; the designer's
            // IndicatorWidth of 35 leaves room for the numbers.
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(devUtil.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(devUtil.gridView_CustomDrawColumnHeader);
        }
        /// <summary>
        /// 设置是否显示前几项
        /// </summary>
        public bool IsShowSplit
        {
            set
            {
                this._IsShowSplit = value;
                // Passing false collapses Panel1, which hides the project tree and lets the grid
                // fill the split container.
                this.splitContainerControl1.Panel1Collapsed = !value;
            }
            get
            {
                return _IsShowSplit;
            }
        }
        #region 重载函数
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        public override bool InitForm()
        {
            // If no department is chosen, no tree is built and nothing is loaded, but
            // SetActionState still runs and false is returned.
            bool selected = this.SelectDept();
            if (selected)
            {
                this.BuildingPrjControl = new Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl(base.Context.CurrDeptInfo.Id);

                // Hooked before the data load, so every later tree selection reloads the grid
                // through BuildingPrjFocusedNodeChanged.
                this.BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);

                this.BuildingPrjControl.Parent = this.splitContainerControl1.Panel1;

                this.BuildingPrjControl.Dock = DockStyle.Fill;

                // With zero or one project, for example Count 1, there is nothing to pick, so the
                // tree panel is collapsed.
                if (this.BuildingPrjControl.BizObject.Count <= 1)
                {
                    this.splitContainerControl1.Panel1Collapsed = true;
                }

                // DoRefreshData below supplies the loading step and reads Context.CurrPrjInfo.Id,
                // so a current project must already be set in Context.
                this.RefreshData();

            }
            this.SetActionState();
            return selected;
        }
        /// <summary>
        /// 应用编辑(立即把单元格数据保存到数据集)
        /// </summary>
        public override void ApplyEdit()
        {
            // The order matters: CloseEditor commits the open cell editor to the view,
            // UpdateCurrentRow writes the row to its source, and EndEdit ends the binding edit;
            // otherwise a value still being typed would miss the save.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            this.EditbindingSource.EndEdit();
        }

        /// <summary>
        /// 树焦点活动焦点改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.BuildingPrjControl.Current != null)
            {
                // Must be set before RefreshData, because DoRefreshData reads the project id from
                // Context.
                this.Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                this.RefreshData();
            } 
            else
            {
                // With no project focused, the bound list is replaced so the grid stops showing
                // the previous project's rows.
                this.EditbindingSource.DataSource = "";
            }           
        }
        private TechPersonModifyListBiz _EditBizObject;
        /// <summary>
        /// 编辑的对象
        /// </summary>
        public TechPersonModifyListBiz EditBizObject
        {
            get
            {
                // Created on first read, so CanSave and DoNew can use it before any load.
                if (this._EditBizObject == null)
                    this._EditBizObject = new TechPersonModifyListBiz();
                return this._EditBizObject;

            }
            set
            {
                this._EditBizObject = value;
            }
        }

        /// <summary>
        /// 重新绑定数据
        /// </summary>
        public override void Rebind()
        {
            if (this.EditBizObject != null)
            {
                this.EditbindingSource.DataSource = this.EditBizObject;
            }
            else this.EditbindingSource.DataSource = "";
            this.SetActionState();
        }
        /// <summary>
        /// 具体的刷新数据
        /// </summary>
        /// <returns></returns>
        protected override bool DoRefreshData()
        {
            // If GetByPrjId returns null, the setter stores null and the getter at the next line
            // creates an empty list. The check then passes, and an empty grid is bound.
            this.EditBizObject = TechPersonModifyListBiz.GetByPrjId(base.Context.CurrPrjInfo.Id);
            if (this.EditBizObject != null)
            {
                this.EditbindingSource.DataSource = this.EditBizObject;
            }
            else this.EditbindingSource.DataSource = "";
            this.SetActionState();
            return true;
        }
        /// <summary>
        /// 是否修改
        /// </summary>
        /// <returns></returns>
        public override bool CanModify()
        {
            bool allowed;
            // The login "kfz", as every other user, needs an unsubmitted focused row and
            // base.CanModify.
            if ((((Jalvovia.Platform.Security.CIdentity)(Csla.ApplicationContext.User.Identity)).LoginId).Equals("kfz", StringComparison.CurrentCultureIgnoreCase))
            {
                allowed = IsUnSubmit() && base.CanModify();
            }
            else
            {
                allowed = IsUnSubmit() && base.CanModify();
            }           
            // Whatever the login, exactly one row must be selected; with two rows selected this is
            // false even if the focused row is unsubmitted.
            return allowed && (this.gridView1.SelectedRowsCount == 1); 
           
        }
       
        /// <summary>
        /// 判断是否可以修改
        /// </summary>
        /// <returns></returns>
        protected bool IsUnSubmit()
        {
            // The result is false for an empty grid, a missing IsCommit column, a failed lookup or
            // a null value. It is true only when the focused row's IsCommit is 0.
            bool unsubmitted = false;
            object commitValue;
            if (this.gridView1.RowCount > 0)
            {
                commitValue = null;
                // Columns["IsCommit"] yields null when the view has no column with that field
                // name, and Contains(null) is then false, so commitValue stays null.
                if (this.gridView1.Columns.Contains(this.gridView1.Columns["IsCommit"]))
                {
                    try 
                    {
                        commitValue = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["IsCommit"]);
                    }
                    catch 
                    {
                    }
                }
                if (commitValue != null)
                {
                    unsubmitted = ((int)commitValue == 0) ? true : false;
                }
            }
            return unsubmitted;
        }
        public override bool CanDel()
        {
            bool unsubmitted = false;
            if (this.gridView1.RowCount > 0)
            {
                object objValue = null;
                try
                {
                    // Unlike IsUnSubmit, the value is read by field name, so no IsCommit grid
                    // column is needed.
                    objValue = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "IsCommit");
                }
                catch (System.Exception)
                {

                }
                if (objValue != null)
                {
                    unsubmitted = (((int)objValue == 0) ? true : false);
                }
            }
            return base.CanDel() && unsubmitted && (this.gridView1.SelectedRowsCount == 1);//只能删除选择状态的
        }

        /// <summary>
        /// 是否可以输出表格
        /// </summary>
        /// <returns></returns>
        public override bool CanOutput()
        {
            return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool CanSave()
        {
            // Only the base rule and pending changes count here; the per-row and selection checks
            // of CanModify do not apply, so rows added with DoNew can be saved.
            return base.CanModify() && this.EditBizObject.IsDirty;
        }

        /// <summary>
        /// 导出表格
        /// </summary>
        /// <returns></returns>
        public bool Export()
        {
            string path = PubUtil.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
            // An empty path means the dialog was cancelled: nothing is exported, yet true is still
            // returned.
            if (path != "") PubUtil.ExportTo(this.gridView1, new DevExpress.XtraExport.ExportXlsProvider(path));
            return true;
        }
        /// <summary>
        /// 具体得删除
        /// </summary>
        /// <returns></returns>
        protected override bool DoDelete()
        {           
            // CanDel is checked again because DoDelete can be reached while the toolbar state is
            // stale.
            if (this.CanDel())
            {
                if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?",
                   "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
                else
                {      
                    // Removes the selected row from the bound list rather than writing to storage
                    // here.
                    this.gridView1.DeleteSelectedRows();
                    return true;
                }                
            }
            else
                return false;
        }
        /// <summary>
        /// 具体得查找
        /// </summary>
        /// <returns></returns>
        protected override bool DoFind()
        {
            return false;
        }
        /// <summary>
        /// 具体得新增
        /// </summary>
        /// <returns></returns>
        protected override bool DoNew()
        {
            if (this.CanNew())
            {
                // The row takes the current project's id and name. Sex starts as 男, the first
                // combo item, text fields start empty, and CommitDate is now. Name and Code are
                // left for the user to enter.
                TechPersonItem info = new TechPersonItem();
                info.PrjId = this.Context.CurrPrjInfo.Id;
                info.PrjName = this.Context.CurrPrjInfo.Name;               
                info.Sex = "男";                
                info.BeginWorkTime = "";
                info.Post = "";
                info.TechLevel = "";
                info.TechTitle = "";
                info.School = "";
                info.Academic = "";
                info.CommitDate = DateTime.Now;
              
                // Marking the item new and as a child lets the list's Save insert it as part of
                // the collection.
                info.DoMarkAsNew();
                info.DoMarkAsChild();
                this.EditBizObject.Add(info);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 具体得保存
        /// </summary>
        /// <returns></returns>
        protected override bool DoSave()
        {           
            try
            {
                this.ApplyEdit();
                // Save returns a new object, so the result must replace EditBizObject. On failure
                // the old object, with its unsaved edits, stays in place and the full exception
                // text is shown.
                this.EditBizObject = this.EditBizObject.Save();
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

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // In read-only mode a cell change does not recalculate the toolbar state.
            if ((this != null) && (!this.ReadOnly))
            {
                this.SetActionState();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // CanModify and CanDel depend on the focused row's IsCommit, so the toolbar is
            // re-evaluated on each focus change.
            this.SetActionState();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {           
           
        }

        private void labelControl1_Click(object sender, System.EventArgs e)
        {

        }
    }
}
