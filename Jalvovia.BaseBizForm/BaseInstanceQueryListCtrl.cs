/*
 * Shows a business object's result list in a grid and gives the hosting form row-level data and
 * actions. Rebind finds the object's ResultList property by reflection and binds it through
 * bindingSource1. InitForm(t) should run before data is shown, because it attaches the hyperlink
 * item that the constructor creates to the HasAttach column. The focused row drives Id, CurrentBiz
 * and IsCommit and the attachment dialog, and each focus change or double-click is passed on to
 * the parent form. Layout can be saved to and restored from an XML file, and cell text is colored
 * by each row's flow, commit and confirm state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using Csla;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseBizForm
{
    public partial class BaseInstanceQueryListCtrl : BaseModifyCtrl,IExport,ISelected,ILayoutStyle,IId
    {
    	/// <summary>
    	/// Read only by gridView1_CustomDrawCell: when false, every cell keeps the grid's default
    	/// painting.
    	/// </summary>
    	private bool _IsSaveXml = true;
        public bool IsSaveXml
        {
        	get { return _IsSaveXml; }
			set { _IsSaveXml = value; }        
        }   
        
        /// <summary>
        /// Gates both SaveLayoutStyle and LoadLayoutStyle, so turning it off stops layouts from
        /// being written and from being restored.
        /// </summary>
        private bool _IsSaveLayout = true;
    	public bool IsSaveLayout
        {
        	get { return _IsSaveLayout; }
			set { _IsSaveLayout = value; }        
        }
        public BaseInstanceQueryListCtrl(object bizObject)
        {
            InitializeComponent();
            BizObject = bizObject;
            // Row-indicator and column-header drawing is handed to a DevGridAppUtil instance that
            // lives on through these handlers.
            DevGridAppUtil util = new DevGridAppUtil();
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(util.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(util.gridView_CustomDrawColumnHeader);
            // The item is registered with gridControl1 so that InitForm can assign it as the
            // editor of the HasAttach column; its click opens that row's attachments.
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemHyperLinkEdit });
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
        }
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        /// <summary>
        /// Opens the focused row's attachments read-only, keyed by the row's Id. When
        /// AttachFileSaveAsFile is "true" in any letter case, FilesFormEx and AttachFilesListEx are
        /// used; a missing or other value falls back to FilesForm and AttachFilesList.
        /// </summary>
        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
        	string parentId = Id;
        	if (gridView1.FocusedColumn.FieldName == "HasAttach")
        	{
                string SaveAsFile = System.Configuration.ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                if (!string.IsNullOrEmpty(SaveAsFile) && SaveAsFile.Equals("true",StringComparison.CurrentCultureIgnoreCase))
                {
        		    FilesFormEx frm = new FilesFormEx(AttachFilesListEx.Get(parentId));
                    FilesFormEx.AdjustDropDownForm(frm, null);
        		    frm.Context = Context;
        		    frm.ReadOnly = true;
        		    frm.ShowDialog(this);
                }
                else
                {
                    FilesForm frm1 = new FilesForm(AttachFilesList.Get(parentId));
                    FilesForm.AdjustDropDownForm(frm1, null);
                    frm1.Context = Context;
                    frm1.ReadOnly = true;
                    frm1.ShowDialog(this);
                }
        	}
        }
         
        public override void Rebind()
        {
            // The runtime type of BizObject must have a public property named ResultList;
            // otherwise GetProperty returns null and the call throws.
            bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
        }

        public override void ApplyEdit()
        {
            // The order matters: CloseEditor moves the open editor's value into the cell,
            // UpdateCurrentRow posts the row to the data source, and EndEdit then commits the
            // binding source.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            bindingSource1.EndEdit();
        }
        
        /// <summary>
        /// Every column is read-only except HasAttach, which is made editable so its hyperlink can
        /// be clicked. The loop visits every column.
        /// </summary>
        public virtual void InitForm(Type t)
        {
            DevGridUtil.InitGridView(this.gridView1, t);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                if (col.FieldName == "HasAttach")
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.ColumnEdit = repositoryItemHyperLinkEdit;
                    continue;
                }
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public virtual bool Export()
        {
            // An empty name from the dialog skips the export, and the method returns true whether
            // or not a file was written.
            string fileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if(fileName !="") PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(fileName));
            return true;
        }

        /// <summary>
        /// Only the first selected handle is checked. A negative handle, such as a group row's,
        /// counts as not selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                int rowhandle = -1;
                if (gridView1.GetSelectedRows().Length > 0)
                {
                    rowhandle = gridView1.GetSelectedRows()[0];
                }
                if (rowhandle < 0) return false;
                else return true;
            }
        }

        /// <summary>
        /// Int32.MinValue is the grid's invalid row handle, so with no focused row the result is
        /// "". Otherwise the row's Id cell is cast to string.
        /// </summary>
        public string Id
        {
            get
            {
                if (gridView1.FocusedRowHandle == Int32.MinValue) return "";
                else
                {
                    return (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                }
            }

            set { }
        }

        /// <summary>
        /// Returns the focused row's list object, or null when no row is focused.
        /// </summary>
        public object CurrentBiz
        {
            get
            {
                if (gridView1.FocusedRowHandle == Int32.MinValue) return null;
                else if (gridView1.GetSelectedRows().Length < 0) return null;
                else return gridView1.GetFocusedRow();
            }
        }

        /// <summary>
        /// An empty grid, a missing IsCommited value or any exception while reading it all give
        /// false.
        /// </summary>
        public bool IsCommit
        {
            get
            {
                bool result = false;
                if (gridView1.RowCount > 0)
                {
                    object isCommited = null;
                    try
                    {
                        isCommited = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommited");
                    }
                    catch
                    {
                    }
                    if (isCommited != null) result = (bool)isCommited;
                }
                return result;
            }
        }

        /// <summary>
        /// The parent form must implement ISetActionState, so that its actions follow the focused
        /// row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            (this.ParentForm as ISetActionState).SetActionState();
        }

        /// <summary>
        /// A double-click opens the focused row for editing through the parent form, which must be
        /// a BaseModifyForm.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            (this.ParentForm as BaseModifyForm).Modify();
        }
        
        /// <summary>
        /// The path is built from the control name: for controlName "Foo" the layout goes to
        /// StartupPath\Temp\Foo\默认样式.Xml. The folder is created first if needed.
        /// </summary>
        public void SaveLayoutStyle(string controlName)
		{            
            if(IsSaveLayout)
            {
                //以布局名为名建立该布局保存在Temp目录下的子目录
                string currentConfigPath = Application.StartupPath + "\\Temp\\" + controlName + "\\";
                if (!System.IO.Directory.Exists(currentConfigPath)) System.IO.Directory.CreateDirectory(currentConfigPath);
                string currentConfigFilePath = currentConfigPath + "默认样式.Xml";
                gridView1.SaveLayoutToXml(currentConfigFilePath);
            }
		}

		/// <summary>
		/// Reads from the same path that SaveLayoutStyle writes to. If no file exists, the grid
		/// keeps its current layout.
		/// </summary>
		public void LoadLayoutStyle(string controlName)
		{
            if(IsSaveLayout)
            {
                string currentConfigPath = Application.StartupPath + "\\Temp\\" + controlName + "\\";
                string currentConfigFilePath = currentConfigPath + "默认样式.Xml";
                if (!System.IO.File.Exists(currentConfigFilePath)) return;
                gridView1.RestoreLayoutFromXml(currentConfigFilePath);
            }
		}
        
        /// <summary>
        /// The focused row is left to default painting. Other rows are drawn red if HasFlow is
        /// true. Otherwise they are blue if not committed, orange if committed with IsConfirm
        /// false, and gray if committed with IsConfirm true or null. Example: HasFlow false,
        /// IsCommited true, IsConfirm null leaves isConfirm null, so the text is gray.
        /// </summary>
        protected virtual void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if(!IsSaveXml) return;
            GridView gridView = (sender as GridView);
            Rectangle displayRect = e.Bounds;
            if (e.RowHandle == gridView.FocusedRowHandle) return;
            int hasFlow = (bool)gridView.GetRowCellValue(e.RowHandle, "HasFlow") ? -1 : 0;
            int? isConfirm = null ;
            Brush brush;
            if (hasFlow == -1)
            {
                brush = Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, displayRect, brush);
            }
            else
            {
                // hasFlow is reused here to hold the commit state: 1 for committed, 0 for not.
                hasFlow = (bool)gridView.GetRowCellValue(e.RowHandle, "IsCommited") ? 1 : 0;
                if (gridView.GetRowCellValue(e.RowHandle, "IsConfirm") != null) isConfirm = (bool)gridView.GetRowCellValue(e.RowHandle, "IsConfirm") ? 1 : 0;
                if(hasFlow == 0)
                {
                    brush = Brushes.Blue;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, displayRect, brush);
                }                
                else if (hasFlow == 1)
                {
                    if (isConfirm == 0)
                    {
                        brush = Brushes.Orange;
                        e.Appearance.DrawString(e.Cache, e.DisplayText, displayRect, brush);
                    }
                    else
                    {
                        brush = Brushes.Gray;
                        e.Appearance.DrawString(e.Cache, e.DisplayText, displayRect, brush);    
                    }                   
                }
            }
            // Marking the event handled stops the grid from painting the cell text again over the
            // colored text.
            e.Handled = true;
        }
    }
}
