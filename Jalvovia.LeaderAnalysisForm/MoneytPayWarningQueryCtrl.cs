/*
 * Charts settled and paid amounts, in 万, per contract category as two bar series from
 * ContractTotalListBiz.
 */
using Jalvovia.Contract;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 资金现金流预警：项目各类合同的结算金额与已付金额(ContractTotalListBiz 的 合同类别、结算金额(万)、已付(万))
    /// </summary>
    public class MoneytPayWarningQueryCtrl : ChartAnalysisCtrl
    {
        public MoneytPayWarningQueryCtrl()
            : base(nameof(MoneytPayWarningQueryCtrl), "资金收支预警", BarSeries("结算(万)"), BarSeries("已付(万)"))
        {
            this.BizObject = new ContractTotalListBiz();
        }

        public override void Rebind()
        {
            // Series names are shorter than the column names: series 结算(万) is fed by column
            // 结算金额(万), matched by position.
            BindSeries((BizObject as ContractTotalListBiz).MasterDataset.Tables[0], "合同类别", "结算金额(万)", "已付(万)");
        }
    }
}
