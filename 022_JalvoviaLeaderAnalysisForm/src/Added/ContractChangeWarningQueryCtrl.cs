using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.Contract;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 变更预警：项目各类合同的变更与索赔份数(ContractTotalListBiz 的 合同类别、合同变更、合同索赔)
    /// </summary>
    public class ContractChangeWarningQueryCtrl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;

        public ContractChangeWarningQueryCtrl()
        {
            InitializeComponent();
            this.BizObject = new ContractTotalListBiz();
        }

        public override void Rebind()
        {
            chartControl1.DataSource = (BizObject as ContractTotalListBiz).MasterDataset.Tables[0];
            chartControl1.Series[0].ArgumentDataMember = (BizObject as ContractTotalListBiz).MasterDataset.Tables[0].Columns["合同类别"].Caption;
            chartControl1.Series[0].ValueDataMembers.Clear();
            chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { (BizObject as ContractTotalListBiz).MasterDataset.Tables[0].Columns["合同变更"].Caption });
            chartControl1.Series[1].ArgumentDataMember = (BizObject as ContractTotalListBiz).MasterDataset.Tables[0].Columns["合同类别"].Caption;
            chartControl1.Series[1].ValueDataMembers.Clear();
            chartControl1.Series[1].ValueDataMembers.AddRange(new string[] { (BizObject as ContractTotalListBiz).MasterDataset.Tables[0].Columns["合同索赔"].Caption });
        }

        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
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
            DevExpress.XtraCharts.SideBySideBarSeriesView view1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView view2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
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
            series1.Name = "合同变更";
            series1.View = view1;
            series2.Name = "合同索赔";
            series2.View = view2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1, series2 };
            chartTitle1.Text = "合同变更预警";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            this.chartControl1.Size = new System.Drawing.Size(536, 261);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.chartControl1);
            this.Name = "ContractChangeWarningQueryCtrl";
            this.Size = new System.Drawing.Size(536, 261);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
