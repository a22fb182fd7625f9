namespace Jalvovia.Contract.Form.UserControl
{
    partial class YZCertificateCtl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CertContent = new Jalvovia.BaseBizForm.MemoEditEx();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CertClass = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CertState = new Jalvovia.Dlg.DictionaryEdit();
            this.Date_CertCommitDate = new DevExpress.XtraEditors.DateEdit();
            this.Date_CertConfirmDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new Jalvovia.BaseBizForm.MemoEditEx();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Transactor = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertCommitDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertCommitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertConfirmDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertConfirmDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Transactor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(YZCertificateInfoBiz);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(251, 22);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(66, 13);
            this.labelControl22.TabIndex = 46;
            this.labelControl22.Text = "主合同名称*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(85, 18);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(130, 20);
            this.Edit_MContractCode.TabIndex = 47;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContractCode_ButtonClick);
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(330, 18);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(370, 20);
            this.Edit_MContractName.TabIndex = 48;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(13, 22);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(66, 13);
            this.labelControl29.TabIndex = 49;
            this.labelControl29.Text = "主合同编号*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "签证编号*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(85, 53);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 20);
            this.Edit_Code.TabIndex = 50;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(7, 127);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 124;
            this.labelControl27.Text = "主要签证内容";
            // 
            // Edit_CertContent
            // 
            this.Edit_CertContent.BigWinTitle = "工程承包范围";
            this.Edit_CertContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Content", true));
            this.Edit_CertContent.Location = new System.Drawing.Point(85, 125);
            this.Edit_CertContent.Name = "Edit_CertContent";
            this.Edit_CertContent.Size = new System.Drawing.Size(615, 139);
            this.Edit_CertContent.TabIndex = 123;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "签证类别";
            // 
            // Edit_CertClass
            // 
            this.Edit_CertClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CertiClass", true));
            this.Edit_CertClass.DictionaryCode = "14191d21-7269-42ce-ae97-20f85c3acde4";
            this.Edit_CertClass.Location = new System.Drawing.Point(330, 53);
            this.Edit_CertClass.Name = "Edit_CertClass";
            this.Edit_CertClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_CertClass.Size = new System.Drawing.Size(130, 20);
            this.Edit_CertClass.TabIndex = 125;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(500, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "签证状态";
            // 
            // Edit_CertState
            // 
            this.Edit_CertState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CertState", true));
            this.Edit_CertState.DictionaryCode = "6ee722ff-3908-4ce9-9110-09e23a2531c8";
            this.Edit_CertState.Location = new System.Drawing.Point(570, 53);
            this.Edit_CertState.Name = "Edit_CertState";
            this.Edit_CertState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_CertState.Size = new System.Drawing.Size(130, 20);
            this.Edit_CertState.TabIndex = 125;
            // 
            // Date_CertCommitDate
            // 
            this.Date_CertCommitDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CommitDate", true));
            this.Date_CertCommitDate.EditValue = null;
            this.Date_CertCommitDate.Location = new System.Drawing.Point(85, 90);
            this.Date_CertCommitDate.Name = "Date_CertCommitDate";
            this.Date_CertCommitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_CertCommitDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_CertCommitDate.Size = new System.Drawing.Size(130, 20);
            this.Date_CertCommitDate.TabIndex = 126;
            // 
            // Date_CertConfirmDate
            // 
            this.Date_CertConfirmDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ConfirmDate", true));
            this.Date_CertConfirmDate.EditValue = null;
            this.Date_CertConfirmDate.Location = new System.Drawing.Point(331, 90);
            this.Date_CertConfirmDate.Name = "Date_CertConfirmDate";
            this.Date_CertConfirmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_CertConfirmDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_CertConfirmDate.Size = new System.Drawing.Size(130, 20);
            this.Date_CertConfirmDate.TabIndex = 127;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(269, 97);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 129;
            this.labelControl21.Text = "确认日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(1, 93);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(78, 13);
            this.labelControl20.TabIndex = 128;
            this.labelControl20.Text = "签证提交日期*";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(55, 282);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 13);
            this.labelControl28.TabIndex = 131;
            this.labelControl28.Text = "备注";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.BigWinTitle = "备注";
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(85, 279);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(615, 46);
            this.Edit_Memo.TabIndex = 130;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(43, 339);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "经办人";
            // 
            // Edit_Transactor
            // 
            this.Edit_Transactor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Transactor", true));
            this.Edit_Transactor.Location = new System.Drawing.Point(85, 336);
            this.Edit_Transactor.Name = "Edit_Transactor";
            this.Edit_Transactor.Size = new System.Drawing.Size(130, 20);
            this.Edit_Transactor.TabIndex = 50;
            // 
            // YZCertificateCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.Date_CertCommitDate);
            this.Controls.Add(this.Date_CertConfirmDate);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.Edit_CertState);
            this.Controls.Add(this.Edit_CertClass);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.Edit_CertContent);
            this.Controls.Add(this.Edit_Transactor);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.Edit_MContractCode);
            this.Controls.Add(this.Edit_MContractName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl29);
            this.Name = "YZCertificateCtl";
            this.Size = new System.Drawing.Size(729, 374);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CertState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertCommitDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertCommitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertConfirmDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CertConfirmDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Transactor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private Jalvovia.BaseBizForm.MemoEditEx Edit_CertContent;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Jalvovia.Dlg.DictionaryEdit Edit_CertClass;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Jalvovia.Dlg.DictionaryEdit Edit_CertState;
        private DevExpress.XtraEditors.DateEdit Date_CertCommitDate;
        private DevExpress.XtraEditors.DateEdit Date_CertConfirmDate;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Jalvovia.BaseBizForm.MemoEditEx Edit_Memo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Edit_Transactor;
    }
}
