/*
 * Plots the paid amount ("已付(万)") for each contract category as five stacked bar series. The
 * income bar turns green or crimson depending on whether income covers the summed expenditure. The
 * constructor builds the chart and attaches a ContractTotalListBiz. Rebind reads the first table
 * of that object's master dataset, so the data must be loaded before Rebind runs. Double-clicking
 * the chart pops the panel into a FloatContainerForm. Clicking a data point opens a modal contract
 * summary over the same table.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect;
using Jalvovia.Contract;
using Jalvovia.Core;
using Jalvovia.Platform;
using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 合同付款预警。
    /// </summary>
    public class ContractPayWarningQueryCtrlEx : BaseLeaderAnalysisControl
    {
        #region 控件

        protected DevExpress.XtraCharts.ChartControl chartControl1;

        #endregion 控件

        #region 构造

        /// <summary>
        /// 构造合同收支预警面板。
        /// </summary>
        public ContractPayWarningQueryCtrlEx()
        {
            InitializeComponent();

            // Rebind and chartControl1_ObjectSelected both cast BizObject to ContractTotalListBiz
            // with "as" and use the result directly, so BizObject must stay of this type.
            this.BizObject = new ContractTotalListBiz();
        }

        #endregion 构造

        #region 属性方法

        /// <summary>
        /// 强制数据刷新。
        /// </summary>
        public override void Rebind()
        {
            // Series 0 to 4 are created in InitializeComponent for 业主, 分包, 采购, 租赁 and 其它
            // contracts, in that order. Clearing them first stops points from piling up when
            // Rebind is called repeatedly.
            this.chartControl1.Series[0].Points.Clear();
            this.chartControl1.Series[1].Points.Clear();
            this.chartControl1.Series[2].Points.Clear();
            this.chartControl1.Series[3].Points.Clear();
            this.chartControl1.Series[4].Points.Clear();           

            // Both totals are in the same 万 units as the "已付(万)" column and start at zero on each
            // Rebind.
            double incomeTotal =0;
            double costTotal = 0;

            foreach (System.Data.DataRow row in (this.BizObject as ContractTotalListBiz).MasterDataset.Tables[0].Rows)
            {
                // Categories are matched by exact string. Rows with any other category, or with a
                // DBNull paid value, add no point and no total.
                if (row["合同类别"].ToString() == "业主合同")
                {
                    if (row["已付(万)"] != DBNull.Value)
                    {
                        chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("收入", row["已付(万)"]));
                        chartControl1.Series[0].LegendText = row["合同类别"].ToString();
                        incomeTotal = Convert.ToDouble(row["已付(万)"].ToString());
                    }
                }
                if (row["合同类别"].ToString() == "分包合同")
                {
                    if (row["已付(万)"] != DBNull.Value)
                    {
                        chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint("支出", row["已付(万)"]));
                        chartControl1.Series[1].LegendText = row["合同类别"].ToString();
                        // costTotal adds up all four expenditure categories. For example, 分包 30
                        // plus 采购 20 plus 租赁 10 gives 60.
                        costTotal += Convert.ToDouble(row["已付(万)"].ToString());
                    }
                }
                if (row["合同类别"].ToString() == "采购合同")
                {
                    if (row["已付(万)"] != DBNull.Value)
                    {
                        chartControl1.Series[2].Points.Add(new DevExpress.XtraCharts.SeriesPoint("支出", row["已付(万)"]));
                        chartControl1.Series[2].LegendText = row["合同类别"].ToString();
                        costTotal += Convert.ToDouble(row["已付(万)"].ToString());
                    }
                }
                if (row["合同类别"].ToString() == "租赁合同")
                {
                    if (row["已付(万)"] != DBNull.Value)
                    {
                        chartControl1.Series[3].Points.Add(new DevExpress.XtraCharts.SeriesPoint("支出", row["已付(万)"]));
                        chartControl1.Series[3].LegendText = row["合同类别"].ToString();
                        costTotal += Convert.ToDouble(row["已付(万)"].ToString());
                    }
                }
                if (row["合同类别"].ToString() == "其它合同")
                {
                    if (row["已付(万)"] != DBNull.Value)
                    {
                        chartControl1.Series[4].Points.Add(new DevExpress.XtraCharts.SeriesPoint("支出", row["已付(万)"]));
                        chartControl1.Series[4].LegendText = row["合同类别"].ToString();
                        costTotal += Convert.ToDouble(row["已付(万)"].ToString());
                    }
                }
            }

            // A tie counts as covered. Income 60 against costs 60 gives green, and income 40
            // against costs 60 gives crimson. This overrides the Green colour set on series 0 in
            // InitializeComponent.
            if (incomeTotal >= costTotal)
                this.chartControl1.Series[0].View.Color = Color.Green;
            else
                this.chartControl1.Series[0].View.Color = Color.Crimson;
        }

        #endregion 属性方法

        #region 控件相关事件

        /// <summary>
        /// 弹出到独立窗体。
        /// </summary>
        /// <param name="sender">触发事件的控件。</param>
        /// <param name="e">事件。</param>
        private void chartControl1_DoubleClick(object sender, System.EventArgs e)
        {
            // The panel pops out only when it is not already hosted in a FloatContainerForm, so
            // double-clicking inside the floating window does nothing.
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(this);
            }
        }
        #endregion 控件相关事件

        #region 清理资源
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion 清理资源

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView11 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView12 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView13 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView14 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView15 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram11 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView16 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle11 = new DevExpress.XtraCharts.ChartTitle();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView16)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BorderOptions.Visible = false;
            xyDiagram11.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram11.AxisX.MinorCount = 9;
            xyDiagram11.AxisX.Range.MaxValueInternal = 4D;
            xyDiagram11.AxisX.Range.MinValueSerializable = "A";
            xyDiagram11.AxisX.Range.Auto = false;
            xyDiagram11.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram11.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram11.AxisY.Title.Text = "万元";
            xyDiagram11.AxisY.Title.TextColor = System.Drawing.Color.Black;
            xyDiagram11.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram11.AxisY.Range.SideMarginsEnabled = true;
            this.chartControl1.Diagram = xyDiagram11;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Median";
            this.chartControl1.ObjectSelected += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectSelected);
            series11.Name = "Series 1";
            stackedBarSeriesView11.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            stackedBarSeriesView11.Color = System.Drawing.Color.Green;
            series11.View = stackedBarSeriesView11;
            series11.LegendText = "工程收款";
            series12.Name = "分包合同付款";
            series12.View = stackedBarSeriesView12;
            series13.Name = "采购合同付款";
            series13.View = stackedBarSeriesView13;
            series14.Name = "租赁合同付款";
            series14.View = stackedBarSeriesView14;
            series15.Name = "其它合同付款";
            series15.View = stackedBarSeriesView15;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series11,
        series12,
        series13,
        series14,
        series15};
            this.chartControl1.SeriesTemplate.View = stackedBarSeriesView16;
            this.chartControl1.Size = new System.Drawing.Size(573, 426);
            this.chartControl1.TabIndex = 2;
            chartTitle11.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartTitle11.Text = "合同款收支分析(万元)";
            chartTitle11.TextColor = System.Drawing.Color.Black;
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle11});
            this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
            // 
            // ContractPayWarningQueryCtrlEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.chartControl1);
            this.Name = "ContractPayWarningQueryCtrlEx";
            this.Size = new System.Drawing.Size(573, 426);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 查看合同详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl1_ObjectSelected(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
            // Only a click on a data point opens the detail list. Clicks on the legend, axes or
            // empty chart area return here.
            if (!(e.AdditionalObject is DevExpress.XtraCharts.SeriesPoint))
                return;

            Jalvovia.Contract.Form.TotalContractListCtl ctl = new Contract.Form.TotalContractListCtl();
            // The detail control is given the table this chart was drawn from, so it shows the
            // rows already loaded and not a separate query.
            ctl.BizObject = (this.BizObject as ContractTotalListBiz).MasterDataset.Tables[0];
            ctl.PrjId = PrjId;
            ctl.Rebind();
            BaseForm.BaseForm form = new BaseForm.BaseForm();
            ctl.Parent = form;
            ctl.Dock = DockStyle.Fill;
            // The popup copies the context of the hosting form, which therefore has to be a
            // BaseForm.
            form.Context = (this.ParentForm as BaseForm.BaseForm).Context;
            form.FormCaption = "合同汇总";
            // The dialog is modal and owned by this control, so the chart stays blocked until it
            // is closed.
            form.ShowDialog(this);
        }
        #endregion 组件设计器生成的代码


    }
}
