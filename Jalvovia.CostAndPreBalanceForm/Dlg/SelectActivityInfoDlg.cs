/*
 * Tree selection dialog over activity items; the project constructor fills the inherited _list
 * from ActivityQueryListBiz.GetByPrjId, while the parameterless one leaves _list as the base class
 * sets it.
 */
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    /// <summary>
    /// SelectDetailActivityDlg 的摘要说明。
    /// </summary>
    public class SelectActivityInfoDlg : TreeSelectDlg<ActivityQueryListBiz, ActivityItemInfo>
    {
        public SelectActivityInfoDlg()
        {
        }
        public SelectActivityInfoDlg(string prjId)
        {
            _list = ActivityQueryListBiz.GetByPrjId(prjId);
        }
    }
}
