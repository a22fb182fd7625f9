/*
 * A family of panels that each host the same ActiveX query form and tell it which project and
 * which inner form class to show. Each subclass only sets FormClassName in its constructor.
 * Execute pushes the project id, the project name and that class name into the ActiveX control.
 */
using System.Windows.Forms;
using AxQueryActiveFormPrj;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.Platform;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// ComQueryControl ComPrjInfo 的摘要说明。
    /// </summary>
    public class ComQueryControl : BaseLeaderAnalysisControl
    {
        /// <summary>
        /// The initial state of the ActiveX control is restored from the resources in
        /// InitializeComponent.
        /// </summary>
        protected AxQueryActiveFormPrj.AxActiveFormX axActiveFormX1;
        /// <summary>
        /// Subclass constructors set this after the base constructor has run InitializeComponent.
        /// It is read only in Execute.
        /// </summary>
        public string FormClassName;

        #region 清理资源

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComQueryControl));
            this.axActiveFormX1 = new AxQueryActiveFormPrj.AxActiveFormX();
            ((System.ComponentModel.ISupportInitialize)(this.axActiveFormX1)).BeginInit();
            this.SuspendLayout();
            //
            // axActiveFormX1
            //
            this.axActiveFormX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axActiveFormX1.Location = new System.Drawing.Point(0, 0);
            this.axActiveFormX1.Name = "axActiveFormX1";
            this.axActiveFormX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axActiveFormX1.OcxState")));
            this.axActiveFormX1.Size = new System.Drawing.Size(693, 426);
            this.axActiveFormX1.TabIndex = 0;
            //
            // ComQueryControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.axActiveFormX1);
            this.Name = "ComQueryControl";
            ((System.ComponentModel.ISupportInitialize)(this.axActiveFormX1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        public ComQueryControl()
        {
            InitializeComponent();
        }

        public override bool Execute()
        {
            // Values are pushed only when the project id differs from the control's. Calling
            // Execute again for the same project changes nothing, and a new FormClassName alone
            // would not be applied.
            if (axActiveFormX1.PrjID != PrjId)
            {
                axActiveFormX1.PrjID = PrjId;
                axActiveFormX1.PrjName = PrjName;
                axActiveFormX1.FormClassName = FormClassName;
            }

            // Execute returns true on every call.
            return true;
        }
    }

    /// <summary>
    /// ComPrjInfo 项目基本信息 的摘要说明。
    /// </summary>
    public class ComPrjInfo : ComQueryControl
    {
        public ComPrjInfo() : base()
        {
            // Each subclass differs only in the inner form class name it passes to the ActiveX
            // control.
            FormClassName = "TPrjBaseInfoForm";
        }
    }

    /// <summary>
    /// ComContract 合同综合分析 的摘要说明。
    /// </summary>
    public class ComContract : ComQueryControl
    {
        public ComContract()
            : base()
        {
            FormClassName = "TContractTotalAccountQueryForm";
        }
    }

    /// <summary>
    /// ComCost 成本综合分析 的摘要说明。
    /// </summary>
    public class ComCost : ComQueryControl
    {
        public ComCost()
            : base()
        {
            FormClassName = "TCostCorpAnalyzeQueryForm";
        }
    }

    /// <summary>
    /// ComMaterial 材料综合分析 的摘要说明。
    /// </summary>
    public class ComMaterial : ComQueryControl
    {
        public ComMaterial()
            : base()
        {
            FormClassName = "TMatMonthTotalAccountQueryForm";
        }
    }

    /// <summary>
    /// ComMachine 机械综合分析 的摘要说明。
    /// </summary>
    public class ComMachine : ComQueryControl
    {
        public ComMachine()
            : base()
        {
            FormClassName = "TMachineRealTimeDistributionForm";
        }
    }
}
