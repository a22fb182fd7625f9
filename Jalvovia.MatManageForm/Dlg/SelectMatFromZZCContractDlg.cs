/*
 * Dialog built on MultiSelectDlg that lists ZZCRentMatDetailInfo rows, loaded from a
 * ZZCContractMatInfoQueryList for a single contract id.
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
    public class SelectMatFromZZCContractDlg : MultiSelectDlg<ZZCContractMatInfoQueryList, ZZCRentMatDetailInfo>
    {
        public SelectMatFromZZCContractDlg(string contractId)
        {
            // The rows load once, inside the constructor, through the base's List property, before
            // the caller can show the dialog.
            this.List = ZZCContractMatInfoQueryList.GetByContractId(contractId);
        }
    }
}
