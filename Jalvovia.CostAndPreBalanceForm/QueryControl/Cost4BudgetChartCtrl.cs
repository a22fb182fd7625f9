/*
 * Charts the cost-and-budget query list as three bar series with one point per project in each:
 * contract price, responsible cost and accumulated real cost. The constructor builds a docked
 * chart with its title. Rebind rebuilds every series from BizObject each time it runs, so it has
 * to be called again after the list changes.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    /// <summary>
    /// Bars per project of the cost-and-budget query list: contract price, responsible cost and
    /// accumulated real cost.
    /// </summary>
    public class Cost4BudgetChartCtrl : BaseQueryCtrl
    {
        protected ChartControl chartControl1;

        public Cost4BudgetChartCtrl()
        {
            chartControl1 = new ChartControl();
            chartControl1.Dock = DockStyle.Fill;
            chartControl1.Titles.Add(new ChartTitle { Text = "造价与成本" });
            this.Controls.Add(chartControl1);
        }

        public override void Rebind()
        {
            // Series are cleared and recreated rather than updated, so repeated Rebind calls never
            // stack duplicate bars.
            chartControl1.Series.Clear();
            Series contract = new Series { Name = "合同造价" };
            Series subject = new Series { Name = "责任成本" };
            Series fact = new Series { Name = "累计实际成本" };
            // A BizObject that is not enumerable gives three empty series. Items that are not
            // Cost4BudgetQueryItem are skipped, so a project appears in all three series or in
            // none.
            IEnumerable list = BizObject as IEnumerable;
            if (list != null)
            {
                foreach (object o in list)
                {
                    Cost4BudgetQueryItem item = o as Cost4BudgetQueryItem;
                    if (item == null) continue;
                    contract.Points.Add(new SeriesPoint(item.PrjName, item.ContractMoney));
                    subject.Points.Add(new SeriesPoint(item.PrjName, item.SubjectMoney));
                    fact.Points.Add(new SeriesPoint(item.PrjName, item.FactMoney));
                }
            }
            chartControl1.Series.Add(contract);
            chartControl1.Series.Add(subject);
            chartControl1.Series.Add(fact);
        }
    }
}
