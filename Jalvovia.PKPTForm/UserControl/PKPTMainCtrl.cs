// PKPTMainCtrl, the main control of PKPTMapForm and of the leaders' summary (LeadInfoCtrl of Jalvovia.LeaderAnalysisForm).
// Shows the latest plan of the project (PKPTQuerytMapBiz) in the scheduling control.
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.PKPTBiz.Query;

namespace Jalvovia.PKPTForm.UserControl
{
    /// <summary>
    /// 项目进度计划横道图
    /// </summary>
    public class PKPTMainCtrl : BaseLeaderAnalysisControl
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Public, so hosting forms can reach the chart control directly.
        /// </summary>
        public Axpkpthdt.AxUserControl1 axUserControl1;

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.axUserControl1 = new Axpkpthdt.AxUserControl1();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUserControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.axUserControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(470, 293);
            this.groupControl1.Text = "进度计划";
            this.groupControl1.DoubleClick += new System.EventHandler(this.groupControl1_DoubleClick);
            // 
            // axUserControl1
            // 
            this.axUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axUserControl1.Name = "axUserControl1";
            // 
            // PKPTMainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "PKPTMainCtrl";
            this.Size = new System.Drawing.Size(470, 293);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axUserControl1)).EndInit();
            this.ResumeLayout(false);
        }

        public PKPTMainCtrl()
        {
            InitializeComponent();

            // The control creates its own query object, which lets Rebind cast BizObject to
            // PKPTQuerytMapBiz.
            this.BizObject = new PKPTQuerytMapBiz();

            // The chart is display only: it allows no editing and no dragging of tasks.
            this.axUserControl1.AllowEdit = false;
            this.axUserControl1.AllowDrag = false;
        }

        /// <summary>
        /// 双击全屏显示
        /// </summary>
        private void groupControl1_DoubleClick(object sender, System.EventArgs e)
        {
            // When the control already sits in a FloatContainerForm, a double-click does nothing,
            // so a full-screen copy never opens from inside another.
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(this);
            }
        }

        // 重绑数据源：项目最近的计划显示在横道图中，没有计划时清空
        public override void Rebind()
        {
            PKPTQuerytMapBiz biz = BizObject as PKPTQuerytMapBiz;
            // Three cases clear the chart: no result list, an empty list, or a first row without
            // XML. Each one resets the title and leaves one empty row.
            if (biz.ResultList == null || biz.ResultList.Count == 0 || string.IsNullOrEmpty(biz.ResultList[0].PKPTXml))
            {
                this.groupControl1.Text = "进度计划";
                this.axUserControl1.Rows = 1;
                return;
            }
            PKPTQuerytMapItem item = biz.ResultList[0];
            this.groupControl1.Text = "进度计划 " + biz.PrjName;
            // Only the first result row is drawn, from its start date up to today's date in
            // yyyy-MM-dd form.
            this.axUserControl1.ShowWorkInfoFromXml(item.PKPTXml, item.StartDate, DateTime.Today.ToString("yyyy-MM-dd"));
        }
    }
}
