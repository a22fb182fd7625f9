/*
 * Static slots holding the current department and project, shared by the project-selection
 * controls.
 */
using Jalvovia.Platform;

namespace Jalvovia.Dlg.SelectPrjDlg
{
    public static class DefaultDeptInfo
    {
        public static DeptInfo CurrDeptInfo;
        public static DeptInfo CurrPrjInfo;
    }
}
