/*
 * Shows paid contract amounts by contract category as a pie chart. The constructor creates a
 * ContractTotalListBiz, and Rebind binds the chart's single designer-built series to the first
 * table of that object's MasterDataset. Double-clicking the chart opens the control in a floating
 * container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 合同付款预警报表，汇总数据图表
    /// </summary>
    public class ContractPayWarningQueryCtrl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;

        public ContractPayWarningQueryCtrl()
        {
            InitializeComponent();
            // Rebind casts BizObject back to this type, so replacing it with another business
            // object makes the cast yield null and Rebind throw.
            this.BizObject = new ContractTotalListBiz();
        }

        public override void Rebind()
        {
            chartControl1.DataSource = (this.BizObject as ContractTotalListBiz).MasterDataset.Tables[0];
            // The member name comes from the column's Caption. In ADO.NET that equals the column
            // name unless a caption was set.
            this.chartControl1.Series[0].ArgumentDataMember = ((this.BizObject as ContractTotalListBiz).MasterDataset.Tables[0]).Columns["合同类别"].Caption;
            // AddRange appends to the series' existing value members rather than replacing them.
            this.chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { ((this.BizObject as ContractTotalListBiz).MasterDataset.Tables[0]).Columns["已付(万)"].Caption });
            
        }

        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            // The check keeps a control that is already shown in a FloatContainerForm from being
            // floated again inside another one.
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series1.Name = "测试";
            pieSeriesView1.RuntimeExploding = false;
            series1.View = pieSeriesView1;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions1;
            piePointOptions2.PercentOptions.ValueAsPercent = false;
            piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            series1.LegendPointOptions = piePointOptions2;
            series1.SynchronizePointOptions = false;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pieSeriesView2.RuntimeExploding = false;
            this.chartControl1.SeriesTemplate.View = pieSeriesView2;
            this.chartControl1.Size = new System.Drawing.Size(573, 426);
            this.chartControl1.TabIndex = 2;
            this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
            // 
            // ContractPayWarningQueryCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.chartControl1);
            this.Name = "ContractPayWarningQueryCtrl";
            this.Size = new System.Drawing.Size(573, 426);
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
