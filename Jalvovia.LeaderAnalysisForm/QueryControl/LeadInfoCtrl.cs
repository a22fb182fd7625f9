/*
 * Builds a dashboard from seven panels, each holding a summary control from another module: a
 * strip across the top, then three rows of left and right panels. InitializeComponent creates the
 * empty panels at fixed positions for an 830 by 640 size. The constructor then puts one child into
 * each panel with Dock Fill, so the child follows its panel's size. The Resize handler recomputes
 * widths and right-column offsets, and stretches only the bottom row vertically.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisForm.ListControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    /// <summary>
    /// Hides the control from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class LeadInfoCtrl : BaseLeaderAnalysisControl
    {
        /// <summary>
        /// Docked to the top with height 80, so it always spans the full width and the Resize
        /// handler leaves it alone.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl LeadPrj_panelControl;
        private DevExpress.XtraEditors.PanelControl pkptMain_panelControl;
        private DevExpress.XtraEditors.PanelControl constructLog_panelControl;
        private DevExpress.XtraEditors.PanelControl TotalContractQueryList_panelControl;
        /// <summary>
        /// Bottom-left panel; together with TotalContractQueryList it is the only panel whose
        /// height follows the control's height.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl Cost4BudgetChart_panelControl;
        /// <summary>
        /// The ZL and AQ panels keep the default border, while the other five are set to NoBorder.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl leadEisZL_panelControl;
        private DevExpress.XtraEditors.PanelControl leadEisAQ_panelControl;
        /// <summary>
        /// InitializeComponent never adds anything to this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LeadInfoCtrl()
        {
            // Must run first, because the panels that the blocks below add children to are created
            // there and would be null before it.
            InitializeComponent();

            //本期
            LeadPrjQueryListControl leadPrjQueryListControl1 = new LeadPrjQueryListControl();
            leadPrjQueryListControl1.Name = "leadPrjQueryListControl1";
            // The explicit size applies only until Dock Fill makes the child take its panel's
            // client area.
            leadPrjQueryListControl1.Size = new System.Drawing.Size(830, 80);
            this.LeadPrj_panelControl.Controls.Add(leadPrjQueryListControl1);
            leadPrjQueryListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            leadPrjQueryListControl1.TabIndex = 0;

            //质量
            LeadEisZLInfoListCtrl leadEisZLInfoListControl1;
            leadEisZLInfoListControl1 = new LeadEisZLInfoListCtrl();
            leadEisZLInfoListControl1.Name = "leadEisZLInfoListControl1";
            leadEisZLInfoListControl1.Size = new System.Drawing.Size(400, 160);
            this.leadEisZL_panelControl.Controls.Add(leadEisZLInfoListControl1);
            leadEisZLInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            leadEisZLInfoListControl1.TabIndex = 1;

            //安全
            LeadEisAQInfoListCtrl leadEisAQInfoListControl1;
            leadEisAQInfoListControl1 = new LeadEisAQInfoListCtrl();
            leadEisAQInfoListControl1.Name = "leadEisAQInfoListControl1";
            leadEisAQInfoListControl1.Size = new System.Drawing.Size(400, 160);
            this.leadEisAQ_panelControl.Controls.Add(leadEisAQInfoListControl1);
            leadEisAQInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            leadEisAQInfoListControl1.TabIndex = 2;



            //施工日志主页面
            Jalvovia.PKPTForm.UserControl.simplifyConstructLogCtrl constructLogCtrl1 = new Jalvovia.PKPTForm.UserControl.simplifyConstructLogCtrl();
            constructLogCtrl1.Name = "constructLogCtrl1";
            constructLogCtrl1.Size = new System.Drawing.Size(400, 200);
            this.constructLog_panelControl.Controls.Add(constructLogCtrl1);
            constructLogCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            constructLogCtrl1.TabIndex = 3;

            //规划措施
            Jalvovia.PKPTForm.UserControl.PKPTMainCtrl pkptMainCtrl1 = new Jalvovia.PKPTForm.UserControl.PKPTMainCtrl();
            pkptMainCtrl1.Name = "pkptMainCtrl1";
            pkptMainCtrl1.Size = new System.Drawing.Size(400, 200);
            this.pkptMain_panelControl.Controls.Add(pkptMainCtrl1);
            pkptMainCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pkptMainCtrl1.TabIndex = 4;

            //概预算
            Jalvovia.CostAndPreBalanceForm.QueryControl.LeadCost4BudgetChartCtrl Cost4BudgetChartCtrl1 = new Jalvovia.CostAndPreBalanceForm.QueryControl.LeadCost4BudgetChartCtrl();
            Cost4BudgetChartCtrl1.Name = "leadCost4BudgetChartCtrl1";
            Cost4BudgetChartCtrl1.Size = new System.Drawing.Size(400, 200);
            this.Cost4BudgetChart_panelControl.Controls.Add(Cost4BudgetChartCtrl1);
            Cost4BudgetChartCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            Cost4BudgetChartCtrl1.TabIndex = 5;

            //分项合同管理列表页面
            Jalvovia.Contract.Form.LeadTotalContractListCtl totalContractListCtl1 = new Jalvovia.Contract.Form.LeadTotalContractListCtl();
            totalContractListCtl1.Name = "totalContractListCtl1";
            totalContractListCtl1.Size = new System.Drawing.Size(400, 200);
            this.TotalContractQueryList_panelControl.Controls.Add(totalContractListCtl1);
            totalContractListCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            totalContractListCtl1.TabIndex = 6;

        }
        /// <summary>
        /// 页面尺寸改变事件，重新设置控件位置
        /// </summary>
        /// <param name="sender">the  object which send the event</param>
        /// <param name="e">event arguments</param>
        private void LeadInfoCtrl_Resize(object sender, EventArgs e)
        {
            //LeadEisZL_panelControl
            leadEisZL_panelControl.Width
             = (leadEisZL_panelControl.Parent.Width - 30) / 2;

            //LeadEisAQ_panelControl
            leadEisAQ_panelControl.Width = (leadEisAQ_panelControl.Parent.Width - 30) / 2;
            // Parent is this control itself, since every panel sits in this.Controls. Left panels
            // keep their designer Left of 0, and right panels start 30 past the midpoint. Example:
            // a width of 830 gives each panel (830 - 30) / 2 = 400 and places the right ones at
            // 830 / 2 + 30 = 445. Integer division drops the half on odd widths.
            leadEisAQ_panelControl.Left = leadEisAQ_panelControl.Parent.Width / 2 + 30;
        

            //施工日志
            constructLog_panelControl.Width
             = (constructLog_panelControl.Parent.Width - 30) / 2;

            //规划措施
            pkptMain_panelControl.Width
             = (pkptMain_panelControl.Parent.Width - 30) / 2;
            pkptMain_panelControl.Left = pkptMain_panelControl.Parent.Width / 2 + 30;

            //概预算页面
            Cost4BudgetChart_panelControl.Width
             = (Cost4BudgetChart_panelControl.Parent.Width - 30) / 2;

            //分项合同列表
            TotalContractQueryList_panelControl.Width
            = (TotalContractQueryList_panelControl.Parent.Width - 30) / 2;
            TotalContractQueryList_panelControl.Left = TotalContractQueryList_panelControl.Parent.Width / 2 + 30;

            // The top rows keep their designer tops and heights (80 plus 120, then 200 plus 220),
            // so the bottom row is pinned at 420 and takes what remains. A height of 640 gives 640
            // - 420 = 220.
            Cost4BudgetChart_panelControl.Height = Cost4BudgetChart_panelControl.Parent.Height -420;
            TotalContractQueryList_panelControl.Height = TotalContractQueryList_panelControl.Parent.Height - 420;
            Cost4BudgetChart_panelControl.Top = 420;
            TotalContractQueryList_panelControl.Top = 420;
        }


        /// <summary>
        /// Child controls in the panels are disposed through the normal control-tree disposal in
        /// base.Dispose; only the components container needs handling here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LeadPrj_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.pkptMain_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.constructLog_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.TotalContractQueryList_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.Cost4BudgetChart_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.leadEisZL_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.leadEisAQ_panelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LeadPrj_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pkptMain_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.constructLog_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalContractQueryList_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cost4BudgetChart_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leadEisZL_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leadEisAQ_panelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // LeadPrj_panelControl
            // 
            this.LeadPrj_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LeadPrj_panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.LeadPrj_panelControl.Location = new System.Drawing.Point(0, 0);
            this.LeadPrj_panelControl.Name = "LeadPrj_panelControl";
            this.LeadPrj_panelControl.Size = new System.Drawing.Size(830, 80);
            this.LeadPrj_panelControl.TabIndex = 0;
            // 
            // pkptMain_panelControl
            // 
            this.pkptMain_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pkptMain_panelControl.Location = new System.Drawing.Point(430, 200);
            this.pkptMain_panelControl.Name = "pkptMain_panelControl";
            this.pkptMain_panelControl.Size = new System.Drawing.Size(400, 220);
            this.pkptMain_panelControl.TabIndex = 4;
            // 
            // constructLog_panelControl
            // 
            this.constructLog_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.constructLog_panelControl.Location = new System.Drawing.Point(0, 200);
            this.constructLog_panelControl.Name = "constructLog_panelControl";
            this.constructLog_panelControl.Size = new System.Drawing.Size(400, 220);
            this.constructLog_panelControl.TabIndex = 3;
            // 
            // TotalContractQueryList_panelControl
            // 
            this.TotalContractQueryList_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TotalContractQueryList_panelControl.Location = new System.Drawing.Point(430, 420);
            this.TotalContractQueryList_panelControl.Name = "TotalContractQueryList_panelControl";
            this.TotalContractQueryList_panelControl.Size = new System.Drawing.Size(400, 200);
            this.TotalContractQueryList_panelControl.TabIndex = 6;
            // 
            // Cost4BudgetChart_panelControl
            // 
            this.Cost4BudgetChart_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Cost4BudgetChart_panelControl.Location = new System.Drawing.Point(0, 420);
            this.Cost4BudgetChart_panelControl.Name = "Cost4BudgetChart_panelControl";
            this.Cost4BudgetChart_panelControl.Size = new System.Drawing.Size(400, 200);
            this.Cost4BudgetChart_panelControl.TabIndex = 5;
            // 
            // leadEisZL_panelControl
            // 
            this.leadEisZL_panelControl.Location = new System.Drawing.Point(0, 80);
            this.leadEisZL_panelControl.Name = "leadEisZL_panelControl";
            this.leadEisZL_panelControl.Size = new System.Drawing.Size(400, 120);
            this.leadEisZL_panelControl.TabIndex = 9;
            // 
            // leadEisAQ_panelControl
            // 
            this.leadEisAQ_panelControl.Location = new System.Drawing.Point(430, 80);
            this.leadEisAQ_panelControl.Name = "leadEisAQ_panelControl";
            this.leadEisAQ_panelControl.Size = new System.Drawing.Size(400, 120);
            this.leadEisAQ_panelControl.TabIndex = 10;
            // 
            // LeadInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leadEisAQ_panelControl);
            this.Controls.Add(this.leadEisZL_panelControl);
            this.Controls.Add(this.TotalContractQueryList_panelControl);
            this.Controls.Add(this.Cost4BudgetChart_panelControl);
            this.Controls.Add(this.pkptMain_panelControl);
            this.Controls.Add(this.constructLog_panelControl);
            this.Controls.Add(this.LeadPrj_panelControl);
            this.Name = "LeadInfoCtrl";
            this.Size = new System.Drawing.Size(830, 640);
            this.Resize += new System.EventHandler(this.LeadInfoCtrl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.LeadPrj_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pkptMain_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constructLog_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalContractQueryList_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cost4BudgetChart_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leadEisZL_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leadEisAQ_panelControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
