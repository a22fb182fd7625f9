/*
 * Shows a read-only grid of progress detail rows for one plan id and month. The constructor stores
 * both keys and runs Execute to load and bind the data. It then styles the loaded columns: the
 * "累计完成" column gets a progress-bar editor with its title shown, and every column is locked
 * against editing. Header drawing is handed to the shared grid utility.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.LeaderAnalysisBiz;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
namespace Jalvovia.LeaderAnalysisForm
{
    [ToolboxItem(false)]
    public class RealProgressDetailListCtl : Jalvovia.FoundationForm.BaseForm.GridControl
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        protected Jalvovia.BaseForm.DevGridAppUtil gridAppUtil;
        private string PlangId;
        private string Month;

        public RealProgressDetailListCtl(string plangid,string month)
            : base()
        {
            this.gridAppUtil = new Jalvovia.BaseForm.DevGridAppUtil();
            this.PlangId = plangid;
            this.Month = month;
            // Execute must run before the column setup below, because the grid has no columns to
            // look up until its data is bound and ForceInitialize is called.
            Execute();
            repositoryItemProgressBar1 = new RepositoryItemProgressBar();
            repositoryItemProgressBar1.ShowTitle = true;
            GridColumn column = this.gridView.Columns["累计完成"];
            // If the loaded result has no "累计完成" column, the progress bar is not applied and no
            // error is raised.
            if (column != null)
                column.ColumnEdit = repositoryItemProgressBar1;
            foreach (GridColumn column1 in gridView.Columns)
            {
                column1.OptionsColumn.AllowEdit = false;
                column1.OptionsColumn.ReadOnly = true;
            }
            gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawColumnHeader);
            gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
        }

        #region Execute
        /// <summary>
        /// 执行查询的函数
        /// </summary>
        /// <returns></returns>
        public override bool Execute()
        {
            RealProgressDetailList ctrlObjectBiz = new RealProgressDetailList();
            ctrlObjectBiz.PlangId = this.PlangId;
            ctrlObjectBiz.Month = this.Month;
            ctrlObjectBiz.Execute();
            // Only the first table of the business object's dataset is bound to the grid.
            this.BizObject = ctrlObjectBiz.MasterDataset.Tables[0];
            grid_Control.ForceInitialize();
            return true;
        }

        #endregion

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
    }
}
