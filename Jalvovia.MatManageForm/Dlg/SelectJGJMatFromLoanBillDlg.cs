/*
 * A multi-select dialog listing JGJ detail rows still due into storage for one project and one
 * unit name.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz.WELNOVEL;

    [ToolboxItem(false)]
    public class SelectJGJMatFromLoanBillDlg : MultiSelectDlg<JGJMatShouldInStorageDetailQueryList, JGJMatShouldInStorageDetailItem>
    {
        public SelectJGJMatFromLoanBillDlg(string PrjId, string UnitName)
        {
            // Rows are queried by project id and unit name when the dialog is built.
            this.List = JGJMatShouldInStorageDetailQueryList.GetByFenBaoUnitName(PrjId, UnitName);
        }


    }
}
