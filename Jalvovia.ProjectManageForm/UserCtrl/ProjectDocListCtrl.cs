// ProjectDocListCtrl, the document list control that ProjectDocInstanceForm hosts and ProjectDocListCtrl_OBVANOR,
// _SELRANEX and _SM derive from: gridView2 over ListbindingSource (the record's SubList), bindingSource1 (the record),
// the unit work editor, the cell button editor, and ManualAdd, CopyAdd, ImportData and InitForm(Type, GridView) that
// the variants override or call.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.Dlg;

namespace Jalvovia.ProjectManageForm.UserCtrl
{
    /// <summary>
    /// 工程资料登记控件
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectDocListCtrl : BaseModifyCtrl
    {
        #region 控件定义

        private System.ComponentModel.IContainer components = null;
        private PanelControl panel_Head;
        private LabelControl label_UnitActivityName;
        /// <summary>
        /// Protected so derived controls can reach the unit work editor; its text editor is
        /// disabled, so a value can only come from the button dialog.
        /// </summary>
        protected ButtonEdit Edit_UnitActivityName;
        private LabelControl label_Code;
        private TextEdit Edit_Code;
        private LabelControl label_BizDate;
        private DateEdit Edit_BizDate;
        private LabelControl label_Memo;
        private TextEdit Edit_Memo;
        protected DevExpress.XtraGrid.GridControl grid_DocList;
        protected GridView gridView2;
        protected RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Bound to the record itself; the header editors bind through it to UnitActivityName,
        /// Code, BizDate and Memo.
        /// </summary>
        protected BindingSource bindingSource1;
        /// <summary>
        /// Bound to the record's SubList; the grid shows these rows, and ManualAdd, CopyAdd and
        /// ImportData add to the same list.
        /// </summary>
        protected BindingSource ListbindingSource;
        protected ContextMenuStrip menu_DocList;
        private ToolStripMenuItem menu_Add;
        private ToolStripMenuItem menu_CopyAdd;
        private ToolStripMenuItem menu_Delete;
        private ToolStripMenuItem menu_Import;

        #endregion

        #region 构造函数

        public ProjectDocListCtrl()
        {
            InitializeComponent();
            // InitForm runs after InitializeComponent because it needs gridView2 and
            // repositoryItemButtonEdit1. Since it is virtual, a derived control's override runs
            // here, before that control's own constructor body.
            InitForm();
        }

        /// <summary>
        /// The grid is added before the header panel; WinForms docks the last-added control first,
        /// so the panel takes the top strip and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Head = new PanelControl();
            this.label_UnitActivityName = new LabelControl();
            this.Edit_UnitActivityName = new ButtonEdit();
            this.label_Code = new LabelControl();
            this.Edit_Code = new TextEdit();
            this.label_BizDate = new LabelControl();
            this.Edit_BizDate = new DateEdit();
            this.label_Memo = new LabelControl();
            this.Edit_Memo = new TextEdit();
            this.grid_DocList = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new GridView();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.ListbindingSource = new BindingSource(this.components);
            this.menu_DocList = new ContextMenuStrip(this.components);
            this.menu_Add = new ToolStripMenuItem();
            this.menu_CopyAdd = new ToolStripMenuItem();
            this.menu_Delete = new ToolStripMenuItem();
            this.menu_Import = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // panel_Head
            // 
            this.panel_Head.Controls.Add(this.label_UnitActivityName);
            this.panel_Head.Controls.Add(this.Edit_UnitActivityName);
            this.panel_Head.Controls.Add(this.label_Code);
            this.panel_Head.Controls.Add(this.Edit_Code);
            this.panel_Head.Controls.Add(this.label_BizDate);
            this.panel_Head.Controls.Add(this.Edit_BizDate);
            this.panel_Head.Controls.Add(this.label_Memo);
            this.panel_Head.Controls.Add(this.Edit_Memo);
            this.panel_Head.Dock = DockStyle.Top;
            this.panel_Head.Name = "panel_Head";
            this.panel_Head.Size = new System.Drawing.Size(760, 64);
            // 
            // 单位工程、编号、日期、备注
            // 
            this.label_UnitActivityName.Text = "单位工程";
            this.label_UnitActivityName.Location = new System.Drawing.Point(8, 10);
            this.label_UnitActivityName.Size = new System.Drawing.Size(60, 20);
            this.Edit_UnitActivityName.Name = "Edit_UnitActivityName";
            this.Edit_UnitActivityName.Location = new System.Drawing.Point(72, 7);
            this.Edit_UnitActivityName.Size = new System.Drawing.Size(220, 21);
            this.Edit_UnitActivityName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_UnitActivityName.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Edit_UnitActivityName.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitActivityName.ButtonClick += new ButtonPressedEventHandler(this.Edit_UnitActivityName_ButtonClick);
            this.label_Code.Text = "编号";
            this.label_Code.Location = new System.Drawing.Point(310, 10);
            this.label_Code.Size = new System.Drawing.Size(40, 20);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Location = new System.Drawing.Point(352, 7);
            this.Edit_Code.Size = new System.Drawing.Size(140, 21);
            this.Edit_Code.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Code", true));
            this.label_BizDate.Text = "日期";
            this.label_BizDate.Location = new System.Drawing.Point(510, 10);
            this.label_BizDate.Size = new System.Drawing.Size(40, 20);
            this.Edit_BizDate.Name = "Edit_BizDate";
            this.Edit_BizDate.Location = new System.Drawing.Point(552, 7);
            this.Edit_BizDate.Size = new System.Drawing.Size(120, 21);
            this.Edit_BizDate.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.label_Memo.Text = "备注";
            this.label_Memo.Location = new System.Drawing.Point(8, 38);
            this.label_Memo.Size = new System.Drawing.Size(60, 20);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Location = new System.Drawing.Point(72, 35);
            this.Edit_Memo.Size = new System.Drawing.Size(600, 21);
            this.Edit_Memo.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Memo", true));
            // 
            // grid_DocList
            // 
            this.grid_DocList.DataSource = this.ListbindingSource;
            this.grid_DocList.Dock = DockStyle.Fill;
            this.grid_DocList.MainView = this.gridView2;
            this.grid_DocList.Name = "grid_DocList";
            this.grid_DocList.ContextMenuStrip = this.menu_DocList;
            this.grid_DocList.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemButtonEdit1 });
            this.grid_DocList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grid_DocList;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // menu_DocList
            // 
            this.menu_DocList.Items.AddRange(new ToolStripItem[] { this.menu_Add, this.menu_CopyAdd, this.menu_Delete, this.menu_Import });
            this.menu_Add.Text = "新增";
            this.menu_Add.Click += new EventHandler(this.menu_Add_Click);
            this.menu_CopyAdd.Text = "复制新增";
            this.menu_CopyAdd.Click += new EventHandler(this.menu_CopyAdd_Click);
            this.menu_Delete.Text = "删除";
            this.menu_Delete.Click += new EventHandler(this.menu_Delete_Click);
            this.menu_Import.Text = "从Excel导入";
            this.menu_Import.Click += new EventHandler(this.menu_Import_Click);
            // 
            // ProjectDocListCtrl
            // 
            this.Controls.Add(this.grid_DocList);
            this.Controls.Add(this.panel_Head);
            this.Name = "ProjectDocListCtrl";
            this.Size = new System.Drawing.Size(760, 480);
            this.ResumeLayout(false);
        }

        #endregion

        #region 方法

        public override void InitForm()
        {
            // The base control lays out ProjectDocItem columns in gridView2; derived controls can
            // call the two-argument overload with their own row type and view.
            this.InitForm(typeof(ProjectDocItem), gridView2);
        }

        /// <summary>
        /// 按行类型的 PropertyBind 生成列；资料分类、资料名称、专业和附件列用按钮编辑器选择
        /// </summary>
        public virtual void InitForm(Type T, GridView view)
        {
            DevGridUtil.InitGridView(view, T);
            // Columns are matched by FieldName, so a row type without these four properties simply
            // gets no button editors.
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName == "DocClass" || column.FieldName == "DocName"
                    || column.FieldName == "Specialty" || column.FieldName == "FilesCount")
                    column.ColumnEdit = repositoryItemButtonEdit1;
            }
        }

        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // With no record, both sources are bound to an empty string, which clears the
                // header editors and the grid.
                this.ListbindingSource.DataSource = "";
                this.bindingSource1.DataSource = "";
            }
            else
                try
                {
                    // bindingSource1 is set before the list, so the header fields are bound even
                    // if reading SubList fails.
                    this.bindingSource1.DataSource = this.BizObject;
                    this.ListbindingSource.DataSource = (this.BizObject as ProjectDocListInstanceBiz).SubList;
                }
                catch (Exception)
                {
                }
        }

        public override void ApplyEdit()
        {
            // CloseEditor moves a value still being typed in a cell into the row, and
            // UpdateCurrentRow posts that row before the binding sources end their edits; without
            // these steps the last cell edit would be missing from the save.
            this.gridView2.CloseEditor();
            this.gridView2.UpdateCurrentRow();
            this.bindingSource1.EndEdit();
            this.ListbindingSource.EndEdit();
        }

        /// <summary>
        /// 新增一行资料
        /// </summary>
        protected virtual void ManualAdd()
        {
            // With no record bound there is no SubList to add to, so the menu item does nothing.
            if (this.BizObject != null)
            {
                ProjectDocItem newObject = new ProjectDocItem();
                // Each new row gets a fresh GUID at once, because the attachment list in
                // repositoryItemButtonEdit1_ButtonClick is looked up by the row's Id.
                newObject.Id = Guid.NewGuid().ToString();
                newObject.DocName = "请输入资料名称...";
                newObject.DoMarkAsChild();
                // Marked as a new child, so saving the record inserts it. The placeholder DocName
                // makes the empty row easy to find in the grid.
                newObject.DoMarkAsNew();
                (this.BizObject as ProjectDocListInstanceBiz).SubList.Add(newObject);
            }
        }

        /// <summary>
        /// 复制选中的行为新行
        /// </summary>
        protected virtual void CopyAdd()
        {
            if (this.BizObject != null)
            {
                // GetSelectedRows returns an array copy of the selected row handles, so adding the
                // copies to SubList does not change what the loop visits. For example, selecting
                // three rows appends three copies at the end.
                foreach (int index in this.gridView2.GetSelectedRows())
                {
                    ProjectDocItem newItem = ((ProjectDocItem)this.gridView2.GetRow(index)).Clone();
                    // The clone keeps the source row's fields but gets its own Id, so the copy
                    // does not share the original's key or its attachment lookup.
                    newItem.Id = Guid.NewGuid().ToString();
                    newItem.DoMarkAsChild();
                    newItem.DoMarkAsNew();
                    (this.BizObject as ProjectDocListInstanceBiz).SubList.Add(newItem);
                }
            }
        }

        /// <summary>
        /// 从 Excel 导入：第一张表的列名与表格列标题相同的列写入对应属性
        /// </summary>
        public virtual void ImportData()
        {
            try
            {
                // A null DataSet or one with no tables adds nothing.
                DataSet ds = PubUtil.ImportExcelToDataSet();
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ProjectDocItem pdi = new ProjectDocItem();
                        pdi.Id = Guid.NewGuid().ToString();
                        foreach (GridColumn column in this.gridView2.Columns)
                        {
                            // An Excel column is matched to a grid column by caption, that is, by
                            // the header text the user sees, and its value goes to the property
                            // named by that column's FieldName. Empty cells are skipped, so the
                            // property keeps its default.
                            if (!ds.Tables[0].Columns.Contains(column.Caption) || dr[column.Caption] == DBNull.Value)
                                continue;
                            System.Reflection.PropertyInfo property = typeof(ProjectDocItem).GetProperty(column.FieldName);
                            // Grid columns with no writable ProjectDocItem property of that name
                            // are skipped.
                            if (property == null || !property.CanWrite)
                                continue;
                            // Only string, int and SmartDate properties are filled; a column of
                            // any other property type is left at its default. A cell that cannot
                            // be parsed as an int or a date throws, and the catch below reports
                            // it.
                            if (property.PropertyType == typeof(string))
                                property.SetValue(pdi, dr[column.Caption].ToString(), null);
                            else if (property.PropertyType == typeof(int))
                                property.SetValue(pdi, Int32.Parse(dr[column.Caption].ToString()), null);
                            else if (property.PropertyType == typeof(Csla.SmartDate))
                                property.SetValue(pdi, new Csla.SmartDate(Convert.ToDateTime(dr[column.Caption])), null);
                        }
                        // Imported rows are new children with fresh GUID Ids, so saving the record
                        // inserts them.
                        pdi.DoMarkAsChild();
                        pdi.DoMarkAsNew();
                        ((ProjectDocListInstanceBiz)this.BizObject).SubList.Add(pdi);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.ParentForm, "Excel 文件格式不正确: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择单位工程(项目的单位工程划分)
        /// </summary>
        protected virtual void Edit_UnitActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The record must implement IPrj and IUnitActivity. The dialog lists the unit work
            // items of the record's own PrjId, and nothing changes unless the user confirms.
            FloatForm dropDown = new FloatForm(sender as Control, new SelectZLUnitActivityInfoDlg(((IPrj)this.BizObject).PrjId));
            if (dropDown.Execute())
            {
                ((IUnitActivity)this.BizObject).UnitActivityName = (dropDown.GridView as SelectZLUnitActivityInfoDlg).Current.Name;
                ((IUnitActivity)this.BizObject).UnitActivityCode = (dropDown.GridView as SelectZLUnitActivityInfoDlg).Current.Code;
                ((IUnitActivity)this.BizObject).UnitActivityId = (dropDown.GridView as SelectZLUnitActivityInfoDlg).Current.Id;
            }
        }

        /// <summary>
        /// 附件列：打开当前行的附件
        /// </summary>
        protected virtual void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The shared button editor also sits on DocClass, DocName and Specialty; in this class
            // those clicks return here. The handler is virtual, so a derived control can handle
            // them.
            if (this.gridView2.FocusedColumn.FieldName != "FilesCount")
                return;
            // Attachments are fetched by the focused row's Id, so each document row has its own
            // file list.
            FilesForm dlg = new FilesForm(Jalvovia.Core.AttachFilesList.Get(this.gridView2.GetFocusedRowCellValue("Id") as string));
            FilesForm.AdjustDropDownForm(dlg, sender as Control);
            dlg.Context = this.Context;
            dlg.ReadOnly = this.ReadOnly;
            // The dialog is modal. After it closes, the count is written back to the row so the
            // grid's FilesCount column shows what is attached now. The dialog is disposed only
            // after FilesCount has been read from it.
            dlg.ShowDialog(this);
            (this.gridView2.GetFocusedRow() as ProjectDocItem).FilesCount = dlg.FilesCount;
            dlg.Dispose();
        }

        #endregion

        #region 菜单

        private void menu_Add_Click(object sender, EventArgs e)
        {
            ManualAdd();
        }

        private void menu_CopyAdd_Click(object sender, EventArgs e)
        {
            CopyAdd();
        }

        private void menu_Delete_Click(object sender, EventArgs e)
        {
            // Every selected row is removed from the grid's source after a single confirmation,
            // not only the focused row.
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                gridView2.DeleteSelectedRows();
        }

        private void menu_Import_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources and the context menu, so disposing it
            // releases them as well.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
