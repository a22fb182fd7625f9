/*
 * Charts bill amounts as a two-series stacked bar chart and lets the user drill down through three
 * levels. The base control draws one bar per project (PrjName), with PreAmount and Amount as the
 * two series. Selecting a bar opens a CountPrjModuleBillAmountControl for that project in a
 * TraceFloatForm dialog; its bars are per FunName and drill again into
 * CountPrjFunNodeBillAmountControl, the last level. Each child gets the parent's PrjId, reporting
 * period, label text and track bar position, then runs its query before it is shown. At the two
 * lower levels, the vertical track bar picks a one-month window relative to the current date and
 * re-runs the query.
 */
using System;
using System.Collections.Generic;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.LeaderAnalysisBiz;
using DevExpress.XtraCharts;
using Jalvovia.Platform;

namespace Jalvovia.LeaderAnalysisForm
{
    public partial class CountModuleBillAmountControl : BaseLeaderAnalysisControl
    {
        public CountModuleBillAmountControl()
        {
            InitializeComponent();
            // Subclass constructors run after this one and replace this business object, but the
            // label keeps this object's period display name.
            this.BizObject = CountModuleBillAmountQueryBiz.Create();
            label1.Text = (this.BizObject as CountModuleBillAmountQueryBiz).Period.DisplayName;
        }

        public override void Rebind()
        {
            if (this.BizObject == null || (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset == null)
            {
                return;
            }

            // Each data member is taken from a column's Caption rather than its name. The argument
            // is the project name column, series 0 gets PreAmount and series 1 gets Amount.
            chartControl1.DataSource = (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset.Tables[0];

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["PrjName"].Caption;
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["PrjName"].Caption;

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["PreAmount"].Caption });
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["Amount"].Caption });
        }

        /// <summary>
        /// All three levels share this counter. It alternates between 0 and 1, so only every other
        /// selection event reaches the drill-down code.
        /// </summary>
        protected int HitCount = 0;
        /// <summary>
        /// The top level ignores the track bar; only the subclasses turn its position into a query
        /// period.
        /// </summary>
        protected virtual void trackBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        protected virtual void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            if (e.AdditionalObject is SeriesPoint)
            {
                SeriesPoint seriesPoint = (SeriesPoint)e.AdditionalObject;

                // Example: the first selection finds 0, raises it to 1 and continues; the next
                // finds 1, resets it to 0 and returns; the third continues again.
                if (HitCount == 1)
                {
                    HitCount = 0;
                    return;
                }
                else
                {
                    // The count is raised before the configuration check, so the next selection is
                    // still skipped even when drill-down is disabled.
                    HitCount++;
                }
                try
                {
                    String isShowNextTraceData = System.Configuration.ConfigurationManager.AppSettings["ShowNextTraceData"];
                    // Drill-down happens only when the ShowNextTraceData app setting equals
                    // "true", ignoring case; a missing or empty setting turns it off.
                    if (string.IsNullOrEmpty(isShowNextTraceData) || !isShowNextTraceData.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return;
                    }
                    // The point's Tag is taken as the DataRowView it was bound from. A different
                    // Tag type or a missing PrjId column throws, the catch below takes the
                    // exception, and no dialog opens.
                    String prjId = (String)((System.Data.DataRowView)seriesPoint.Tag).Row["PrjId"];
                    CountPrjModuleBillAmountControl ctrl = new CountPrjModuleBillAmountControl();
                    // The child queries the same dates as this control: its period is switched to
                    // a self-defined range and both bounds are copied.
                    ctrl.PrjId = prjId;
                    (ctrl.BizObject as CountPrjModuleBillAmountQueryBiz).Period.PeriodStyle = PeriodStyle.spSelfDefine;
                    (ctrl.BizObject as CountPrjModuleBillAmountQueryBiz).Period.BeginDate = (this.BizObject as CountModuleBillAmountQueryBiz).Period.BeginDate;
                    (ctrl.BizObject as CountPrjModuleBillAmountQueryBiz).Period.EndDate = (this.BizObject as CountModuleBillAmountQueryBiz).Period.EndDate;
                    ctrl.label1.Text = label1.Text;
                    // Setting the child's track bar raises its ValueChanged only if the value
                    // differs from its default of 12. In that case the child's handler recomputes
                    // the period from the current date and runs a query, replacing the copied
                    // dates and label.
                    ctrl.trackBar1.Value = trackBar1.Value;
                    ctrl.Execute();

                    // The selected point's argument is passed to the trace dialog along with the
                    // child control.
                    TraceFloatForm.ShowTraceDialogForm(ctrl, null, seriesPoint.Argument);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    public class CountPrjModuleBillAmountControl : CountModuleBillAmountControl
    {
        /// <summary>
        /// The base constructor has already built the chart and a top-level business object. This
        /// constructor swaps in the project-level query and sets the X axis range maximum to 15
        /// instead of the designer's 20.
        /// </summary>
        public CountPrjModuleBillAmountControl()
        {
            (this.chartControl1.Diagram as XYDiagram).AxisX.Range.MaxValueInternal = 15;

            this.BizObject = new CountPrjModuleBillAmountQueryBiz();
        }

        /// <summary>
        /// Same binding as the base control, but the bars are keyed by FunName.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null || (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset == null)
            {
                return;
            }

            chartControl1.DataSource = (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset.Tables[0];

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["FunName"].Caption;
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["FunName"].Caption;

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["PreAmount"].Caption });
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountPrjModuleBillAmountQueryBiz).MasterDataset.Tables[0].Columns["Amount"].Caption });
        }

        /// <summary>
        /// Maps the track bar to a one-month window ending trackBar1.Value - 12 months from now.
        /// Example: at the maximum of 12 the window runs from one month ago to now; at 0 it runs
        /// from 13 months ago to 12 months ago.
        /// </summary>
        protected override void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.PeriodStyle = PeriodStyle.spSelfDefine;
            (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.BeginDate = DateTime.Now.AddMonths(trackBar1.Value - 13);
            (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.EndDate = DateTime.Now.AddMonths(trackBar1.Value - 12);

            // The label shows the end date's year and month in the yyyy年M月 pattern.
            this.label1.Text = (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.EndDate.Date.ToString("yyyy年M月");

            this.Execute();
        }
        protected override void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            if (e.AdditionalObject is SeriesPoint)
            {
                SeriesPoint seriesPoint = (SeriesPoint)e.AdditionalObject;

                if (HitCount == 1)
                {
                    HitCount = 0;
                    return;
                }
                else
                {
                    HitCount++;
                }
                try
                {
                    // Unlike the top level, this drill-down does not depend on the
                    // ShowNextTraceData setting. Both FunId and PrjId must be present in the bound
                    // row.
                    String funId = (String)((System.Data.DataRowView)seriesPoint.Tag).Row["FunId"];
                    String prjId = (String)((System.Data.DataRowView)seriesPoint.Tag).Row["PrjId"];
                    CountPrjFunNodeBillAmountControl ctrl = new CountPrjFunNodeBillAmountControl();
                    // The function id goes to the child's business object, and the project id goes
                    // to the control itself.
                    ctrl.PrjId = prjId;
                    (ctrl.BizObject as CountPrjFunNodeBillAmountQueryBiz).FunId = funId;
                    (ctrl.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.PeriodStyle = PeriodStyle.spSelfDefine;
                    (ctrl.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.BeginDate = (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.BeginDate;
                    (ctrl.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.EndDate = (this.BizObject as CountPrjModuleBillAmountQueryBiz).Period.EndDate;
                    ctrl.label1.Text = label1.Text;
                    // As at the top level, a track bar value other than 12 makes the child
                    // recompute its period from the current date.
                    ctrl.trackBar1.Value = trackBar1.Value;
                    ctrl.Execute();

                    TraceFloatForm.ShowTraceDialogForm(ctrl, null, seriesPoint.Argument);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    public class CountPrjFunNodeBillAmountControl : CountModuleBillAmountControl
    {
        /// <summary>
        /// Replaces the business object built by the base constructor; the parent sets its FunId
        /// and period before executing it.
        /// </summary>
        public CountPrjFunNodeBillAmountControl()
        {
            this.BizObject = new CountPrjFunNodeBillAmountQueryBiz();
        }

        /// <summary>
        /// Same binding as the project level: bars are keyed by FunName, with PreAmount and Amount
        /// as the two series.
        /// </summary>
        public override void Rebind()
        {

            chartControl1.DataSource = (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).MasterDataset.Tables[0];

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).MasterDataset.Tables[0].Columns["FunName"].Caption;
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ArgumentDataMember = (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).MasterDataset.Tables[0].Columns["FunName"].Caption;

            (chartControl1.Series[0] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).MasterDataset.Tables[0].Columns["PreAmount"].Caption });
            (chartControl1.Series[1] as DevExpress.XtraCharts.Series).ValueDataMembers.AddRange(new string[] { (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).MasterDataset.Tables[0].Columns["Amount"].Caption });

        }

        /// <summary>
        /// Same one-month window calculation as the project level.
        /// </summary>
        protected override void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.PeriodStyle = PeriodStyle.spSelfDefine;
            (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.BeginDate = DateTime.Now.AddMonths(trackBar1.Value - 13);
            (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.EndDate = DateTime.Now.AddMonths(trackBar1.Value - 12);

            this.label1.Text = (this.BizObject as CountPrjFunNodeBillAmountQueryBiz).Period.EndDate.Date.ToString("yyyy年M月");

            this.Execute();
        }

        /// <summary>
        /// The handler is empty, so this is the last drill-down level and selecting a bar here does
        /// nothing.
        /// </summary>
        protected override void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
        }
    }
}
