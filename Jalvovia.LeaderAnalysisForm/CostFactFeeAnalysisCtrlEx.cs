/*
 * Binds the chart's first series to the first table of the query object's MasterDataset, using
 * cost subject names as arguments and fact money as values.
 */
namespace Jalvovia.LeaderAnalysisForm
{
	public class CostFactFeeAnalysisCtrlEx : CostFactFeeAnalysisCtrl
	{
		public CostFactFeeAnalysisCtrlEx()
		{
			// Rebind casts BizObject back to this type, so it must stay set to one.
			BizObject = new Jalvovia.LeaderAnalysisBiz.CostFactFeeAnalysisQueryBizEx();
		}

		public override void Rebind()
		{
			chartControl1.DataSource = (BizObject as LeaderAnalysisBiz.CostFactFeeAnalysisQueryBizEx).MasterDataset.Tables[0];
			chartControl1.Series[0].ArgumentDataMember = (BizObject as LeaderAnalysisBiz.CostFactFeeAnalysisQueryBizEx).MasterDataset.Tables[0].Columns["CostSubjectName"].Caption;
			chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { (BizObject as LeaderAnalysisBiz.CostFactFeeAnalysisQueryBizEx).MasterDataset.Tables[0].Columns["FactMoney"].Caption });
		}
	}
}
