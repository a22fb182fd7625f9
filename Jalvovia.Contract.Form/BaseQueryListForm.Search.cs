/*
 * Runs the list form's query when the search button is clicked and shows the statistics period
 * when the form is first displayed.
 */
namespace Jalvovia.Contract.Form
{
    using Jalvovia.Core.Interface;
    using System;

    /// <summary>
    /// 查询按钮与窗体显示：执行查询对象，结果集绑定到表格
    /// </summary>
    public partial class BaseQueryListForm<T>
    {
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void BaseQueryListForm_Shown(object sender, EventArgs e)
        {
            // Only business objects implementing IStatPeriod have a period, and for others
            // Edit_Month keeps its text.
            if (this.EditBizObject is IStatPeriod)
                this.Edit_Month.Text = (this.EditBizObject as IStatPeriod).GetStatPeriod().DisplayName;
            this.SetActionState();
        }

        protected override bool DoRefreshData()
        {
            // If Execute returns false, the grid keeps its previous data source. The method
            // reports true in both cases.
            if (this.EditBizObject.Execute())
                this.EditbindingSource.DataSource = this.EditBizObject.MasterDataset;
            return true;
        }
    }
}
