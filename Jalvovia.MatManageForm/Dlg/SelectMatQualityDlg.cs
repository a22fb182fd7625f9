/*
 * Compact SimpleSelectDlg that shows MatQualityItem rows for one material id. It hides the grid's
 * row indicator and column headers and shrinks the window to 200 by 200.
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
    public class SelectMatQualityDlg : SimpleSelectDlg<MatQualityQueryList, MatQualityItem>
    {
        public SelectMatQualityDlg(string matId)
        {
            _list = MatQualityQueryList.GetByMatId(matId);

            // gridView1 belongs to the base dialog. These options change only how it is displayed,
            // not what the list holds.
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;

            // The base constructor has already run, so these values override any size it set.
            this.Width = 200;
            this.Height = 200;
        }
    }
}
