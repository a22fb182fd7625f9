/*
 * Shows a main contract's code and name above an embedded YZContractCtl_JY, with both fields bound
 * to a YZContractInfoBiz binding source. Setting BizObject or Context on this control passes the
 * same value on to the embedded control, and a new business object also makes the embedded control
 * rebind. The code box's button opens a code selection using the parent form's context.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using DevExpress.XtraEditors;
using Jalvovia.Platform;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 合同维护主界面的左侧的主合同主界面
    /// </summary>
    [ToolboxItem(false)]
    public class YZPactCtl_JY : BaseDetailModifyCtrl
    {
        private YZContractCtl_JY yzContractCtl1;
        private LabelControl labelControl22;
        /// <summary>
        /// Read-only editor bound to Con_MCode; its button is the way to pick a code here.
        /// </summary>
        private ButtonEdit Edit_MContractCode;
        private TextEdit Edit_MContractName;
        private LabelControl labelControl29;
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public YZPactCtl_JY()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since yzContractCtl1 does not exist before then.
            yzContractCtl1.labelControl2.Text = "补充协议编码";
        }

        /// <summary>
        /// BizObject
        /// </summary>
        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // The reference check skips the rebind when the same object is assigned again.
                if (base.BizObject != value)
                {
                    base.BizObject = value;
                    ((BaseQueryCtrl) yzContractCtl1).BizObject = value;
                    ((BaseWinControl) yzContractCtl1).Rebind();
                }
            }
        }

        public override MyContext Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // Forwarded with no equality check, so every assignment reaches the embedded
                // control.
                base.Context = value;
                ((BaseWinControl)yzContractCtl1).Context = value;
            }
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works only when the control sits on a BaseModifyForm and BizObject implements
            // IMContractSelect; otherwise the casts throw.
            ConCodeSelect.GetMContractCode(MContractClass.YZ_CONTRACT, ((BaseModifyForm)this.ParentForm).Context, (Control)sender, (IMContractSelect)this.BizObject);
        }
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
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
        /// Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.yzContractCtl1 = new YZContractCtl_JY();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(YZContractInfoBiz);
            // 
            // yzContractCtl1
            // 
            ((BaseQueryCtrl) this.yzContractCtl1).BizObject = null;
            ((BaseWinControl) this.yzContractCtl1).Caption = null;
            ((BaseWinControl) this.yzContractCtl1).Context = null;
            this.yzContractCtl1.Location = new System.Drawing.Point(0, 33);
            this.yzContractCtl1.Name = "yzContractCtl1";
            ((BaseModifyCtrl) this.yzContractCtl1).ReadOnly = false;
            this.yzContractCtl1.Size = new System.Drawing.Size(762, 508);
            this.yzContractCtl1.TabIndex = 0;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(286, 14);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(66, 13);
            this.labelControl22.TabIndex = 42;
            this.labelControl22.Text = "主合同名称*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(96, 10);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(130, 20);
            this.Edit_MContractCode.TabIndex = 43;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContractCode_ButtonClick);
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(365, 10);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(370, 20);
            this.Edit_MContractName.TabIndex = 44;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(30, 14);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 13);
            this.labelControl29.TabIndex = 45;
            this.labelControl29.Text = "主合同编号";
            // 
            // YZPactCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.Edit_MContractCode);
            this.Controls.Add(this.Edit_MContractName);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.yzContractCtl1);
            this.Name = "YZPactCtl";
            this.Size = new System.Drawing.Size(768, 543);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
