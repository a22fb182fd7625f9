/*
 * Follows the pattern of SelectMatFromStorageDlg. Here MultiSelectDlg is typed on
 * StorageMatInfoQueryListByType and StorageBillMatItemByType, so the rows come from the by-type
 * storage query.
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
    public class SelectMatFromStorageDlgEx : MultiSelectDlg<StorageMatInfoQueryListByType, StorageBillMatItemByType>
    {
        public SelectMatFromStorageDlgEx(string StorageId)
        {
            // The storage id goes straight to the query unchecked, and the dialog keeps whatever
            // list comes back.
            this.List = StorageMatInfoQueryListByType.GetByStorageId(StorageId);
        }
    }
}
