/*
 * Group-mode actual-cost entry window: the CustomFlowForm base, typed to RealCostInputExBiz_SM,
 * hosts one RealCostInputCtrlEx_SM.
 */
using Jalvovia.CostManageBiz;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本录入窗体(集团模式)
    /// </summary>
    public class RealCostInputFormEx_SM : CustomFlowForm<RealCostInputExBiz_SM>
    {
        RealCostInputCtrlEx_SM part;
        /// <summary>
        /// 构造函数
        /// </summary>
        public RealCostInputFormEx_SM()
        {
            part = new RealCostInputCtrlEx_SM();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }

    }
}
