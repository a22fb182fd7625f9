// SelectActivityInfoDlg, the activity (单位工程) picker that the Jalvovia.ProjectManageForm document controls open with the project's id
// and read Current.Id/Code/Name from. It is the picker that Jalvovia.MatManageForm names
// Jalvovia.Dlg.SelectActivityInfoDlg (SelectActivityInfoDlg.Dlg.cs) under the name Jalvovia.ProjectManageForm uses.
using Jalvovia.BizSelect;
using Jalvovia.Dlg;

namespace Jalvovia.BizSelect.ActivityForm
{
    /// <summary>
    /// 选择项目的活动(单位工程)
    /// </summary>
    public class SelectActivityInfoDlg : Jalvovia.Dlg.SelectActivityInfoDlg
    {
        public SelectActivityInfoDlg()
        {
        }

        /// <summary>
        /// 只显示给定项目的活动
        /// </summary>
        public SelectActivityInfoDlg(string prjId)
            : base(prjId)
        {
        }
    }
}
