/*
 * Supplier material balance control variant whose only change is showing the CheckNo grid column;
 * its constructor runs after the base constructor, so gridView1 and its columns already exist when
 * it loops.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.MatManageBiz;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Jalvovia.MatManageForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierMatBalanceCtrl_MELROLIX : SupplierMatBalanceCtrl
    {
        public SupplierMatBalanceCtrl_MELROLIX()
        {
            foreach (GridColumn clo in gridView1.Columns)
            {
                // The match is exact and case-sensitive; if no column has this field name, nothing
                // changes.
                if (clo.FieldName == "CheckNo")
                    clo.Visible = true;
            }
        }


    }
}
