/*
 * SimpleSelectDlg listing MatInBuyBillItem rows from ZGSelectInBuyBillCodeQueryList, fetched once
 * in the constructor for the given project id.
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
    public class ZGSelectInBuyBillCodeDlg : SimpleSelectDlg<ZGSelectInBuyBillCodeQueryList, MatInBuyBillItem>
    {
        public ZGSelectInBuyBillCodeDlg(string PrjId)
        {
            _list = ZGSelectInBuyBillCodeQueryList.GetByPrjId(PrjId);
        }
    }
}
