/*
 * Dialog built on MultiSelectDlg that lists StorageBillMatItem rows, taken from a
 * StorageMatInfoQueryList fetched for the storage id given at construction.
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
    public class SelectMatFromStorageDlg : MultiSelectDlg<StorageMatInfoQueryList, StorageBillMatItem>
    {
        public SelectMatFromStorageDlg(string StorageId)
        {
            // Set through the base's List property, whereas the SimpleSelectDlg subclasses assign
            // the _list field directly.
            this.List = StorageMatInfoQueryList.GetByStorageId(StorageId);
        }
    }
}
