/*
 * Shows material records from a business object in a grid, filters them by code or name, exports
 * them to Excel, and saves or restores the grid layout as XML under the application's Temp folder.
 * The object given to the constructor is cast with "as" to IExecute, IGetDataSet and
 * MatTotalQueryListBiz on different paths, so each path needs it to implement the matching type.
 * Clicking OK runs Execute and, only when that returns true, Rebind rebuilds the columns through
 * InitForm and then binds the data set's "Table" member. Typing in the filter box stores the
 * trimmed text on the business object, while pressing Enter applies a LIKE filter on the grid
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Dlg;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

namespace Jalvovia.MatManageForm.UserControl
{
    [ToolboxItem(false)]
    public partial class MatTotalQueryListCtrl : BaseQueryListCtrl, IExport
    {
        public MatTotalQueryListCtrl()
        {
            InitializeComponent();
        }

        public MatTotalQueryListCtrl(Object bizObject)
        {
            InitializeComponent();
            BizObject = bizObject;

            // Centring here acts only on the columns that exist right after InitializeComponent,
            // and InitForm clears and recreates every column later.
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                if (this.gridView1.Columns[i].FieldName != "备注")
                {
                    this.gridView1.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

            }
        }

        public override void SetFilter(string filter)
        {
            // Single quotes are doubled so the text stays inside the quoted criteria literals,
            // e.g. O'Neil becomes O''Neil. A null filter concatenates as empty, giving Like '%%'.
            string escaped = filter == null ? null : filter.Replace("'", "''");
            this.gridView1.ActiveFilterString = "";
            this.gridView1.ActiveFilterString =
                " MatCode Like '%" + escaped + "%' Or  MatName Like '%" + escaped + "%' ";                
        }

        /// <summary>
        /// Builds the twelve columns from scratch on every call, so Rebind always starts from this
        /// fixed layout. Group summaries are cleared before the columns because the summary items
        /// refer to the column objects being replaced.
        /// </summary>
        public override void InitForm()
        {
            GridColumn PrjName = new GridColumn();
            GridColumn MatName = new GridColumn();
            GridColumn MatCode = new GridColumn();
            GridColumn MatType = new GridColumn();
            GridColumn MatUnit = new GridColumn();
            GridColumn MatAmount = new GridColumn();
            GridColumn MatPrice = new GridColumn();
            GridColumn UnitActivityName = new GridColumn();
            GridColumn DeptName = new GridColumn();
            GridColumn Person = new GridColumn();
            GridColumn BizDate = new GridColumn();
            GridColumn Memo = new GridColumn();
            this.gridView1.GroupSummary.Clear();
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new GridColumn[] {
            PrjName, 
            MatName, 
            MatCode, 
            MatType, 
            MatUnit, 
            MatAmount,
            MatPrice, 
            UnitActivityName, 
            DeptName, 
            Person, 
            BizDate,
            Memo});
            // Each group row shows the sum of MatPrice and the sum of MatAmount for the rows in
            // that group.
            this.gridView1.GroupSummary.AddRange(new GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatPrice", MatPrice, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatAmount", MatAmount, "","<Null>")});
            
            this.gridView1.Name = "gridView1";  
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            
            PrjName.Caption = "项目名称";
            PrjName.FieldName = "PrjName";
            PrjName.Name = "PrjName";
            PrjName.Visible = true;
            PrjName.VisibleIndex = 0;

            MatName.Caption = "材料名称";
            MatName.FieldName = "MatName";
            MatName.Name = "MatName";
            MatName.Visible = true;
            MatName.VisibleIndex = 1;

            MatCode.Caption = "材料编码";
            MatCode.FieldName = "MatCode";
            MatCode.Name = "MatCode";
            MatCode.Visible = true;
            MatCode.VisibleIndex = 2;

            MatType.Caption = "规格型号";
            MatType.FieldName = "MatType";
            MatType.Name = "MatType";
            MatType.Visible = true;
            // MatType and MatUnit swap places on screen: MatUnit has VisibleIndex 3 and MatType 4,
            // unlike their order in AddRange.
            MatType.VisibleIndex = 4;

            MatUnit.Caption = "计量单位";
            MatUnit.FieldName = "MatUnit";
            MatUnit.Name = "MatUnit";
            MatUnit.Visible = true;
            MatUnit.VisibleIndex = 3;
            MatUnit.Width = 61;

            MatAmount.Caption = "数量";
            MatAmount.FieldName = "MatAmount";
            MatAmount.Name = "MatAmount";
            MatAmount.Visible = true;
            MatAmount.VisibleIndex = 5;

            MatPrice.Caption = "单价";
            MatPrice.FieldName = "MatPrice";
            MatPrice.Name = "MatPrice";
            MatPrice.Visible = true;
            MatPrice.VisibleIndex = 6;

            UnitActivityName.Caption = "用料部位";
            UnitActivityName.FieldName = "UnitActivityName";
            UnitActivityName.Name = "UnitActivityName";
            UnitActivityName.Visible = true;
            UnitActivityName.VisibleIndex = 7;
            UnitActivityName.Width = 141;

            DeptName.Caption = "提交部门";
            DeptName.FieldName = "DeptName";
            DeptName.Name = "DeptName";
            DeptName.Visible = true;
            DeptName.VisibleIndex = 8;

            Person.Caption = "提交人";
            Person.FieldName = "Person";
            Person.Name = "Person";
            Person.Visible = true;
            Person.VisibleIndex = 9;

            BizDate.Caption = "日期";
            BizDate.FieldName = "BizDate";
            BizDate.Name = "BizDate";
            BizDate.Visible = true;
            BizDate.VisibleIndex = 10;

            Memo.Caption = "备注";
            Memo.FieldName = "Memo";
            Memo.Name = "Memo";
            Memo.Visible = true;
            Memo.VisibleIndex =11;

        }

        /// <summary>
        /// Running InitForm first resets any columns the user moved, hid or regrouped before the
        /// new data is bound.
        /// </summary>
        public override void Rebind()
        {   
            InitForm();
            bindingSource1.DataSource = (BizObject as IGetDataSet).GetDataSet();
            // The data set must contain a table named "Table", or the binding finds nothing to
            // show.
            bindingSource1.DataMember = "Table";

        }

        #region IExport 成员

        public override bool Export()
        {
            // An empty file name means the dialog was cancelled, and nothing is exported. The
            // method returns true either way.
            string fileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (fileName != "")
                PubUtil.ExportTo(this.gridView1, new ExportXlsProvider(fileName));
            return true;
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            
            Export();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // When Execute returns false, the grid keeps the data it already shows.
            if ((BizObject as IExecute).Execute())
                Rebind();
        }

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so the grid filter changes only on Enter, using the untrimmed
            // text.
            if (e.KeyValue == 13)
                SetFilter(Edit_Filter.Text);
        }

        /// <summary>
        /// Only the business object's Filter is updated here; the grid filter is left alone until
        /// Enter is pressed.
        /// </summary>
        private void Edit_Filter_EditValueChanged(object sender, EventArgs e)
        {
            (BizObject as MatTotalQueryListBiz).Filter = Edit_Filter.Text.Trim();
        }
        public void SaveXml()
        {
            // The path depends only on the control's Name, so controls that share a Name read and
            // write the same layout file.
            string xmlFileName = Application.StartupPath + "\\Temp\\" + Name + ".xml";
            try
            {
                this.gridView1.SaveLayoutToXml(xmlFileName);
            }
            catch (Exception ex)
            {
                // A failure while saving the layout is shown in a message box instead of being
                // thrown to the caller.
                MessageBox.Show("保存状态出错", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void loadXml()
        {
            string xmlFileName = Application.StartupPath + "\\Temp\\" + Name + ".xml";
            // A missing file leaves the current layout unchanged. Errors from RestoreLayoutFromXml
            // are not caught here, unlike in SaveXml.
            if (File.Exists(xmlFileName))
            {
                this.gridView1.RestoreLayoutFromXml(xmlFileName);
            }
        }

    }
}
