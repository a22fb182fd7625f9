/*
 * A multi-select dialog listing HZ detail rows still due into storage for one project and one unit
 * name.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz.WELNOVEL;

    [ToolboxItem(false)]
    public class SelectHZMatFromLoanBillDlg : MultiSelectDlg<HZMatShouldInStorageDetailQueryList, HZMatShouldInStorageDetailItem>
    {
        public SelectHZMatFromLoanBillDlg(string PrjId, string UnitName)
        {
            // Rows are queried by project id and unit name when the dialog is built.
            this.List = HZMatShouldInStorageDetailQueryList.GetByFenBaoUnitName(PrjId, UnitName);
        }


    }
}
