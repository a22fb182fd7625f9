/*
 * User control that shows a main-contract code and name above an embedded ZLContractCtl. Both
 * fields are read-only and bound to the Con_MCode and Con_MName properties of a ZLContractInfoBiz.
 * Setting BizObject or SupplierFromPrj passes the same value on to the embedded control. The code
 * editor's button calls ConCodeSelect.GetMContractCode to choose the main contract.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

namespace Jalvovia.Contract.Form.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ZLPactCtl : BaseDetailModifyCtrl
    {
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private ZLContractCtl zlContractCtl1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        private void InitializeComponent()
        {
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.zlContractCtl1 = new ZLContractCtl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ZLContractInfoBiz);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(303, 14);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(66, 13);
            this.labelControl22.TabIndex = 42;
            this.labelControl22.Text = "主合同名称*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(110, 9);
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
            this.Edit_MContractName.Location = new System.Drawing.Point(375, 11);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(425, 20);
            this.Edit_MContractName.TabIndex = 44;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(42, 14);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 13);
            this.labelControl29.TabIndex = 45;
            this.labelControl29.Text = "主合同编号";
            // 
            // zlContractCtl1
            // 
            this.zlContractCtl1.BizObject = null;
            this.zlContractCtl1.Caption = null;
            this.zlContractCtl1.Context = null;
            this.zlContractCtl1.Location = new System.Drawing.Point(3, 33);
            this.zlContractCtl1.Name = "zlContractCtl1";
            this.zlContractCtl1.ReadOnly = false;
            this.zlContractCtl1.Size = new System.Drawing.Size(819, 546);
            this.zlContractCtl1.TabIndex = 46;
            // 
            // ZLPactCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zlContractCtl1);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.Edit_MContractCode);
            this.Controls.Add(this.Edit_MContractName);
            this.Controls.Add(this.labelControl29);
            this.Name = "ZLPactCtl";
            this.Size = new System.Drawing.Size(822, 579);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            #endregion
        }

        private bool _SupplierFromPrj = false;
        public ZLPactCtl()
        {
            InitializeComponent();
        }

        public bool SupplierFromPrj
        {
            get { return _SupplierFromPrj; }
            set
            {
                _SupplierFromPrj = value;
                // The embedded contract control receives every change, so the two controls never
                // hold different settings.
                zlContractCtl1.SupplierFromPrj = value;
            }
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // The same reference is skipped, so reassigning the current object does not rebind
                // the embedded control.
                if (base.BizObject != value)
                {
                    base.BizObject = value;
                    zlContractCtl1.BizObject = value;
                    // This runs after the assignment, so the embedded control rebinds against the
                    // new object.
                    zlContractCtl1.Rebind();
                }
            }
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The hosting form must be a BaseModifyForm and BizObject must implement
            // IMContractSelect, or the casts throw.
            ConCodeSelect.GetMContractCode(MContractClass.ZL_CONTRACT, ((BaseModifyForm)this.ParentForm).Context, (Control)sender, (IMContractSelect)BizObject);
        }
    }
}
