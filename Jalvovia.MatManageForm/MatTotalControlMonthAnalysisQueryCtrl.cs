/*
 * Shows the project's total control plan by material in a read-only grid that fills the control.
 * The constructor builds the grid; the constructor that takes the query object chains to it before
 * storing that object. Rebind then puts the first table of the query's MasterDataset into the
 * grid.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Total control plan by material for the project: the query object's MasterDataset in a
    /// grid, run again whenever the project changes.
    /// </summary>
    [ToolboxItem(false)]
    public class MatTotalControlMonthAnalysisQueryCtrl : BaseLeaderAnalysisControl
    {
        protected GridControl DbGrid;
        protected GridView gridView1;

        public MatTotalControlMonthAnalysisQueryCtrl()
        {
            gridView1 = new GridView();
            DbGrid = new GridControl();
            DbGrid.MainView = gridView1;
            DbGrid.ViewCollection.Add(gridView1);
            gridView1.GridControl = DbGrid;
            // The grid only displays the query result; cells cannot be edited.
            gridView1.OptionsBehavior.Editable = false;
            DbGrid.Dock = DockStyle.Fill;
            Controls.Add(DbGrid);
        }

        /// <summary>
        /// this() runs first, so the grid already exists when BizObject is set.
        /// </summary>
        public MatTotalControlMonthAnalysisQueryCtrl(object bizObject)
            : this()
        {
            BizObject = bizObject;
        }

        public override void Rebind()
        {
            // BizObject must be this exact query list type; any other object makes the as-cast
            // null and reading MasterDataset throws. A null BizObject simply clears the grid.
            DataSet ds = BizObject == null ? null : (BizObject as CustomQueryListBiz<Jalvovia.MatManageBiz.Query.MatTotalControlMonthAnalysisQueryBiz>).MasterDataset;
            // Only the first table is shown. A missing dataset or one with no tables empties the
            // grid instead of failing.
            DbGrid.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
