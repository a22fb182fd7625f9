// Added: SelectActivityInfoDlg, the activity (单位工程) picker that the 032 document controls open with the project's id
// and read Current.Id/Code/Name from; no file of the first commit holds it. It is the picker that 026 names
// Jalvovia.Dlg.SelectActivityInfoDlg (SelectActivityInfoDlg.Dlg.cs) under the name 032 uses.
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
