/*
 * Gives derived leader-analysis charts a docked chart with one title. A subclass passes its
 * series, usually built with BarSeries, to the constructor, then calls BindSeries from Rebind to
 * attach a result table. Double-clicking pops the control out into a FloatContainerForm.
 */
using System;
using System.Data;
using Jalvovia.BaseBizForm;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 领导查询的图表：一张带标题的图，各系列按查询结果表的列绑定；双击时在浮动窗口中显示
    /// </summary>
    public class ChartAnalysisCtrl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;

        /// <param name="name">控件名</param>
        /// <param name="title">图的标题</param>
        /// <param name="series">图的各系列</param>
        protected ChartAnalysisCtrl(string name, string title, params DevExpress.XtraCharts.Series[] series)
        {
            InitializeComponent(name, title, series);
        }

        /// <summary>
        /// 柱形系列
        /// </summary>
        protected static DevExpress.XtraCharts.Series BarSeries(string name)
        {
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            series.Name = name;
            series.View = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            return series;
        }

        /// <summary>
        /// 以表的 argument 列为各系列的参数，values 依次为各系列的值列
        /// </summary>
        protected void BindSeries(DataTable table, string argument, params string[] values)
        {
            chartControl1.DataSource = table;
            // Series i takes values[i], so values must not outnumber the constructor's series.
            // Both the argument and value members use the column Caption, which equals ColumnName
            // unless a caption was set.
            for (int i = 0; i < values.Length; i++)
            {
                chartControl1.Series[i].ArgumentDataMember = table.Columns[argument].Caption;
                chartControl1.Series[i].ValueDataMembers.Clear();
                chartControl1.Series[i].ValueDataMembers.AddRange(new string[] { table.Columns[values[i]].Caption });
            }
        }

        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            // Skipped when the control is already hosted in a FloatContainerForm, so
            // double-clicking inside the float window does not open another one.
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

        private void InitializeComponent(string name, string title, DevExpress.XtraCharts.Series[] series)
        {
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
            this.chartControl1.SeriesSerializable = series;
            chartTitle1.Text = title;
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            this.chartControl1.Size = new System.Drawing.Size(536, 261);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.chartControl1);
            this.Name = name;
            this.Size = new System.Drawing.Size(536, 261);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
