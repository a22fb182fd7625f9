/*
 * Lists a project's progress reports in a grid and opens a detail view for the chosen report.
 * Execute queries rows for PrjId, binds the first table and then sets up the columns. Every column
 * is read-only except "填报月度", which is shown as a clickable hyperlink, and the "plangid" column is
 * hidden. Double-clicking a row and clicking the link both read the focused row's "plangid" and
 * "填报月度" values. Either action then shows a RealProgressDetailListCtl for those values in a trace
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.LeaderAnalysisBiz;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Jalvovia.Contract.Form;

namespace Jalvovia.LeaderAnalysisForm
{
    [ToolboxItem(false)]
    public class RealProgressQueryListCtl : Jalvovia.FoundationForm.BaseForm.GridControl
    {
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        protected Jalvovia.BaseForm.DevGridAppUtil gridAppUtil;

        public RealProgressQueryListCtl()
            : base()
        {
            this.gridAppUtil = new Jalvovia.BaseForm.DevGridAppUtil();
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            repositoryItemHyperLinkEdit.Click += new EventHandler(this.repositoryItemButtonEdit_Click);
            this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            // Editing starts off here; InitColumn turns it on again after each load so that the
            // hyperlink editor can become active.
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowFooter = true;
            gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawRowIndicator);
            gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawColumnHeader);
        }

        #region Execute
        /// <summary>
        /// 执行查询的函数
        /// </summary>
        /// <returns></returns>
        public override bool Execute()
        {
            RealProgressQueryList ctrlObjectBiz = new RealProgressQueryList();

            ctrlObjectBiz.PrjId = this.PrjId;
            ctrlObjectBiz.Execute();
            this.BizObject = ctrlObjectBiz.MasterDataset.Tables[0];
            grid_Control.ForceInitialize();
            // InitColumn must follow ForceInitialize, because the columns it looks up by name
            // exist only once the data is bound.
            InitColumn();

            return true;
        }

        #endregion
        
        private void InitColumn()
        {            
            this.gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;                
            }           
            GridColumn column1 = this.gridView.Columns["填报月度"];
            if (column1 != null)
            {
                // AllowEdit lets the hyperlink editor open and raise Click, while ReadOnly keeps
                // the month value from being changed.
                column1.OptionsColumn.AllowEdit = true;
                column1.OptionsColumn.ReadOnly = true;
                column1.ColumnEdit = repositoryItemHyperLinkEdit;
            }
            // "plangid" stays in the bound data so the click handlers can read it, even though it
            // is hidden.
            GridColumn column2 = gridView.Columns["plangid"];
            if (column2!=null)
                column2.Visible = false;
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Both values come from the focused row, and the casts expect each cell to hold a
            // string.
            string plangid = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "plangid");
            string month = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "填报月度");
            RealProgressDetailListCtl ctl = new RealProgressDetailListCtl(plangid, month);
            TraceFloatForm.ShowTraceDialogForm(ctl, sender as Control, "实际进度查询------" + month);
        }
        /// <summary>
        /// Does the same lookup and opens the same dialog as the double-click handler, but is
        /// reached through the link in "填报月度".
        /// </summary>
        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            string plangid = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "plangid");
            string month = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "填报月度");
            RealProgressDetailListCtl ctl = new RealProgressDetailListCtl(plangid, month);
            TraceFloatForm.ShowTraceDialogForm(ctl, sender as Control, "实际进度查询------" + month);
        }
     

    }
}
