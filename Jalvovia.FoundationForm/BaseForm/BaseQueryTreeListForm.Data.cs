/*
 * Ties a project switch in the building-project tree to a reload of the query form: after the base
 * handler sets the current project, data is fetched again and AfterPrjChanged is raised.
 * DoRefreshData runs the query business object for the current project and binds the grid to the
 * first table of its result set.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm.BaseForm
{
    public partial class BaseQueryTreeListForm<T>
    {
        /// <summary>
        /// 切换工程并重新取数之后引发
        /// </summary>
        public event EventHandler AfterPrjChanged;

        /// <summary>
        /// 切换工程：设置当前工程(引发 BeforePrjChanged)，按新工程重新取数，再引发 AfterPrjChanged
        /// </summary>
        protected override void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            base.BuildingPrjFocusedNodeChanged(sender, e);
            // If no project is focused, nothing is refetched and AfterPrjChanged is not raised.
            if (this.BuildingPrjControl.Current == null) return;
            DoRefreshData();
            if (AfterPrjChanged != null) AfterPrjChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 取数：执行 T 的查询(当前工程)，表格显示 MasterDataset 的第一张表
        /// </summary>
        protected override bool DoRefreshData()
        {
            T biz = EditBizObject;
            // The project id is set only when the context has a current project; otherwise the
            // query runs with whatever PrjId it already had.
            if (Context != null && Context.CurrPrjInfo != null)
                biz.PrjId = Context.CurrPrjInfo.Id;
            biz.Execute();
            // A missing dataset or an empty one binds null, which clears the grid.
            EditbindingSource.DataSource = biz.MasterDataset == null || biz.MasterDataset.Tables.Count == 0 ? null : biz.MasterDataset.Tables[0];
            // Columns are generated only once, from the first data bound; later result sets reuse
            // them.
            if (gridView.Columns.Count == 0)
                gridView.PopulateColumns();
            EditBizObject = biz;
            return true;
        }
    }
}
