/*
 * A read-only grid that fills the control and starts with a new PrjListBiz as its BizObject.
 * Rebind shows the first table of that object's MasterDataset, or clears the grid when there is no
 * dataset.
 */
using System.Data;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 项目列表：PrjListBiz 所列的项目(used by the project panel of PrjListOrDetailCtl and the leaders' screens of Jalvovia.LeaderAnalysisForm)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PrjListCtl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraGrid.GridControl grid_Control;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public PrjListCtl()
        {
            this.grid_Control = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid_Control.MainView = this.gridView;
            this.grid_Control.Dock = DockStyle.Fill;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.Controls.Add(this.grid_Control);
            this.BizObject = new PrjListBiz();
        }

        public override void Rebind()
        {
            // The as-cast assumes BizObject is still a PrjListBiz. Any other type gives null here,
            // and reading MasterDataset then throws.
            DataSet ds = (this.BizObject as PrjListBiz).MasterDataset;
            // Only Tables[0] is shown; any other tables in the dataset are ignored.
            this.grid_Control.DataSource = ds == null ? null : ds.Tables[0];
        }
    }
}
