/*
 * Single-selection dialog over one project's paper query items: the constructor loads the list for
 * the given project id and rebinds the grid, and ReLoadData fetches it again through
 * ProjectPaperQueryListBiz using the stored id.
 */
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.CostAndPreBalanceBiz.Query;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectPaperDlg : SimpleSelectDlg<ProjectPaperQueryListBiz, ProjectPaperQueryItemInfo>
    {
        private string _PrjId;
        public SelectPaperDlg(string prjId)
        {
            _PrjId = prjId;
            _list = ProjectPaperQueryListManager.GetByPrjId(prjId);
            Rebind();
        }

        public override void InitForm()
        {
            base.InitForm();
        }

        public void ReLoadData()
        {
           _list= ProjectPaperQueryListBiz.GetByPrjId(_PrjId);
           Rebind();
        }
    }
}
