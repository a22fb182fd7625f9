using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 支出发生追溯（成本集中度分析）：各成本科目的实际成本饼图(CostFactFeeAnalysisQueryBiz 的 CostSubjectName、FactMoney)
    /// </summary>
    public class CostFactFeeAnalysisCtrl : ChartAnalysisCtrl
    {
        public CostFactFeeAnalysisCtrl()
            : base(nameof(CostFactFeeAnalysisCtrl), "支出发生追溯", PieSeries("实际成本"))
        {
            this.BizObject = new CostFactFeeAnalysisQueryBiz();
        }

        /// <summary>
        /// 饼图系列：各点显示参数和百分比
        /// </summary>
        private static DevExpress.XtraCharts.Series PieSeries(string name)
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            series1.Name = name;
            series1.View = new DevExpress.XtraCharts.PieSeriesView();
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions1;
            return series1;
        }

        public override void Rebind()
        {
            BindSeries((BizObject as CostFactFeeAnalysisQueryBiz).MasterDataset.Tables[0], "CostSubjectName", "FactMoney");
        }
    }
}
