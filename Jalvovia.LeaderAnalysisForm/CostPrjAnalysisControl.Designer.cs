namespace Jalvovia.LeaderAnalysisForm
{
    using System;
    using System.Windows.Forms;

    public class CostPrjAnalysisControl : Jalvovia.BaseBizForm.BaseLeaderAnalysisControl
    {
        public DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;

        public CostPrjAnalysisControl()
        {
            this.InitializeComponent();
            this.BizObject = new Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz();
        }

        public override void Rebind()
        {
            chartControl1.DataSource = (this.BizObject as Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz).MasterDataset.Tables[0];
            chartControl1.Series[0].ArgumentDataMember = (this.BizObject as Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz).MasterDataset.Tables[0].Columns["displayname"].Caption;
            chartControl1.Series[1].ArgumentDataMember = (this.BizObject as Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz).MasterDataset.Tables[0].Columns["displayname"].Caption;
            chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { (this.BizObject as Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz).MasterDataset.Tables[0].Columns["BalanceMoney"].Caption });
            chartControl1.Series[1].ValueDataMembers.AddRange(new string[] { (this.BizObject as Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz).MasterDataset.Tables[0].Columns["FactMoney"].Caption });
        }

        private void chartControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.ParentForm.GetType() != typeof(Jalvovia.BaseBizForm.FloatContainerForm))
            {
                Jalvovia.BaseBizForm.FloatContainerForm.ShowForm(this);
            }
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
            DevExpress.XtraCharts.XYDiagram diagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineAreaSeriesView view = new DevExpress.XtraCharts.SplineAreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineAreaSeriesView view2 = new DevExpress.XtraCharts.SplineAreaSeriesView();
            DevExpress.XtraCharts.SplineAreaSeriesView view3 = new DevExpress.XtraCharts.SplineAreaSeriesView();
            DevExpress.XtraCharts.ChartTitle title = new DevExpress.XtraCharts.ChartTitle();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)this.chartControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)diagram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)view3).BeginInit();
            base.SuspendLayout();
            this.chartControl1.BorderOptions.Visible = false;
            diagram.AxisX.Label.Angle = 90;
            diagram.AxisX.VisibleInPanesSerializable = "-1";
            diagram.AxisX.InterlacedColor = System.Drawing.SystemColors.GradientActiveCaption;
            diagram.AxisX.Range.MaxValueInternal = 20.0;
            diagram.AxisX.Range.MinValueSerializable = "A";
            diagram.AxisX.Range.Auto = false;
            diagram.AxisX.Range.SideMarginsEnabled = true;
            diagram.AxisY.VisibleInPanesSerializable = "-1";
            diagram.AxisY.Range.SideMarginsEnabled = true;
            diagram.EnableZooming = true;
            diagram.EnableScrolling = true;
            this.chartControl1.Diagram = diagram;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.RuntimeHitTesting = false;
            this.chartControl1.RuntimeSelection = true;
            this.chartControl1.RuntimeSeriesSelectionMode = DevExpress.XtraCharts.SeriesSelectionMode.Point;
            series.Name = "预结收入";
            series.View = view;
            series2.Name = "实际成本";
            series2.View = view2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series, series2 };
            view3.Transparency = 0;
            this.chartControl1.SeriesTemplate.View = view3;
            this.chartControl1.Size = new System.Drawing.Size(0x2b3, 0x1b6);
            this.chartControl1.TabIndex = 1;
            title.Font = new System.Drawing.Font("Tahoma", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title.Text = "收入与成本对比";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { title });
            this.chartControl1.MouseDoubleClick += new MouseEventHandler(this.chartControl1_MouseDoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.chartControl1);
            base.Name = "CostPrjAnalysisControl";
            base.Size = new System.Drawing.Size(0x2b3, 0x1b6);
            ((System.ComponentModel.ISupportInitialize)diagram).EndInit();
            ((System.ComponentModel.ISupportInitialize)view).EndInit();
            ((System.ComponentModel.ISupportInitialize)series).EndInit();
            ((System.ComponentModel.ISupportInitialize)view2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)view3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartControl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
