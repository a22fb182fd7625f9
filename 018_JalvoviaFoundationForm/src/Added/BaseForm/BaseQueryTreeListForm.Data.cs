using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm.BaseForm
{
    public partial class BaseQueryTreeListForm<T>
    {
        /// <summary>
        /// 取数：执行 T 的查询(当前工程)，表格显示 MasterDataset 的第一张表
        /// </summary>
        protected override bool DoRefreshData()
        {
            T biz = (T)Activator.CreateInstance(typeof(T));
            if (Context != null && Context.CurrPrjInfo != null)
                biz.PrjId = Context.CurrPrjInfo.Id;
            biz.Execute();
            EditbindingSource.DataSource = biz.MasterDataset == null || biz.MasterDataset.Tables.Count == 0 ? null : biz.MasterDataset.Tables[0];
            if (gridView.Columns.Count == 0)
                gridView.PopulateColumns();
            EditBizObject = biz;
            return true;
        }
    }
}
