/*
 * Shows change and claim counts per contract category as two bar series over
 * ContractTotalListBiz's result table.
 */
using Jalvovia.Contract;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 变更预警：项目各类合同的变更与索赔份数(ContractTotalListBiz 的 合同类别、合同变更、合同索赔)
    /// </summary>
    public class ContractChangeWarningQueryCtrl : ChartAnalysisCtrl
    {
        public ContractChangeWarningQueryCtrl()
            : base(nameof(ContractChangeWarningQueryCtrl), "合同变更预警", BarSeries("合同变更"), BarSeries("合同索赔"))
        {
            this.BizObject = new ContractTotalListBiz();
        }

        public override void Rebind()
        {
            // Column order matches series order: 合同变更 feeds the first series and 合同索赔 the second.
            BindSeries((BizObject as ContractTotalListBiz).MasterDataset.Tables[0], "合同类别", "合同变更", "合同索赔");
        }
    }
}
