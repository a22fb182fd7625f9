// Used by BinfProjectAmountListForm and BinfProjectAmountListFormEx: the tree of bill item classes
// (Binf_ProjectAmountClass); setting BizObject shows it.
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz.BaseInfo;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm
{
    [ToolboxItem(false)]
    public class ProjectAmountClassSelectCtrl : TreeSelectDlg<ProjectAmountClassList, ProjectAmountClassItem>
    {
        public new ProjectAmountClassList BizObject
        {
            get { return List; }
            set
            {
                List = value;
                Rebind();
            }
        }
    }
}
