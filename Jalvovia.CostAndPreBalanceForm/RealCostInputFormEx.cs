/*
 * Flow form for RealCostInputExBiz that builds one RealCostInputCtrlEx in its constructor and adds
 * it as the window part that displays the record.
 */
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageForm;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class RealCostInputFormEx : CustomFlowForm<RealCostInputExBiz>
    {
        private RealCostInputCtrlEx part;
        public RealCostInputFormEx()
        {
            part = new RealCostInputCtrlEx();
            this.AddWinPart(part);
        }

    }

}
