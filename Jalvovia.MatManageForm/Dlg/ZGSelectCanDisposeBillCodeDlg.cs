/*
 * SimpleSelectDlg listing MatInBuyBillItem rows from ZGSelectCanDisposeBillCodeQueryList for one
 * project id. Its row type matches the other in-buy bill dialogs, and only the query differs.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.Dlg
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ZGSelectCanDisposeBillCodeDlg : SimpleSelectDlg<ZGSelectCanDisposeBillCodeQueryList, MatInBuyBillItem>
    {
        public ZGSelectCanDisposeBillCodeDlg(string PrjId)
        {
            // Filled through the _list field, following the same pattern as the other
            // SimpleSelectDlg subclasses.
            _list = ZGSelectCanDisposeBillCodeQueryList.GetByPrjId(PrjId);
        }
    }
}
