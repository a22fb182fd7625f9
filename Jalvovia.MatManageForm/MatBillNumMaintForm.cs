/*
 * Shows and edits the bill number settings of one project (bill type, prefix, company code,
 * project code, serial number, caption), held in a MaterialNumberList bound to the grid. When the
 * form is shown it loads the list for the current department; picking a project in either tree
 * reloads the list through Refresh for that project. Loaded rows are marked old and clean, so only
 * later edits count as changes. ValidateRow sets gridValidate, which DoSave reads before saving.
 * RowUpdated sets isUpdate and a successful save clears it; FormClosing asks to save while it is
 * set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;

using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.MatManageBiz;
using Jalvovia.BizSelect;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Csla.Validation;
using Csla;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm
{
    public partial class MatBillNumMaintForm : BaseModifyForm
    {
        /// <summary>
        /// Holds the result of the latest ValidateRow only. It starts true, so a save with no
        /// validated row goes ahead.
        /// </summary>
        private bool gridValidate = true;                                //grid校验参数
        /// <summary>
        /// Set by RowUpdated and cleared after a successful DoSave; while true, closing the form
        /// asks whether to save.
        /// </summary>
        private bool isUpdate = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MatBillNumMaintForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// setPage runs only when SelectDept returns true, so the toolbar is configured only after
        /// a department has been chosen.
        /// </summary>
        public override bool InitForm()
        {
            if (this.SelectDept())
            {
                setPage();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Both project trees share this handler. The sender's Parent is the tree dialog, read
        /// through ISelect&lt;DeptInfo&gt; to get the focused project, which becomes CurrPrjInfo
        /// before the list is reloaded.
        /// </summary>
        void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            Jalvovia.Core.Interface.ISelect<DeptInfo> select = (Jalvovia.Core.Interface.ISelect<DeptInfo>)((DevExpress.XtraTreeList.TreeList)sender).Parent;
            this.Context.CurrPrjInfo = select.Current;
            // Clears both code boxes and the bulk-fill box, so values typed for the previous
            // project are not carried over to the new one.
            this.txtComCode.Text = this.txtPrjCode.Text = string.Empty;
            this.ckbInit.Checked = false;
            SetActionState();
            Refresh();
        }

        private void MaterialNumberForm_Shown(object sender, EventArgs e)
        {
            DeptInfo currDept = base.Context.CurrDeptInfo;
            BuildingDeptInfos ongoingProjects;

            // Departments with flag 10 or 1 get two tree tabs. Flag 40 only collapses the tree
            // panel. Any other flag leaves both tabs empty.
            if (currDept.Flag == 10 || currDept.Flag == 1)
            {
                // IsFinished is set on the shared currDept before each load: false for the ongoing
                // list, true for GetChildSelectDeptInfos. It is set back to false afterwards.
                currDept.IsFinished = false;
                ongoingProjects = BuildingDeptInfos.Get(currDept.Id);
                TreeSelectDlg<BuildingDeptInfos, DeptInfo> ongoingTree = new TreeSelectDlg<BuildingDeptInfos, DeptInfo>(ongoingProjects);
                ongoingTree.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);

                ongoingTree.Execute();
                this.TabPage1.Controls.Add(ongoingTree);
                ongoingTree.Dock = DockStyle.Fill;

                currDept.IsFinished = true;
                SelectDeptInfos finishedProjects = SelectDeptInfos.GetChildSelectDeptInfos(currDept);
                TreeSelectDlg<SelectDeptInfos, DeptInfo> finishedTree = new TreeSelectDlg<SelectDeptInfos, DeptInfo>(finishedProjects);
                finishedTree.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
                finishedTree.Execute();
                this.TabPage2.Controls.Add(finishedTree);
                finishedTree.Dock = DockStyle.Fill;
                currDept.IsFinished = false;
            }
            else if (currDept.Flag == 40)
            {
                // With the tree panel collapsed, the grid fills the form and the list stays on the
                // current department.
                splitContainer1.Panel1Collapsed = true;
            }

            // An empty or null department id closes the form before any list is loaded.
            if (this.Context.CurrDeptInfo.Id == "" || this.Context.CurrDeptInfo.Id == null)
            {
                this.Close();
                return;
            }
            else
            {
                // The new object only carries the query fields (project, function, user);
                // NewObject returns the list that replaces it.
                BizObject = new MaterialNumberList();
                BizObject.PrjId = this.Context.CurrDeptInfo.Id;
                BizObject.PrjCode = this.Context.CurrDeptInfo.Code;
                BizObject.PrjName = this.Context.CurrDeptInfo.Name;
                BizObject.FunId = this.Context.CurrFunction.Id;
                // The identity must be a CIdentity; otherwise ident is null and the next line
                // throws.
                CIdentity ident = Csla.ApplicationContext.User.Identity as CIdentity;
                BizObject.UserName = ident.Name;
                BizObject = MaterialNumberList.NewObject(BizObject);
                // Marking each row old and clean makes Save treat loaded rows as existing and
                // unchanged. The PropertyChanged hook re-evaluates the toolbar state on any row
                // change.
                foreach (var item in BizObject)
                {
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(item_PropertyChanged);
                }
                bindGrid();
            }
        }

        private void item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Does the same load as the Shown handler, but for CurrPrjInfo (the project picked in a
        /// tree) instead of CurrDeptInfo. It also reapplies setPage.
        /// </summary>
        protected void Refresh()
        {
            BizObject = new MaterialNumberList();
            BizObject.PrjId = this.Context.CurrPrjInfo.Id;
            BizObject.PrjCode = this.Context.CurrPrjInfo.Code;
            BizObject.PrjName = this.Context.CurrPrjInfo.Name;
            BizObject.FunId = this.Context.CurrFunction.Id;
            CIdentity ident = Csla.ApplicationContext.User.Identity as CIdentity;
            BizObject.UserName = ident.Name;
            BizObject = MaterialNumberList.NewObject(BizObject);
            foreach (var item in BizObject)
            {
                item.DoMarkAsOld();
                item.DoMarkClean();
                item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(item_PropertyChanged);
            }
            setPage();
            bindGrid();
        }

        /// <summary>
        /// Leaves Save as the only visible action. Disabling sort and filter keeps each grid row
        /// handle equal to its index in BizObject, which RowUpdated relies on.
        /// </summary>
        private void setPage()
        {
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridView1.Columns[i].OptionsFilter.AllowFilter = false;
            }
        }

        /// <summary>
        /// Rebinding disables Save; it is enabled again only by a later edit or by the bulk fill.
        /// </summary>
        private void bindGrid()
        {
            bindingSource1.DataSource = BizObject;
            btSave.Enabled = false;
        }

        /// <summary>
        /// CloseEditor commits the open cell and UpdateCurrentRow raises ValidateRow for the
        /// focused row, so gridValidate is current when it is read. The method returns false on
        /// every path.
        /// </summary>
        protected override bool DoSave()
        {
            if (CanSave())
            {
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
                if (gridValidate)
                {
                    // List change events are off while Save runs and replaces BizObject, so the
                    // binding does not react before Refresh rebinds the new list.
                    bindingSource1.RaiseListChangedEvents = false;
                    BizObject = BizObject.Save();
                    bindingSource1.RaiseListChangedEvents = true;
                    Refresh();
                    isUpdate = false;
                    MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("有不符合规则的项，请改正后保存。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                btSave.Enabled = false;
            }
            return false;
        }

        /// <summary>
        /// The row handle is used directly as the list index. The edited row gets isNew set to
        /// true, and the form is flagged as changed.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            BizObject[e.RowHandle].isNew = true;
            isUpdate = true;
        }

        /// <summary>
        /// Fields are checked in a fixed order, and only the first one over its limit is reported.
        /// Example: a 12-character BillType gets an error on the BillType column and the other
        /// fields are not checked. Lengths are measured after Trim, and each cell value must be
        /// non-null for ToString.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string BillType = gridView1.GetRowCellValue(e.RowHandle, "BillType").ToString().Trim();
            string PRE = gridView1.GetRowCellValue(e.RowHandle, "PRE").ToString().Trim();
            string CorpCode = gridView1.GetRowCellValue(e.RowHandle, "CorpCode").ToString().Trim();
            string PRJCode = gridView1.GetRowCellValue(e.RowHandle, "PRJCode").ToString().Trim();
            string OrderCode = gridView1.GetRowCellValue(e.RowHandle, "OrderCode").ToString().Trim();
            string Caption = gridView1.GetRowCellValue(e.RowHandle, "Caption").ToString().Trim();
            // The limits are 9 characters for BillType, PRE, CorpCode and PRJCode, 10 for
            // OrderCode and 50 for Caption.
            if (BillType.Length > 9)
            {
                gridView1.SetColumnError(gridView1.Columns["BillType"], "输入字符长度不能大于9", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else if (PRE.Length > 9)
            {
                gridView1.SetColumnError(gridView1.Columns["PRE"], "输入字符长度不能大于9", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else if (CorpCode.Length > 9)
            {
                gridView1.SetColumnError(gridView1.Columns["CorpCode"], "输入字符长度不能大于9", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else if (PRJCode.Length > 9)
            {
                gridView1.SetColumnError(gridView1.Columns["PRJCode"], "输入字符长度不能大于9", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else if (OrderCode.Length > 10)
            {
                gridView1.SetColumnError(gridView1.Columns["OrderCode"], "输入字符长度不能大于10", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else if (Caption.Length > 50)
            {
                gridView1.SetColumnError(gridView1.Columns["Caption"], "输入字符长度不能大于50", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                e.Valid = false;
                gridValidate = false;
            }
            else
                gridValidate = true;
        }

        /// <summary>
        /// NoAction suppresses the grid's own message, so the column error set in ValidateRow is
        /// the only feedback.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Yes saves but ignores the returned list, since the form is closing; No closes without
        /// saving; Cancel keeps the form open.
        /// </summary>
        private void MaterialNumberForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isUpdate)
            {
                DialogResult dr;
                dr = MessageBox.Show("数据修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.Yes:
                        BizObject.Save();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables Save as soon as a cell starts changing, provided CanSave allows it.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (CanSave())
            {
                btSave.Enabled = true;
            }
        }

        /// <summary>
        /// Acts only when the box becomes checked; unchecking does nothing. At least one code box
        /// must be non-empty, and an empty box leaves that field as it is. Example: company "C01"
        /// with an empty project box sets CorpCode to "C01" on every row and keeps each PRJCode.
        /// </summary>
        private void ckbInit_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.CheckEdit).Checked)
                if ((txtComCode.Text != string.Empty)||(txtPrjCode.Text != string.Empty))
                {
                    foreach (var item in BizObject)
                    {
                        if (!string.IsNullOrEmpty(txtComCode.Text))
                            item.CorpCode = txtComCode.Text;
                        if (!string.IsNullOrEmpty(txtPrjCode.Text))
                            item.PRJCode = txtPrjCode.Text;
                    }
                    // bindGrid turns Save off, so the following check turns it back on after the
                    // fill.
                    bindGrid();
                    gridControl1.RefreshDataSource();
                    if (CanSave())
                    {
                        btSave.Enabled = true;
                    }
                }
                else
                {
                    // Unchecking the box here raises this handler again with Checked false, which
                    // does nothing.
                    MessageBox.Show("公司编码或项目编码不能为空", "提示");
                    (sender as DevExpress.XtraEditors.CheckEdit).Checked = false;
                }
        }
    }
}
