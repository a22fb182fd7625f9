namespace Jalvovia.Contract.Form
{
    partial class ConClaimsForm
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
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConClaimsForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ClaimsCode = new DevExpress.XtraEditors.TextEdit();
            this.Date_Explanation = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_RecordPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ExpnPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Descrip = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ClaimsType = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ClaimsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Explanation.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Explanation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RecordPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ExpnPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Descrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ClaimsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Title.Size = new System.Drawing.Size(634, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Condition.Size = new System.Drawing.Size(634, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.textEdit1);
            this.panel_Main.Controls.Add(this.Edit_Money);
            this.panel_Main.Controls.Add(this.labelControl5);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.labelControl28);
            this.panel_Main.Controls.Add(this.Edit_Memo);
            this.panel_Main.Controls.Add(this.Edit_Descrip);
            this.panel_Main.Controls.Add(this.Edit_RecordPerson);
            this.panel_Main.Controls.Add(this.labelControl11);
            this.panel_Main.Controls.Add(this.Edit_ExpnPerson);
            this.panel_Main.Controls.Add(this.labelControl10);
            this.panel_Main.Controls.Add(this.Edit_ClaimsType);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl3);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.labelControl14);
            this.panel_Main.Controls.Add(this.labelControl22);
            this.panel_Main.Controls.Add(this.Edit_MContractName);
            this.panel_Main.Controls.Add(this.dateEdit1);
            this.panel_Main.Controls.Add(this.Edit_ClaimsCode);
            this.panel_Main.Controls.Add(this.Date_Explanation);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Main.Size = new System.Drawing.Size(634, 305);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(236, 10);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            this.label_Title.Size = new System.Drawing.Size(168, 22);
            this.label_Title.Text = "合同违约索赔登记";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ConClaimsInfoBiz);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(58, 247);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "备注";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 13);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(188, 20);
            this.Edit_MContractCode.TabIndex = 68;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContract_ButtonClick);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(30, 18);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 72;
            this.labelControl29.Text = "合同编号*";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(325, 106);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 13);
            this.labelControl14.TabIndex = 71;
            this.labelControl14.Text = "索赔批复日期";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(341, 21);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(54, 13);
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "合同名称*";
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(415, 15);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(188, 20);
            this.Edit_MContractName.TabIndex = 62;
            // 
            // Edit_ClaimsCode
            // 
            this.Edit_ClaimsCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claims_Code", true));
            this.Edit_ClaimsCode.Location = new System.Drawing.Point(98, 42);
            this.Edit_ClaimsCode.Name = "Edit_ClaimsCode";
            this.Edit_ClaimsCode.Size = new System.Drawing.Size(188, 20);
            this.Edit_ClaimsCode.TabIndex = 61;
            // 
            // Date_Explanation
            // 
            this.Date_Explanation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Claim_PassDate", true));
            this.Date_Explanation.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Explanation.Location = new System.Drawing.Point(415, 105);
            this.Date_Explanation.Name = "Date_Explanation";
            this.Date_Explanation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Explanation.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Explanation.Size = new System.Drawing.Size(188, 20);
            this.Date_Explanation.TabIndex = 66;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 60;
            this.labelControl2.Text = "索赔编号*";
            // 
            // Edit_RecordPerson
            // 
            this.Edit_RecordPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_DeclateMan", true));
            this.Edit_RecordPerson.Location = new System.Drawing.Point(415, 71);
            this.Edit_RecordPerson.Name = "Edit_RecordPerson";
            this.Edit_RecordPerson.Size = new System.Drawing.Size(188, 20);
            this.Edit_RecordPerson.TabIndex = 75;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(359, 74);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 77;
            this.labelControl11.Text = "审报人";
            // 
            // Edit_ExpnPerson
            // 
            this.Edit_ExpnPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_BringPart", true));
            this.Edit_ExpnPerson.Location = new System.Drawing.Point(98, 71);
            this.Edit_ExpnPerson.Name = "Edit_ExpnPerson";
            this.Edit_ExpnPerson.Size = new System.Drawing.Size(188, 20);
            this.Edit_ExpnPerson.TabIndex = 74;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(47, 76);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 13);
            this.labelControl10.TabIndex = 76;
            this.labelControl10.Text = "提出方";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(36, 167);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 13);
            this.labelControl28.TabIndex = 81;
            this.labelControl28.Text = "索赔描述";
            // 
            // Edit_Descrip
            // 
            this.Edit_Descrip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_Description", true));
            this.Edit_Descrip.Location = new System.Drawing.Point(98, 165);
            this.Edit_Descrip.Name = "Edit_Descrip";
            this.Edit_Descrip.Size = new System.Drawing.Size(505, 65);
            this.Edit_Descrip.TabIndex = 80;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(97, 245);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(506, 46);
            this.Edit_Memo.TabIndex = 80;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(341, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Text = "索赔类型*";
            // 
            // Edit_ClaimsType
            // 
            this.Edit_ClaimsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claims_Type", true));
            this.Edit_ClaimsType.Location = new System.Drawing.Point(415, 42);
            this.Edit_ClaimsType.Name = "Edit_ClaimsType";
            this.Edit_ClaimsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ClaimsType.Properties.ReadOnly = true;
            this.Edit_ClaimsType.Size = new System.Drawing.Size(188, 20);
            this.Edit_ClaimsType.TabIndex = 68;
            this.Edit_ClaimsType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ClaimsType_ButtonClick);
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Claim_DeclateDate", true));
            this.dateEdit1.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(98, 102);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(188, 20);
            this.dateEdit1.TabIndex = 66;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Text = "索赔申请日期";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_DeclateMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(97, 131);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(188, 20);
            this.Edit_Money.TabIndex = 82;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 133);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(92, 13);
            this.labelControl7.TabIndex = 83;
            this.labelControl7.Text = "索赔申报金额(元)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(314, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 13);
            this.labelControl5.TabIndex = 83;
            this.labelControl5.Text = "索赔批复金额(元)";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Claim_PassMoney", true));
            this.textEdit1.Location = new System.Drawing.Point(415, 131);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(188, 20);
            this.textEdit1.TabIndex = 82;
            // 
            // ConClaimsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 384);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.MaximizeBox = false;
            this.Name = "ConClaimsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同违约索赔登记";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ClaimsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Explanation.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Explanation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RecordPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ExpnPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Descrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ClaimsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.TextEdit Edit_ClaimsCode;
        private DevExpress.XtraEditors.DateEdit Date_Explanation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Edit_RecordPerson;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit Edit_ExpnPerson;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.MemoEdit Edit_Descrip;
        private DevExpress.XtraEditors.MemoEdit Edit_Memo;
        private DevExpress.XtraEditors.ButtonEdit Edit_ClaimsType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit Edit_Money;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
