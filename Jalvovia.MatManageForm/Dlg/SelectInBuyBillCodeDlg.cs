/*
 * Dialog built on SimpleSelectDlg that lists MatInBuyBillItem rows, taken from a
 * SelectInBuyBillCodeQueryList fetched for the one project id passed to the constructor.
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
    public class SelectInBuyBillCodeDlg : SimpleSelectDlg<SelectInBuyBillCodeQueryList, MatInBuyBillItem>
    {
        public SelectInBuyBillCodeDlg(string PrjId)
        {
            // The query runs inside the constructor, so each dialog instance loads its rows once,
            // as they stand when it is created.
            _list = SelectInBuyBillCodeQueryList.GetByPrjId(PrjId);
        }
    }
}
