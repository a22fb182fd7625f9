using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 安全费：上面业主合同的安全费计提，下面分包合同的安全费计提
    /// </summary>
    [ToolboxItem(false)]
    public class ConSafeFeeCtl : BaseQueryCtrl, IExport
    {
        private DevExpress.XtraGrid.GridControl gridYZ;
        private DevExpress.XtraGrid.GridControl gridFB;
        private DevExpress.XtraGrid.Views.Grid.GridView viewYZ;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFB;

        /// <summary>
        /// Two read-only grids with footers are stacked in a horizontal split, each inside a titled
        /// group box. The business object is assigned last, once both grids exist.
        /// </summary>
        public ConSafeFeeCtl(object bizObject)
        {
            SplitContainer split = new SplitContainer();
            split.Orientation = Orientation.Horizontal;
            split.Dock = DockStyle.Fill;
            gridYZ = NewGrid(out viewYZ);
            gridFB = NewGrid(out viewFB);
            split.Panel1.Controls.Add(Titled(gridYZ, "业主合同安全费"));
            split.Panel2.Controls.Add(Titled(gridFB, "分包合同安全费"));
            this.Controls.Add(split);
            this.BizObject = bizObject;
        }

        private static GroupBox Titled(Control grid, string caption)
        {
            GroupBox box = new GroupBox();
            box.Text = caption;
            box.Dock = DockStyle.Fill;
            box.Controls.Add(grid);
            return box;
        }

        private static DevExpress.XtraGrid.GridControl NewGrid(out DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            grid.ViewCollection.Add(view);
            grid.Dock = DockStyle.Fill;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowGroupPanel = false;
            return grid;
        }

        /// <summary>
        /// The top grid shows MasterDataset and the bottom grid shows SlaveDataset. A missing
        /// SafeFeeQueryBiz clears both grids.
        /// </summary>
        public override void Rebind()
        {
            SafeFeeQueryBiz biz = this.BizObject as SafeFeeQueryBiz;
            Bind(gridYZ, viewYZ, biz == null ? null : biz.MasterDataset);
            Bind(gridFB, viewFB, biz == null ? null : biz.SlaveDataset);
        }

        private static void Bind(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, DataSet data)
        {
            // Only the first table of each DataSet is shown. A null DataSet, or one with no
            // tables, leaves the grid empty.
            grid.DataSource = data == null || data.Tables.Count == 0 ? null : data.Tables[0];
            // PopulateColumns rebuilds the columns from the new source. That is why hiding and
            // summing are applied again after every bind.
            view.PopulateColumns();
            // The column is looked up by name first, so a result without FA_ID or 安全费计提 is simply
            // skipped.
            if (view.Columns["FA_ID"] != null) view.Columns["FA_ID"].Visible = false;
            if (view.Columns["安全费计提"] != null)
                view.Columns["安全费计提"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Cancelling the dialog returns false and writes nothing. Otherwise both grids are
        /// exported, each to its own file.
        /// </summary>
        public bool Export()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "XLS Files|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK) return false;
            viewYZ.ExportToXls(dialog.FileName);
            // The bottom grid gets the chosen name with its extension removed plus a suffix, so
            // fee.xls also produces fee_分包.xls.
            viewFB.ExportToXls(System.IO.Path.ChangeExtension(dialog.FileName, null) + "_分包.xls");
            return true;
        }
    }
}
