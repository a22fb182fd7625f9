/*
 * Edits one contract payment record: a ConPayMoneyInfoBiz bound through bindingSource to the
 * form's editors, on top of the DetailFlowForm base. When the form is first shown, it writes the
 * contract class held in contractType onto the record's Con_MFlag and locks either the paying-unit
 * or the receiving-unit editor. Picking a contract with the code button copies that contract's
 * name, code, id and parties onto the record. Typing a payment amount refreshes the
 * capital-numeral text. The two total buttons look up the paid and settled totals for the chosen
 * contract id. DoNew carries the contract flag over to each new record.
 */
using System;
using System.Collections.Generic;
using Jalvovia.FoundationForm.BaseForm;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// BizObject, inherited from the base form, is the record that every handler below reads and
    /// writes.
    /// </summary>
    public class ConPayMoneyForm : DetailFlowForm<ConPayMoneyInfoBiz>
    {
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Edit_ConName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit Date_PayMoney;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.MemoEdit Edit_Remark;
        private DevExpress.XtraEditors.ButtonEdit Edit_HavePayTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ButtonEdit Edit_NeedPayTotal;
        private DevExpress.XtraEditors.LabelControl 金额;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_MoneyCapt;
        private DevExpress.XtraEditors.ButtonEdit Edit_PayMoney;
        private DevExpress.XtraEditors.ButtonEdit Edit_MoneyStyle;
        private DevExpress.XtraEditors.ButtonEdit Edit_PayStyle;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.TextEdit txt_MyCorp;
        private DevExpress.XtraEditors.TextEdit Edit_CorpReceiveMoney;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private TextBox Edit_ManReceiveMoney;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        protected TextBox Edit_ManContact;
        protected DevExpress.XtraEditors.LabelControl Label_ManContact;
        /// <summary>
        /// The Shown handler reads this contract class and writes it onto the record's flag; that
        /// flag then filters the contract picker and chooses which party field is locked.
        /// </summary>
        protected MContractClass contractType;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the rest of the teardown is left to
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConPayMoneyForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Date_PayMoney = new DevExpress.XtraEditors.DateEdit();
            this.Edit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_HavePayTotal = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_NeedPayTotal = new DevExpress.XtraEditors.ButtonEdit();
            this.金额 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MoneyCapt = new DevExpress.XtraEditors.TextEdit();
            this.Edit_PayMoney = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_PayStyle = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_MoneyStyle = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_MyCorp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CorpReceiveMoney = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ManReceiveMoney = new TextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ManContact = new TextBox();
            this.Label_ManContact = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PayMoney.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PayMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_HavePayTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_NeedPayTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyCapt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyCorp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CorpReceiveMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.ConPayMoneyInfoBiz);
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
            this.panel_Title.Size = new System.Drawing.Size(633, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Condition.Size = new System.Drawing.Size(633, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.Edit_ManContact);
            this.panel_Main.Controls.Add(this.Label_ManContact);
            this.panel_Main.Controls.Add(this.Edit_ManReceiveMoney);
            this.panel_Main.Controls.Add(this.labelControl11);
            this.panel_Main.Controls.Add(this.Edit_CorpReceiveMoney);
            this.panel_Main.Controls.Add(this.txt_MyCorp);
            this.panel_Main.Controls.Add(this.Edit_MoneyStyle);
            this.panel_Main.Controls.Add(this.Edit_PayStyle);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl28);
            this.panel_Main.Controls.Add(this.Edit_Remark);
            this.panel_Main.Controls.Add(this.Edit_HavePayTotal);
            this.panel_Main.Controls.Add(this.Date_PayMoney);
            this.panel_Main.Controls.Add(this.Edit_PayMoney);
            this.panel_Main.Controls.Add(this.Edit_NeedPayTotal);
            this.panel_Main.Controls.Add(this.labelControl20);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.labelControl10);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.labelControl5);
            this.panel_Main.Controls.Add(this.金额);
            this.panel_Main.Controls.Add(this.labelControl9);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.labelControl8);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.labelControl6);
            this.panel_Main.Controls.Add(this.labelControl3);
            this.panel_Main.Controls.Add(this.Edit_MoneyCapt);
            this.panel_Main.Controls.Add(this.Edit_ConName);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Main.Size = new System.Drawing.Size(633, 361);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(256, 11);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            this.label_Title.Text = "合同付款登记";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "合同编码*";
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(413, 46);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Properties.ReadOnly = true;
            this.Edit_ConName.Size = new System.Drawing.Size(188, 20);
            this.Edit_ConName.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(347, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "合同名称";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(347, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "付款类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "累计结算金额";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(292, 77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "元";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(36, 110);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "支付方式";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(347, 138);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 13);
            this.labelControl20.TabIndex = 35;
            this.labelControl20.Text = "支付日期";
            // 
            // Date_PayMoney
            // 
            this.Date_PayMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportDate", true));
            this.Date_PayMoney.EditValue = null;
            this.Date_PayMoney.Location = new System.Drawing.Point(413, 136);
            this.Date_PayMoney.Name = "Date_PayMoney";
            this.Date_PayMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PayMoney.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PayMoney.Size = new System.Drawing.Size(188, 20);
            this.Date_PayMoney.TabIndex = 15;
            // 
            // Edit_Remark
            // 
            this.Edit_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Remark.Location = new System.Drawing.Point(98, 188);
            this.Edit_Remark.Name = "Edit_Remark";
            this.Edit_Remark.Size = new System.Drawing.Size(502, 105);
            this.Edit_Remark.TabIndex = 25;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(58, 207);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 13);
            this.labelControl28.TabIndex = 54;
            this.labelControl28.Text = "备注";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(325, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "累计实付金额";
            // 
            // Edit_HavePayTotal
            // 
            this.Edit_HavePayTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "HavePayMoney", true));
            this.Edit_HavePayTotal.Location = new System.Drawing.Point(413, 77);
            this.Edit_HavePayTotal.Name = "Edit_HavePayTotal";
            toolTipTitleItem1.Text = "点击进行计算";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.Edit_HavePayTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", superToolTip1)});
            this.Edit_HavePayTotal.Properties.ReadOnly = true;
            this.Edit_HavePayTotal.Size = new System.Drawing.Size(187, 20);
            this.Edit_HavePayTotal.TabIndex = 19;
            this.Edit_HavePayTotal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_HavePayTotal_ButtonClick);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(30, 15);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "付款单位*";
            // 
            // Edit_NeedPayTotal
            // 
            this.Edit_NeedPayTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "NeedPayMoney", true));
            this.Edit_NeedPayTotal.EditValue = "";
            this.Edit_NeedPayTotal.Location = new System.Drawing.Point(98, 75);
            this.Edit_NeedPayTotal.Name = "Edit_NeedPayTotal";
            toolTipTitleItem2.Text = "点击进行计算";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.Edit_NeedPayTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", superToolTip2)});
            this.Edit_NeedPayTotal.Properties.DisplayFormat.FormatString = "￥###,###,###,##0.00";
            this.Edit_NeedPayTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_NeedPayTotal.Properties.ReadOnly = true;
            this.Edit_NeedPayTotal.Size = new System.Drawing.Size(188, 20);
            this.Edit_NeedPayTotal.TabIndex = 18;
            this.Edit_NeedPayTotal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_NeedPayTotal_ButtonClick);
            // 
            // 金额
            // 
            this.金额.Location = new System.Drawing.Point(30, 138);
            this.金额.Name = "金额";
            this.金额.Size = new System.Drawing.Size(54, 13);
            this.金额.TabIndex = 16;
            this.金额.Text = "支付金额*";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(609, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "元";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(36, 166);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "金额大写";
            // 
            // Edit_MoneyCapt
            // 
            this.Edit_MoneyCapt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMoneyCap", true));
            this.Edit_MoneyCapt.EditValue = "";
            this.Edit_MoneyCapt.Location = new System.Drawing.Point(98, 163);
            this.Edit_MoneyCapt.Name = "Edit_MoneyCapt";
            this.Edit_MoneyCapt.Properties.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Edit_MoneyCapt.Properties.Appearance.Options.UseForeColor = true;
            this.Edit_MoneyCapt.Properties.ReadOnly = true;
            this.Edit_MoneyCapt.Size = new System.Drawing.Size(502, 20);
            this.Edit_MoneyCapt.TabIndex = 2;
            // 
            // Edit_PayMoney
            // 
            this.Edit_PayMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMoney", true));
            this.Edit_PayMoney.EditValue = "";
            this.Edit_PayMoney.Location = new System.Drawing.Point(98, 135);
            this.Edit_PayMoney.Name = "Edit_PayMoney";
            this.Edit_PayMoney.Properties.DisplayFormat.FormatString = "￥###,###,###,##0.00";
            this.Edit_PayMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayMoney.Properties.Mask.BeepOnError = true;
            this.Edit_PayMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Edit_PayMoney.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Edit_PayMoney.Size = new System.Drawing.Size(188, 20);
            this.Edit_PayMoney.TabIndex = 18;
            this.Edit_PayMoney.TextChanged += new System.EventHandler(this.Edit_PayMoney_EditValueChanged);
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 46);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(188, 20);
            this.Edit_MContractCode.TabIndex = 55;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayStyle", true));
            this.Edit_PayStyle.Location = new System.Drawing.Point(98, 106);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Properties.ReadOnly = true;
            this.Edit_PayStyle.Size = new System.Drawing.Size(188, 20);
            this.Edit_PayStyle.TabIndex = 55;
            this.Edit_PayStyle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_PayStyle_ButtonClick);
            // 
            // Edit_MoneyStyle
            // 
            this.Edit_MoneyStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MoneyStyle", true));
            this.Edit_MoneyStyle.Location = new System.Drawing.Point(413, 108);
            this.Edit_MoneyStyle.Name = "Edit_MoneyStyle";
            this.Edit_MoneyStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MoneyStyle.Properties.ReadOnly = true;
            this.Edit_MoneyStyle.Size = new System.Drawing.Size(188, 20);
            this.Edit_MoneyStyle.TabIndex = 55;
            this.Edit_MoneyStyle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MoneyStyle_ButtonClick);
            // 
            // txt_MyCorp
            // 
            this.txt_MyCorp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MyCorpName", true));
            this.txt_MyCorp.Location = new System.Drawing.Point(98, 12);
            this.txt_MyCorp.Name = "txt_MyCorp";
            this.txt_MyCorp.Size = new System.Drawing.Size(188, 20);
            this.txt_MyCorp.TabIndex = 56;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(343, 15);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(54, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "收款单位*";
            // 
            // Edit_CorpReceiveMoney
            // 
            this.Edit_CorpReceiveMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CorpReceiveMoney", true));
            this.Edit_CorpReceiveMoney.Location = new System.Drawing.Point(413, 12);
            this.Edit_CorpReceiveMoney.Name = "Edit_CorpReceiveMoney";
            this.Edit_CorpReceiveMoney.Size = new System.Drawing.Size(188, 20);
            this.Edit_CorpReceiveMoney.TabIndex = 56;
            // 
            // Edit_ManReceiveMoney
            // 
            this.Edit_ManReceiveMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ManReceiveMoney", true));
            this.Edit_ManReceiveMoney.Location = new System.Drawing.Point(413, 318);
            this.Edit_ManReceiveMoney.Name = "Edit_ManReceiveMoney";
            this.Edit_ManReceiveMoney.Size = new System.Drawing.Size(188, 20);
            this.Edit_ManReceiveMoney.TabIndex = 58;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(353, 321);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(42, 13);
            this.labelControl11.TabIndex = 57;
            this.labelControl11.Text = "领款人*";
            // 
            // Edit_ManContact
            // 
            this.Edit_ManContact.Location = new System.Drawing.Point(98, 318);
            this.Edit_ManContact.Name = "Edit_ManContact";
            this.Edit_ManContact.ReadOnly = true;
            this.Edit_ManContact.Size = new System.Drawing.Size(188, 20);
            this.Edit_ManContact.TabIndex = 60;
            this.Edit_ManContact.Visible = false;
            // 
            // Label_ManContact
            // 
            this.Label_ManContact.Location = new System.Drawing.Point(46, 321);
            this.Label_ManContact.Name = "Label_ManContact";
            this.Label_ManContact.Size = new System.Drawing.Size(36, 13);
            this.Label_ManContact.TabIndex = 59;
            this.Label_ManContact.Text = "负责人";
            this.Label_ManContact.Visible = false;
            // 
            // ConPayMoneyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(633, 440);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.MaximizeBox = false;
            this.Name = "ConPayMoneyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同付款登记";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PayMoney.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PayMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_HavePayTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_NeedPayTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyCapt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MoneyStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyCorp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CorpReceiveMoney.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Chains to the main constructor with an empty id and no context.
        /// </summary>
        public ConPayMoneyForm() : this(string.Empty, null) { }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The id and context go to the base form; the controls are then built, and the
        /// contract-class setup waits for the Shown event.
        /// </summary>
        public ConPayMoneyForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            InitializeComponent();
            // Shown fires once, on first display, so the flag and field locks are applied a single
            // time per form instance.
            this.Shown += new EventHandler(ConPayMoneyForm_Shown);
        }

        /// <summary>
        /// When the base cannot create a record, this override throws instead of returning false.
        /// </summary>
        protected override bool DoNew()
        {
            // Read the contract flag before base.DoNew() replaces the business object, so the new
            // record keeps the same contract class; with no current object the flag is null.
            var k = this.BizObject == null ? null : this.BizObject.Con_MFlag;

            if (!base.DoNew())
                throw new Exception("新建合同出错！");

            // Restore the saved flag onto the fresh object; the contract-type text below is set
            // only for flags 1 to 6 and left untouched for any other value.
            this.BizObject.Con_MFlag = k;

            // A null flag yields a new record with no contract-type text.
            if (k == null)
                return true;

            // The flag is matched by value, so cases 3 and 4 being listed out of numeric order
            // does not change the mapping.
            switch ((int)k)
            {
                case 1:
                    this.BizObject.ContractType = "业主合同"; ;
                    break;
                case 2:
                    this.BizObject.ContractType = "承包合同"; ;
                    break;
                case 4:
                    this.BizObject.ContractType = "采购合同";
                    break;
                case 3:
                    this.BizObject.ContractType = "分包合同";
                    break;
                case 5:
                    this.BizObject.ContractType = "租赁合同";
                    break;
                case 6:
                    this.BizObject.ContractType = "其它合同";
                    break;
            }
            return true;
        }

        private void ConPayMoneyForm_Shown(object send, EventArgs e)
        {
            // With no record loaded yet, a new one is created so that the flag assignment below
            // has a target.
            if (this.BizObject == null)
                this.BizObject = ConPayMoneyInfoBiz.New();

            // Runs after construction, so contractType must be set by then; this overwrites any
            // flag copied over by DoNew.
            this.BizObject.Con_MFlag = (int)contractType;

            // For an owner contract the paying unit is fixed and the receiving unit stays editable; for
            // every other contract class the receiving unit is locked instead.
            if (this.BizObject.Con_MFlag == (int)MContractClass.YZ_CONTRACT)
            {
                // Returning here keeps the receiving-unit editor writable, so exactly one of the
                // two party editors is locked.
                this.txt_MyCorp.Properties.ReadOnly = true;
                return;
            }
            this.Edit_CorpReceiveMoney.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Hands the clicked editor and a fixed dictionary key to the shared dictionary picker for
        /// the payment-type field.
        /// </summary>
        private void Edit_MoneyStyle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetDictCode("C000001000000001249566", (sender as DevExpress.XtraEditors.BaseControl));
        }

        /// <summary>
        /// Same picker as the payment-type button, with a different dictionary key, for the
        /// payment-method field.
        /// </summary>
        private void Edit_PayStyle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetDictCode("C000001000000001033208", (sender as DevExpress.XtraEditors.BaseControl));
        }

        private void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The contract picker is filtered by the current flag, so the flag must be set (see
            // the Shown handler) before this button is used.
            ContractInfo cobj = ConCodeSelect.GetContractCode((MContractClass)this.BizObject.Con_MFlag, this.Context, (Control)sender);
            // A null result, for example when nothing is chosen, leaves every field on the record
            // unchanged.
            if (cobj == null)
                return;

            // Name, code and id are set together, and the total buttons later rely on the id being
            // present.
            this.BizObject.Con_MName = cobj.Name;
            this.BizObject.Con_MCode = cobj.Code;
            this.BizObject.Con_MID = cobj.Id;

            // The contract's first party becomes the payer and its second party the payee.
            this.BizObject.MyCorpName = cobj.JiaFangName;
            this.BizObject.CorpReceiveMoney = cobj.YiFangName;

            // Only subcontracts also copy the second party's contact into ManContact.
            if (this.BizObject.Con_MFlag == (int)MContractClass.FB_CONTRACT)
            {
                this.BizObject.ManContact = cobj.YiFangContact;
            }
        }

        private void Edit_PayMoney_EditValueChanged(object sender, EventArgs e)
        {
            // Fires on every text change, including partial input; empty text leaves the
            // capital-numeral text as it was.
            string value = (sender as Control).Text;
            if (string.IsNullOrEmpty(value))
                return;

            // Worked case: typing "1,234.50" parses to 1234.50, which is then passed to ToRMB.
            decimal moneyNumber;
            try
            {
                // The currency symbol from the display format is stripped before parsing, e.g.
                // "￥1,234.50" becomes "1,234.50".
                moneyNumber = Convert.ToDecimal(value.Replace("￥", ""));
                // Any parse or conversion failure is swallowed, so the capital-numeral text keeps
                // its previous value.
                this.BizObject.PayMoneyCap = ConvertRMB.ToRMB(moneyNumber);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the paid-so-far total for the chosen contract.
        /// </summary>
        private void Edit_HavePayTotal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without a chosen contract the button does nothing and shows no message, unlike the
            // settled-total button.
            if (string.IsNullOrEmpty(this.BizObject.Con_MID))
                return;

            // The paid total is looked up by contract id only, unlike the settled total below.
            CountHavePayMoneyBiz objCount = CountHavePayMoneyBiz.GetHavePayMoney(this.BizObject.Con_MID);
            if (objCount == null)
                return;

            // Writes to the editor text, which reaches HavePayMoney through the data binding.
            this.Edit_HavePayTotal.Text = objCount.HavePayMoney.ToString();
        }

        /// <summary>
        /// Fills the settled total for the chosen contract, asking the user to pick a contract
        /// first when none is set.
        /// </summary>
        private void Edit_NeedPayTotal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.BizObject.Con_MID))
            {
                MessageBox.Show("请先选择结算对应的合同！");
                return;
            }

            // The query object carries the lookup keys into GetMustPayMoney.
            CountMustPayMoneyBiz objMust = new CountMustPayMoneyBiz();
            objMust.ContractID = this.BizObject.Con_MID;
            // The settled total is looked up by both contract id and contract class.
            objMust.ContractClass = this.BizObject.Con_MFlag;

            CountMustPayMoneyBiz mustPay = CountMustPayMoneyBiz.GetMustPayMoney(objMust);
            // A null result leaves the current total text unchanged.
            if (mustPay == null)
                return;

            // ContractMoney is written as the editor's text, in the same way the paid total is
            // written above.
            this.Edit_NeedPayTotal.Text = mustPay.ContractMoney.ToString();
        }
    }
}
