/*
 * Paged subcontractor list that fetches its own pages instead of going through the hosting form. A
 * double-click on a row closes the parent form with OK.
 */
using System;
using System.Windows.Forms;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 合格分包商的选择列表：双击确定所在的窗口，Current 为选中的分包商
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubContractorSelectCtrl : SubContractorCtrlEx
    {
        public override void GetPageData()
        {
            // The query carries the paging bar's page index and size and the search box text. The
            // returned list's TotalCount sets the paging bar's record count before the list is
            // bound and shown.
            PageAllSubContractorQueryList query = new PageAllSubContractorQueryList();
            query.PageIndex = this.paginationCtrl1.PageIndex;
            query.PageSize = this.paginationCtrl1.PageSize;
            query.QueryStr = this.btnFind.Text;
            PageAllSubContractorQueryList list = PageAllSubContractorQueryList.Get(query);
            this.paginationCtrl1.RecordCount = list.TotalCount;
            this.BizObject = list;
            this.Rebind();
        }

        protected override void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no focused row does nothing, and the parent form stays open.
            if (GetFocusRow() == null) return;
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm.Close();
        }

        /// <summary>
        /// 选中的分包商
        /// </summary>
        public AllSubContractorBiz Current
        {
            get { return GetFocusRow(); }
        }
    }
}
