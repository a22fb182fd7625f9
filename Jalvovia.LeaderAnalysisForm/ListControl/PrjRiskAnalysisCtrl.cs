/*
 * Lays out four analysis controls in a two-by-two grid: cost analysis at top left, actual fee
 * analysis at top right, contract payment warning at bottom left and contract change warning at
 * bottom right. Each child's BizObject is restored from the resource file. Its Context, caption
 * and project fields start null, and this class sets nothing further on them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    /// <summary>
    /// 项目风险分析控件
    /// 包含成本分析，实际费用分析，合同付款预警，合同变更预警
    /// </summary>
    public class PrjRiskAnalysisCtrl : Jalvovia.BaseBizForm.BaseQueryCtrl
    {
        private CostPrjAnalysisControl costPrjAnalysisControl1;
        private ContractChangeWarningQueryCtrl contractChangeWarningQueryCtrl1;
        private CostFactFeeAnalysisCtrl costFactFeeAnalysisCtrl1;
        private ContractPayWarningQueryCtrlEx contractPayWarningQueryCtrlEx1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public PrjRiskAnalysisCtrl()
        {
            // The child controls and their positions exist only after this call.
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrjRiskAnalysisCtrl));
            this.costPrjAnalysisControl1 = new CostPrjAnalysisControl();
            this.contractChangeWarningQueryCtrl1 = new ContractChangeWarningQueryCtrl();
            this.costFactFeeAnalysisCtrl1 = new CostFactFeeAnalysisCtrl();
            this.contractPayWarningQueryCtrlEx1 = new ContractPayWarningQueryCtrlEx();
            this.SuspendLayout();
            // 
            // costPrjAnalysisControl1
            // 
            this.costPrjAnalysisControl1.BizObject = resources.GetObject("costPrjAnalysisControl1.BizObject");
            this.costPrjAnalysisControl1.Caption = null;
            this.costPrjAnalysisControl1.Context = null;
            this.costPrjAnalysisControl1.Location = new System.Drawing.Point(3, 3);
            this.costPrjAnalysisControl1.Name = "costPrjAnalysisControl1";
            this.costPrjAnalysisControl1.PrjCode = null;
            this.costPrjAnalysisControl1.PrjId = null;
            this.costPrjAnalysisControl1.PrjName = null;
            this.costPrjAnalysisControl1.Size = new System.Drawing.Size(463, 261);
            this.costPrjAnalysisControl1.TabIndex = 0;
            // 
            // contractChangeWarningQueryCtrl1
            // 
            this.contractChangeWarningQueryCtrl1.BizObject = resources.GetObject("contractChangeWarningQueryCtrl1.BizObject");
            this.contractChangeWarningQueryCtrl1.Caption = null;
            this.contractChangeWarningQueryCtrl1.Context = null;
            this.contractChangeWarningQueryCtrl1.Location = new System.Drawing.Point(472, 270);
            this.contractChangeWarningQueryCtrl1.Name = "contractChangeWarningQueryCtrl1";
            this.contractChangeWarningQueryCtrl1.PrjCode = null;
            this.contractChangeWarningQueryCtrl1.PrjId = null;
            this.contractChangeWarningQueryCtrl1.PrjName = null;
            this.contractChangeWarningQueryCtrl1.Size = new System.Drawing.Size(459, 321);
            this.contractChangeWarningQueryCtrl1.TabIndex = 3;
            // 
            // costFactFeeAnalysisCtrl1
            // 
            this.costFactFeeAnalysisCtrl1.BizObject = resources.GetObject("costFactFeeAnalysisCtrl1.BizObject");
            this.costFactFeeAnalysisCtrl1.Caption = null;
            this.costFactFeeAnalysisCtrl1.Context = null;
            this.costFactFeeAnalysisCtrl1.Location = new System.Drawing.Point(472, 3);
            this.costFactFeeAnalysisCtrl1.Name = "costFactFeeAnalysisCtrl1";
            this.costFactFeeAnalysisCtrl1.PrjCode = null;
            this.costFactFeeAnalysisCtrl1.PrjId = null;
            this.costFactFeeAnalysisCtrl1.PrjName = null;
            this.costFactFeeAnalysisCtrl1.Size = new System.Drawing.Size(459, 261);
            this.costFactFeeAnalysisCtrl1.TabIndex = 4;
            // 
            // contractPayWarningQueryCtrlEx1
            // 
            this.contractPayWarningQueryCtrlEx1.BizObject = resources.GetObject("contractPayWarningQueryCtrlEx1.BizObject");
            this.contractPayWarningQueryCtrlEx1.Caption = null;
            this.contractPayWarningQueryCtrlEx1.Context = null;
            this.contractPayWarningQueryCtrlEx1.Location = new System.Drawing.Point(6, 270);
            this.contractPayWarningQueryCtrlEx1.Name = "contractPayWarningQueryCtrlEx1";
            this.contractPayWarningQueryCtrlEx1.PrjCode = null;
            this.contractPayWarningQueryCtrlEx1.PrjId = null;
            this.contractPayWarningQueryCtrlEx1.PrjName = null;
            this.contractPayWarningQueryCtrlEx1.Size = new System.Drawing.Size(460, 321);
            this.contractPayWarningQueryCtrlEx1.TabIndex = 5;
            // 
            // PrjRiskAnalysisCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contractPayWarningQueryCtrlEx1);
            this.Controls.Add(this.costFactFeeAnalysisCtrl1);
            this.Controls.Add(this.contractChangeWarningQueryCtrl1);
            this.Controls.Add(this.costPrjAnalysisControl1);
            this.Name = "PrjRiskAnalysisCtrl";
            this.Size = new System.Drawing.Size(867, 591);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
