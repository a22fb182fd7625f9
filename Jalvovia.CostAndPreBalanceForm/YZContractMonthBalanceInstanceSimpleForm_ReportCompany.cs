/*
 * Instance form over YZContractMonthBalanceInstanceBiz that opens at normal window size and hosts
 * one YZContractBalanceInfoCtrl_ReportCompany as its window part; it adds no record logic beyond
 * the base cost instance form.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 工程项目月累计完成施工任务(按总运公司、分公司)统计用表 的摘要说明。
    /// </summary>
    public class YZContractMonthBalanceInstanceSimpleForm_ReportCompany : CustomCostInstanceForm<YZContractMonthBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public YZContractMonthBalanceInstanceSimpleForm_ReportCompany()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractBalanceInfoCtrl_ReportCompany();
            this.AddWinPart(part);
        }
    }
}
