namespace Jalvovia.Contract.Form
{
    partial class ContractModifyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractModifyForm));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Effect = new DevExpress.XtraEditors.DateEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Edit_DutyParty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_AuthorizePPL = new DevExpress.XtraEditors.TextEdit();
            this.Edit_MoneyApply = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MoneyAdopt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ApplyPPL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ModifyPPL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Modify = new DevExpress.XtraEditors.DateEdit();
            this.Date_Apply = new DevExpress.XtraEditors.DateEdit();
            this.Edit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ModifyType = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Date_Pass = new DevExpress.XtraEditors.DateEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Effect.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Effect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DutyParty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AuthorizePPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyAdopt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ApplyPPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ModifyPPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Modify.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Modify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Apply.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Apply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ModifyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Pass.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Pass.Properties)).BeginInit();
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
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.ConModifyInfoBiz);
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Title.Size = new System.Drawing.Size(675, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Condition.Size = new System.Drawing.Size(675, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.labelControl28);
            this.panel_Main.Controls.Add(this.Edit_Remark);
            this.panel_Main.Controls.Add(this.Edit_ModifyType);
            this.panel_Main.Controls.Add(this.Date_Apply);
            this.panel_Main.Controls.Add(this.Date_Modify);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl21);
            this.panel_Main.Controls.Add(this.labelControl20);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.labelControl31);
            this.panel_Main.Controls.Add(this.labelControl14);
            this.panel_Main.Controls.Add(this.Edit_ModifyPPL);
            this.panel_Main.Controls.Add(this.labelControl11);
            this.panel_Main.Controls.Add(this.Edit_ApplyPPL);
            this.panel_Main.Controls.Add(this.labelControl10);
            this.panel_Main.Controls.Add(this.Edit_MoneyAdopt);
            this.panel_Main.Controls.Add(this.labelControl9);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.labelControl8);
            this.panel_Main.Controls.Add(this.Edit_MoneyApply);
            this.panel_Main.Controls.Add(this.Edit_AuthorizePPL);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.labelControl6);
            this.panel_Main.Controls.Add(this.labelControl22);
            this.panel_Main.Controls.Add(this.Edit_MContractName);
            this.panel_Main.Controls.Add(this.labelControl3);
            this.panel_Main.Controls.Add(this.Edit_DutyParty);
            this.panel_Main.Controls.Add(this.Date_Pass);
            this.panel_Main.Controls.Add(this.Edit_Code);
            this.panel_Main.Controls.Add(this.Date_Effect);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Main.Size = new System.Drawing.Size(675, 327);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(277, 10);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            this.label_Title.Text = "合同变更登记";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "变更编码*";
            // 
            // Date_Effect
            // 
            this.Date_Effect.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Modify_EffectDate", true));
            this.Date_Effect.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Effect.Location = new System.Drawing.Point(420, 201);
            this.Date_Effect.Name = "Date_Effect";
            this.Date_Effect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Effect.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Effect.Size = new System.Drawing.Size(200, 20);
            this.Date_Effect.TabIndex = 14;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(98, 46);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(200, 20);
            this.Edit_Code.TabIndex = 1;
            // 
            // Edit_DutyParty
            // 
            this.Edit_DutyParty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_DutyParty", true));
            this.Edit_DutyParty.EditValue = "";
            this.Edit_DutyParty.Location = new System.Drawing.Point(420, 46);
            this.Edit_DutyParty.Name = "Edit_DutyParty";
            this.Edit_DutyParty.Size = new System.Drawing.Size(200, 20);
            this.Edit_DutyParty.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(337, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "变更责任方*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(343, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "申报批准人";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(2, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "变更费用申报额";
            // 
            // Edit_AuthorizePPL
            // 
            this.Edit_AuthorizePPL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_AuthorizePPL", true));
            this.Edit_AuthorizePPL.Location = new System.Drawing.Point(420, 108);
            this.Edit_AuthorizePPL.Name = "Edit_AuthorizePPL";
            this.Edit_AuthorizePPL.Size = new System.Drawing.Size(200, 20);
            this.Edit_AuthorizePPL.TabIndex = 5;
            // 
            // Edit_MoneyApply
            // 
            this.Edit_MoneyApply.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_ApplyMoney", true));
            this.Edit_MoneyApply.Location = new System.Drawing.Point(98, 77);
            this.Edit_MoneyApply.Name = "Edit_MoneyApply";
            this.Edit_MoneyApply.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_MoneyApply.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MoneyApply.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MoneyApply.Size = new System.Drawing.Size(200, 20);
            this.Edit_MoneyApply.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(304, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "元";
            // 
            // Edit_MoneyAdopt
            // 
            this.Edit_MoneyAdopt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_MoneyAdopt", true));
            this.Edit_MoneyAdopt.Location = new System.Drawing.Point(98, 109);
            this.Edit_MoneyAdopt.Name = "Edit_MoneyAdopt";
            this.Edit_MoneyAdopt.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_MoneyAdopt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MoneyAdopt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MoneyAdopt.Size = new System.Drawing.Size(200, 20);
            this.Edit_MoneyAdopt.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(25, 110);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "甲方批准额";
            // 
            // Edit_ApplyPPL
            // 
            this.Edit_ApplyPPL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_ApplyPPL", true));
            this.Edit_ApplyPPL.Location = new System.Drawing.Point(98, 141);
            this.Edit_ApplyPPL.Name = "Edit_ApplyPPL";
            this.Edit_ApplyPPL.Size = new System.Drawing.Size(200, 20);
            this.Edit_ApplyPPL.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(47, 139);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "申报人";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(47, 174);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "变更人";
            // 
            // Edit_ModifyPPL
            // 
            this.Edit_ModifyPPL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_PPL", true));
            this.Edit_ModifyPPL.Location = new System.Drawing.Point(98, 172);
            this.Edit_ModifyPPL.Name = "Edit_ModifyPPL";
            this.Edit_ModifyPPL.Size = new System.Drawing.Size(200, 20);
            this.Edit_ModifyPPL.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(354, 209);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "生效日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(354, 141);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 13);
            this.labelControl20.TabIndex = 35;
            this.labelControl20.Text = "申报日期";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(354, 176);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 13);
            this.labelControl21.TabIndex = 36;
            this.labelControl21.Text = "变更日期";
            // 
            // Date_Modify
            // 
            this.Date_Modify.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Modify_Date", true));
            this.Date_Modify.EditValue = null;
            this.Date_Modify.Location = new System.Drawing.Point(420, 170);
            this.Date_Modify.Name = "Date_Modify";
            this.Date_Modify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Modify.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Modify.Size = new System.Drawing.Size(200, 20);
            this.Date_Modify.TabIndex = 16;
            // 
            // Date_Apply
            // 
            this.Date_Apply.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Modify_ApplyDate", true));
            this.Date_Apply.EditValue = null;
            this.Date_Apply.Location = new System.Drawing.Point(420, 139);
            this.Date_Apply.Name = "Date_Apply";
            this.Date_Apply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Apply.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Apply.Size = new System.Drawing.Size(200, 20);
            this.Date_Apply.TabIndex = 15;
            // 
            // Edit_Remark
            // 
            this.Edit_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Remark.Location = new System.Drawing.Point(98, 237);
            this.Edit_Remark.Name = "Edit_Remark";
            this.Edit_Remark.Size = new System.Drawing.Size(522, 55);
            this.Edit_Remark.TabIndex = 25;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(36, 240);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 13);
            this.labelControl28.TabIndex = 54;
            this.labelControl28.Text = "变更说明";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(354, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "变更类型";
            // 
            // Edit_ModifyType
            // 
            this.Edit_ModifyType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Modify_type", true));
            this.Edit_ModifyType.Location = new System.Drawing.Point(420, 77);
            this.Edit_ModifyType.Name = "Edit_ModifyType";
            this.Edit_ModifyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ModifyType.Properties.ReadOnly = true;
            this.Edit_ModifyType.Size = new System.Drawing.Size(200, 20);
            this.Edit_ModifyType.TabIndex = 19;
            this.Edit_ModifyType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ModifyType_ButtonClick);
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(420, 15);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(200, 20);
            this.Edit_MContractName.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(337, 20);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(66, 13);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "主合同名称*";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(19, 19);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(66, 13);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "主合同编号*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 14);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(200, 20);
            this.Edit_MContractCode.TabIndex = 18;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContract_ButtonClick);
            // 
            // Date_Pass
            // 
            this.Date_Pass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Modify_PassDate", true));
            this.Date_Pass.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Pass.Location = new System.Drawing.Point(98, 204);
            this.Date_Pass.Name = "Date_Pass";
            this.Date_Pass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Pass.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Pass.Size = new System.Drawing.Size(200, 20);
            this.Date_Pass.TabIndex = 14;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(36, 206);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 13);
            this.labelControl31.TabIndex = 28;
            this.labelControl31.Text = "批复日期";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(304, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "元";
            // 
            // ContractModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(675, 406);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.MaximizeBox = false;
            this.Name = "ContractModifyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同变更登记";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Effect.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Effect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DutyParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AuthorizePPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyAdopt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ApplyPPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ModifyPPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Modify.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Modify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Apply.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Apply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ModifyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Pass.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Pass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    #endregion
        #region 控件声明

        protected MContractClass contractType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Edit_DutyParty;
        private DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.DateEdit Date_Effect;
        private DevExpress.XtraEditors.TextEdit Edit_AuthorizePPL;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit Edit_ApplyPPL;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit Edit_MoneyAdopt;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Edit_MoneyApply;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit Edit_ModifyPPL;
        private DevExpress.XtraEditors.DateEdit Date_Modify;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit Date_Apply;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.MemoEdit Edit_Remark;
        private DevExpress.XtraEditors.ButtonEdit Edit_ModifyType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.DateEdit Date_Pass;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    #endregion

    }
}
