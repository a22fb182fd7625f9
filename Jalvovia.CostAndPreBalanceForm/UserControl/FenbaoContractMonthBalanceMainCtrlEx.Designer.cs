using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class FenbaoContractMonthBalanceMainCtrlEx
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.fenbaoContractBalanceInfoCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.FenbaoContractBalanceInfoCtrl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.fenbaoItemListModifyCtrl1 = new Jalvovia.CostAndPreBalanceForm.UserControl.FenbaoBudgetDetailListFinishedModifyCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(864, 593);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.fenbaoContractBalanceInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(855, 561);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // fenbaoContractBalanceInfoCtrl1
            // 
            this.fenbaoContractBalanceInfoCtrl1.BizObject = null;
            this.fenbaoContractBalanceInfoCtrl1.Caption = null;
            this.fenbaoContractBalanceInfoCtrl1.Context = null;
            this.fenbaoContractBalanceInfoCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenbaoContractBalanceInfoCtrl1.Location = new System.Drawing.Point(0, 0);
            this.fenbaoContractBalanceInfoCtrl1.Name = "fenbaoContractBalanceInfoCtrl1";
            this.fenbaoContractBalanceInfoCtrl1.ReadOnly = false;
            this.fenbaoContractBalanceInfoCtrl1.Size = new System.Drawing.Size(855, 561);
            this.fenbaoContractBalanceInfoCtrl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.fenbaoItemListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(855, 561);
            this.xtraTabPage2.Text = "结算明细";
            // 
            // fenbaoItemListModifyCtrl1
            // 
            this.fenbaoItemListModifyCtrl1.BizObject = null;
            this.fenbaoItemListModifyCtrl1.Caption = null;
            this.fenbaoItemListModifyCtrl1.Context = null;
            this.fenbaoItemListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenbaoItemListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.fenbaoItemListModifyCtrl1.Name = "fenbaoItemListModifyCtrl1";
            this.fenbaoItemListModifyCtrl1.ReadOnly = false;
            this.fenbaoItemListModifyCtrl1.Size = new System.Drawing.Size(855, 561);
            this.fenbaoItemListModifyCtrl1.TabIndex = 0;
            // 
            // FenbaoContractMonthBalanceMainCtrlEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FenbaoContractMonthBalanceMainCtrlEx";
            this.Size = new System.Drawing.Size(864, 593);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
