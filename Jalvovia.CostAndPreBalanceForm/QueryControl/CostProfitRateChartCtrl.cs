/*
 * Charts profit rates per project from the cost-and-budget query list as bar series. The
 * responsible-cost and drawing-budget rates are read from each item, and a third rate is computed
 * from the confirmed total price and the real cost. Rebind rebuilds all series from BizObject, and
 * it is the only place DisplayConfirmFactProfitRate is read, so a change to that flag takes effect
 * at the next Rebind.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    /// <summary>
    /// Bars per project of the cost-and-budget query list: profit rate of the responsible cost and
    /// of the drawing budget, and unless switched off the profit rate of the confirmed output value
    /// over the accumulated real cost.
    /// </summary>
    public class CostProfitRateChartCtrl : BaseQueryCtrl
    {
        protected ChartControl chartControl1;

        public CostProfitRateChartCtrl()
        {
            chartControl1 = new ChartControl();
            chartControl1.Dock = DockStyle.Fill;
            chartControl1.Titles.Add(new ChartTitle { Text = "利润率%" });
            this.Controls.Add(chartControl1);
        }

        /// <summary>
        /// Defaults to true, so the third series shows unless a caller switches it off before
        /// Rebind.
        /// </summary>
        private bool _DisplayConfirmFactProfitRate = true;
        public bool DisplayConfirmFactProfitRate
        {
            get { return _DisplayConfirmFactProfitRate; }
            set { _DisplayConfirmFactProfitRate = value; }
        }

        public override void Rebind()
        {
            chartControl1.Series.Clear();
            Series subject = new Series { Name = "责任成本利润率" };
            Series paper = new Series { Name = "施工图利润率" };
            Series confirm = new Series { Name = "批复实际利润率" };
            IEnumerable list = BizObject as IEnumerable;
            if (list != null)
            {
                foreach (object o in list)
                {
                    Cost4BudgetQueryItem item = o as Cost4BudgetQueryItem;
                    if (item == null) continue;
                    // A null rate is plotted as 0, so every project still gets a point in each
                    // series.
                    subject.Points.Add(new SeriesPoint(item.PrjName, item.SubjectProfitRate ?? 0));
                    paper.Points.Add(new SeriesPoint(item.PrjName, item.PaperProfitRate ?? 0));
                    // Percent margin of the confirmed total price over the real cost. A zero
                    // confirmed total gives 0 instead of a division by zero. Example: confirmed
                    // 200 and real 150 give (200 - 150) / 200 * 100 = 25.
                    double rate = item.ConfirmSumTotalPrice == 0 ? 0 : (item.ConfirmSumTotalPrice - item.FactMoney) / item.ConfirmSumTotalPrice * 100;
                    confirm.Points.Add(new SeriesPoint(item.PrjName, rate));
                }
            }
            chartControl1.Series.Add(subject);
            chartControl1.Series.Add(paper);
            // The confirm series is always filled, but it is added to the chart only when the flag
            // is set.
            if (DisplayConfirmFactProfitRate)
                chartControl1.Series.Add(confirm);
        }
    }
}
