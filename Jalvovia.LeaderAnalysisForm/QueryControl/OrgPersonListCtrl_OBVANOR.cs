/*
 * Narrows the inherited person-list grid so that only the employee, role and department columns
 * are visible.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    public class OrgPersonListCtrl_OBVANOR : OrgPersonListCtrl
    {
        public OrgPersonListCtrl_OBVANOR()
            : base()
        {
            // The loop runs after the base constructor, so it acts on the columns that exist at
            // that point.
            foreach (GridColumn col in gridView1.Columns)
            {
                if (col.FieldName != "EmployeeName" && col.FieldName != "RoleName" && col.FieldName != "DeptName")
                {
                    col.Visible = false;
                }
                else col.Visible = true;
            }
        }
    }
}
