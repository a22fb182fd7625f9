// Jalvovia.Dlg.SelectActivityInfoDlg, the activity (单位工程) picker that the Jalvovia.MatManageForm bill controls open with the
// project's id; they read Current through TreeSelectDlg<ActivityQueryListBiz, ActivityItemInfo>.
using Jalvovia.BizSelect;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 选择项目的活动(单位工程)
    /// </summary>
    public class SelectActivityInfoDlg : TreeSelectDlg<ActivityQueryListBiz, ActivityItemInfo>
    {
        public SelectActivityInfoDlg()
        {
        }

        /// <summary>
        /// 只显示给定项目的活动
        /// </summary>
        public SelectActivityInfoDlg(string prjId)
        {
            _list = ActivityQueryListBiz.GetByPrjId(prjId);
        }
    }
}
