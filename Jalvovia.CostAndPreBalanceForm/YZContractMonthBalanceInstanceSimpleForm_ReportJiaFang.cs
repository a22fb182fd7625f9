/*
 * Instance form over YZContractMonthBalanceInstanceBiz that opens at normal window size and uses
 * YZContractBalanceInfoCtrl_ReportJiaFang as its only window part; new records and loading are
 * left to the base cost instance form.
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
    /// 工程项目月累计完成施工任务（按建设单位/业主）统计用表 的摘要说明。
    /// </summary>
    public class YZContractMonthBalanceInstanceSimpleForm_ReportJiaFang : CustomCostInstanceForm<YZContractMonthBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public YZContractMonthBalanceInstanceSimpleForm_ReportJiaFang()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractBalanceInfoCtrl_ReportJiaFang();
            this.AddWinPart(part);
        }
    }
}
