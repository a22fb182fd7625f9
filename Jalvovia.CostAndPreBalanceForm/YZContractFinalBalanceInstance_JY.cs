/*
 * Instance form over YZContractFinalBalanceInstanceBiz1 that opens at normal window size and hosts
 * one YZContractFinalBalanceCtrl_JY as its window part, adding no creation or loading logic of its
 * own.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 营造工程项目最终决算表/精益建造项目决算表 的摘要说明。
    /// </summary>
    public class YZContractFinalBalanceInstance_JY : CustomCostInstanceForm<YZContractFinalBalanceInstanceBiz1>
    {
        private BaseModifyCtrl part;
        public YZContractFinalBalanceInstance_JY()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractFinalBalanceCtrl_JY();
            this.AddWinPart(part);
        }
    }
}
