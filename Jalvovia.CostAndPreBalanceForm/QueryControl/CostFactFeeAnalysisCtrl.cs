// Used by Cost4BudgetQuerCtrl and PrjCost4BudgetQuerCtrl; Jalvovia.LeaderAnalysisForm shows it as LeaderAnalysisForm.CostFactFeeAnalysisCtrl.
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    /// <summary>
    /// 支出发生追溯（成本集中度分析）：各成本科目的实际成本饼图(CostFactFeeAnalysisQueryBiz 的 CostSubjectName、FactMoney)；
    /// 预算成本分析按合同或项目打开它，领导查询(Jalvovia.LeaderAnalysisForm)的同名控件即是它
    /// </summary>
    public class CostFactFeeAnalysisCtrl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;

        public CostFactFeeAnalysisCtrl()
        {
            InitializeComponent();
            // Rebind casts BizObject to CostFactFeeAnalysisQueryBiz and reads its MasterDataset,
            // so the object set here, or any replacement, must be of that type with its dataset
            // filled.
            this.BizObject = new CostFactFeeAnalysisQueryBiz();
        }

        /// <summary>
        /// Binds the single pie series declared in InitializeComponent to the first table of the
        /// query's dataset. The argument and value members are taken from the Caption of the
        /// CostSubjectName and FactMoney columns; a DataColumn's Caption equals its ColumnName
        /// unless it is set otherwise.
        /// </summary>
        public override void Rebind()
        {
            chartControl1.DataSource = (BizObject as CostFactFeeAnalysisQueryBiz).MasterDataset.Tables[0];
            chartControl1.Series[0].ArgumentDataMember = (BizObject as CostFactFeeAnalysisQueryBiz).MasterDataset.Tables[0].Columns["CostSubjectName"].Caption;
            // Cleared first, so after each Rebind the series has exactly one value member.
            chartControl1.Series[0].ValueDataMembers.Clear();
            chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { (BizObject as CostFactFeeAnalysisQueryBiz).MasterDataset.Tables[0].Columns["FactMoney"].Caption });
        }

        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the chart opens this control in a FloatContainerForm, unless it
            // already sits in one, so the floating form does not open another copy of itself.
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series1.Name = "实际成本";
            series1.View = pieSeriesView1;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            chartTitle1.Text = "支出发生追溯";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            this.chartControl1.Size = new System.Drawing.Size(536, 261);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.chartControl1);
            this.Name = "CostFactFeeAnalysisCtrl";
            this.Size = new System.Drawing.Size(536, 261);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
