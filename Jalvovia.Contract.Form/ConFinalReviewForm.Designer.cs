using System.Windows.Forms;

namespace Jalvovia.Contract.Form
{
    public partial class ConFinalReviewForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConFinalReviewForm));
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.Date_Biz = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.check_Protocol = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edit_Ratify = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_Safety = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_Tech = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Budget = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JingYing = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Ratify = new DevExpress.XtraEditors.DateEdit();
            this.Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Tech = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Budget = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Date_JingYing = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbContractState = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Biz.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Ratify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Safety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Tech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).BeginInit();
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
            this.bindingSource.DataSource = typeof(ConFinalReviewBiz);
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Title.Size = new System.Drawing.Size(688, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Condition.Size = new System.Drawing.Size(688, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.cbContractState);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.check_Protocol);
            this.panel_Main.Controls.Add(this.Edit_PreMoney);
            this.panel_Main.Controls.Add(this.Edit_ConMoney);
            this.panel_Main.Controls.Add(this.labelControl5);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.labelControl22);
            this.panel_Main.Controls.Add(this.Edit_MContractName);
            this.panel_Main.Controls.Add(this.Date_Biz);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Main.Size = new System.Drawing.Size(688, 400);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(263, 10);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            this.label_Title.Size = new System.Drawing.Size(168, 22);
            this.label_Title.Text = "合同终止评价登记";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 13);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(200, 20);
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
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(369, 20);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(54, 13);
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "合同名称*";
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(442, 11);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(200, 20);
            this.Edit_MContractName.TabIndex = 62;
            // 
            // Date_Biz
            // 
            this.Date_Biz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_Biz.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Biz.Location = new System.Drawing.Point(98, 66);
            this.Date_Biz.Name = "Date_Biz";
            this.Date_Biz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Biz.Properties.ReadOnly = true;
            this.Date_Biz.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Biz.Size = new System.Drawing.Size(200, 20);
            this.Date_Biz.TabIndex = 66;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Text = "合同签订日期";
            // 
            // Edit_ConMoney
            // 
            this.Edit_ConMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_ConMoney.Location = new System.Drawing.Point(98, 37);
            this.Edit_ConMoney.Name = "Edit_ConMoney";
            this.Edit_ConMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_ConMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ConMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ConMoney.Properties.ReadOnly = true;
            this.Edit_ConMoney.Size = new System.Drawing.Size(200, 20);
            this.Edit_ConMoney.TabIndex = 82;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 40);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 13);
            this.labelControl7.TabIndex = 83;
            this.labelControl7.Text = "合同金额(元)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(343, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 83;
            this.labelControl5.Text = "首付款金额(元)";
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ConPreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(442, 37);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.ReadOnly = true;
            this.Edit_PreMoney.Size = new System.Drawing.Size(200, 20);
            this.Edit_PreMoney.TabIndex = 82;
            // 
            // check_Protocol
            // 
            this.check_Protocol.AutoSize = true;
            this.check_Protocol.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSource, "ContractProtol", true));
            this.check_Protocol.Enabled = false;
            this.check_Protocol.Location = new System.Drawing.Point(442, 64);
            this.check_Protocol.Margin = new System.Windows.Forms.Padding(2);
            this.check_Protocol.Name = "check_Protocol";
            this.check_Protocol.Size = new System.Drawing.Size(74, 17);
            this.check_Protocol.TabIndex = 84;
            this.check_Protocol.Text = "补充协议";
            this.check_Protocol.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Edit_Ratify);
            this.panel1.Controls.Add(this.Edit_Safety);
            this.panel1.Controls.Add(this.Edit_Tech);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.Edit_Budget);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.Edit_JingYing);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.Date_Ratify);
            this.panel1.Controls.Add(this.Date);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.Date_Tech);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.Date_Budget);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.Date_JingYing);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Location = new System.Drawing.Point(98, 125);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 247);
            this.panel1.TabIndex = 85;
            // 
            // Edit_Ratify
            // 
            this.Edit_Ratify.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_RatifyIdea", true));
            this.Edit_Ratify.Location = new System.Drawing.Point(13, 392);
            this.Edit_Ratify.Name = "Edit_Ratify";
            this.Edit_Ratify.Size = new System.Drawing.Size(462, 55);
            this.Edit_Ratify.TabIndex = 42;
            // 
            // Edit_Safety
            // 
            this.Edit_Safety.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_SafetyIdea", true));
            this.Edit_Safety.Location = new System.Drawing.Point(13, 304);
            this.Edit_Safety.Name = "Edit_Safety";
            this.Edit_Safety.Size = new System.Drawing.Size(462, 55);
            this.Edit_Safety.TabIndex = 43;
            // 
            // Edit_Tech
            // 
            this.Edit_Tech.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_TechnicIdea", true));
            this.Edit_Tech.Location = new System.Drawing.Point(13, 214);
            this.Edit_Tech.Name = "Edit_Tech";
            this.Edit_Tech.Size = new System.Drawing.Size(462, 55);
            this.Edit_Tech.TabIndex = 40;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(349, 372);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = "日期";
            // 
            // Edit_Budget
            // 
            this.Edit_Budget.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_BudgetIdea", true));
            this.Edit_Budget.Location = new System.Drawing.Point(13, 121);
            this.Edit_Budget.Name = "Edit_Budget";
            this.Edit_Budget.Size = new System.Drawing.Size(462, 55);
            this.Edit_Budget.TabIndex = 41;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(349, 284);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "日期";
            // 
            // Edit_JingYing
            // 
            this.Edit_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_JingYingIdea", true));
            this.Edit_JingYing.Location = new System.Drawing.Point(13, 32);
            this.Edit_JingYing.Name = "Edit_JingYing";
            this.Edit_JingYing.Size = new System.Drawing.Size(462, 55);
            this.Edit_JingYing.TabIndex = 39;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(349, 194);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 47;
            this.labelControl6.Text = "日期";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(349, 101);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 44;
            this.labelControl8.Text = "日期";
            // 
            // Date_Ratify
            // 
            this.Date_Ratify.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_RatifyDate", true));
            this.Date_Ratify.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Ratify.Location = new System.Drawing.Point(392, 370);
            this.Date_Ratify.Name = "Date_Ratify";
            this.Date_Ratify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Ratify.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Ratify.Size = new System.Drawing.Size(83, 20);
            this.Date_Ratify.TabIndex = 38;
            // 
            // Date
            // 
            this.Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_SafetyDate", true));
            this.Date.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date.Location = new System.Drawing.Point(392, 282);
            this.Date.Name = "Date";
            this.Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date.Size = new System.Drawing.Size(83, 20);
            this.Date.TabIndex = 35;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(349, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 13);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "日期";
            // 
            // Date_Tech
            // 
            this.Date_Tech.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_TechnicDate", true));
            this.Date_Tech.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Tech.Location = new System.Drawing.Point(392, 191);
            this.Date_Tech.Name = "Date_Tech";
            this.Date_Tech.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Tech.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Tech.Size = new System.Drawing.Size(83, 20);
            this.Date_Tech.TabIndex = 34;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 373);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 13);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "主管经理意见";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 284);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "安全部评价意见";
            // 
            // Date_Budget
            // 
            this.Date_Budget.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_BudgetDate", true));
            this.Date_Budget.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Budget.Location = new System.Drawing.Point(392, 99);
            this.Date_Budget.Name = "Date_Budget";
            this.Date_Budget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Budget.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Budget.Size = new System.Drawing.Size(83, 20);
            this.Date_Budget.TabIndex = 37;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 194);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(84, 13);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "技术部评价意见";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 102);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 13);
            this.labelControl13.TabIndex = 33;
            this.labelControl13.Text = "预算部评价意见";
            // 
            // Date_JingYing
            // 
            this.Date_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_JingYingDate", true));
            this.Date_JingYing.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_JingYing.Location = new System.Drawing.Point(392, 9);
            this.Date_JingYing.Name = "Date_JingYing";
            this.Date_JingYing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_JingYing.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_JingYing.Size = new System.Drawing.Size(83, 20);
            this.Date_JingYing.TabIndex = 36;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(84, 13);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "经管部评价意见";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "合同终止评价内容";
            // 
            // cbContractState
            // 
            this.cbContractState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "ContractState", true));
            this.cbContractState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContractState.FormattingEnabled = true;
            this.cbContractState.Location = new System.Drawing.Point(98, 92);
            this.cbContractState.Margin = new System.Windows.Forms.Padding(2);
            this.cbContractState.Name = "cbContractState";
            this.cbContractState.Size = new System.Drawing.Size(200, 21);
            this.cbContractState.TabIndex = 87;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(36, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 71;
            this.labelControl2.Text = "合同状态";
            // 
            // ConFinalReviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(688, 479);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.MaximizeBox = false;
            this.Name = "ConFinalReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同终止评价登记";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Biz.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Ratify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Safety.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Tech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit Date_Biz;
        private DevExpress.XtraEditors.TextEdit Edit_ConMoney;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Edit_PreMoney;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.CheckBox check_Protocol;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cbContractState;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit Edit_Ratify;
        private DevExpress.XtraEditors.MemoEdit Edit_Safety;
        private DevExpress.XtraEditors.MemoEdit Edit_Tech;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit Edit_Budget;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit Edit_JingYing;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit Date_Ratify;
        private DevExpress.XtraEditors.DateEdit Date;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit Date_Tech;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit Date_Budget;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit Date_JingYing;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
