/*
 * Shows a dialog for registering a contract review, where one record holds opinion text and a date
 * for each of four departmental reviews, plus an approval opinion and date. Every editor is
 * data-bound, so edits go straight to the current ConReviewInfoBiz record. Construction builds the
 * controls and bindings. The Shown handler then makes sure a record exists and stamps it with the
 * contractType category. DoNew carries that category over to each later new record. The contract
 * code can only be set through the picker that Edit_MContract_ButtonClick opens, which also passes
 * contractType along.
 */
#region 调用dll
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.FoundationForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
#endregion
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Review entry form for one contract; every editor is bound through bindingSource to a
    /// ConReviewInfoBiz property.
    /// </summary>
    public class ConReviewForm : DetailFlowForm<ConReviewInfoBiz>
    {
        #region 构造函数
        /// <summary>
        /// Chains to the main constructor with an empty ID and no context, so the Shown handler is
        /// attached here too.
        /// </summary>
        public ConReviewForm()
            : this(string.Empty, null)
        {
        }
        /// <summary>
        /// The Shown handler is attached after InitializeComponent so the controls and bindings
        /// exist when it runs.
        /// </summary>
        public ConReviewForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            InitializeComponent();
            Shown += new EventHandler(ConReviewForm_Shown);
        }
        #endregion

        #region 释放dll
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is released only on an explicit dispose, and base.Dispose
        /// always runs afterward, so the base form still cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 控件
        /// <summary>
        /// Each review stage pairs a MemoEdit for the opinion with a DateEdit for its date, and
        /// each has its own caption label.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit Date_JingYing;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit Edit_JingYing;
        private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_MContractName;
        private DevExpress.XtraEditors.MemoEdit Edit_Tech;
        private DevExpress.XtraEditors.MemoEdit Edit_Budget;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Date_Tech;
        private DevExpress.XtraEditors.DateEdit Date_Budget;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit Edit_Ratify;
        private DevExpress.XtraEditors.MemoEdit Edit_Safety;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit Date_Ratify;
        /// <summary>
        /// Despite its generic name, Date holds the safety review date and is bound to
        /// Review_SafetyDate.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// DateEdits bind EditValue so the record receives a date value, while memos and text boxes
        /// bind Text. Each binding has formatting enabled. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs hold off validation and layout until every property is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConReviewForm));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_JingYing = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JingYing = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Budget = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Budget = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Tech = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Tech = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Safety = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Ratify = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Ratify = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Tech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Safety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Ratify.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ConReviewInfoBiz);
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
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Title.Size = new System.Drawing.Size(701, 36);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Condition.Size = new System.Drawing.Size(701, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.Edit_Ratify);
            this.panel_Main.Controls.Add(this.Edit_Safety);
            this.panel_Main.Controls.Add(this.Edit_Tech);
            this.panel_Main.Controls.Add(this.labelControl9);
            this.panel_Main.Controls.Add(this.Edit_Budget);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.Edit_JingYing);
            this.panel_Main.Controls.Add(this.labelControl5);
            this.panel_Main.Controls.Add(this.Edit_MContractCode);
            this.panel_Main.Controls.Add(this.labelControl3);
            this.panel_Main.Controls.Add(this.Date_Ratify);
            this.panel_Main.Controls.Add(this.labelControl29);
            this.panel_Main.Controls.Add(this.Date);
            this.panel_Main.Controls.Add(this.labelControl14);
            this.panel_Main.Controls.Add(this.Date_Tech);
            this.panel_Main.Controls.Add(this.labelControl8);
            this.panel_Main.Controls.Add(this.labelControl22);
            this.panel_Main.Controls.Add(this.labelControl6);
            this.panel_Main.Controls.Add(this.Date_Budget);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.Edit_MContractName);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.Date_JingYing);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Location = new System.Drawing.Point(0, 77);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_Main.Size = new System.Drawing.Size(701, 437);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(290, 9);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 16, 16, 16);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            this.label_Title.Text = "合同评审登记";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(36, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "经管部评审意见";
            // 
            // Date_JingYing
            // 
            this.Date_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_JingYingDate", true));
            this.Date_JingYing.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_JingYing.Location = new System.Drawing.Point(447, 40);
            this.Date_JingYing.Name = "Date_JingYing";
            this.Date_JingYing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_JingYing.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_JingYing.Size = new System.Drawing.Size(200, 21);
            this.Date_JingYing.TabIndex = 14;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(398, 46);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "日期";
            // 
            // Edit_JingYing
            // 
            this.Edit_JingYing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_JingYingIdea", true));
            this.Edit_JingYing.Location = new System.Drawing.Point(36, 65);
            this.Edit_JingYing.Name = "Edit_JingYing";
            this.Edit_JingYing.Size = new System.Drawing.Size(611, 46);
            this.Edit_JingYing.TabIndex = 25;
            // 
            // Edit_MContractName
            // 
            this.Edit_MContractName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true));
            this.Edit_MContractName.EditValue = "";
            this.Edit_MContractName.Location = new System.Drawing.Point(447, 15);
            this.Edit_MContractName.Name = "Edit_MContractName";
            this.Edit_MContractName.Properties.ReadOnly = true;
            this.Edit_MContractName.Size = new System.Drawing.Size(200, 21);
            this.Edit_MContractName.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(368, 19);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(55, 14);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "合同名称*";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(30, 18);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(55, 14);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "合同编号*";
            // 
            // Edit_MContractCode
            // 
            this.Edit_MContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true));
            this.Edit_MContractCode.Location = new System.Drawing.Point(98, 13);
            this.Edit_MContractCode.Name = "Edit_MContractCode";
            this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MContractCode.Properties.ReadOnly = true;
            this.Edit_MContractCode.Size = new System.Drawing.Size(200, 21);
            this.Edit_MContractCode.TabIndex = 18;
            this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContract_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "预算部评审意见";
            // 
            // Date_Budget
            // 
            this.Date_Budget.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_BudgetDate", true));
            this.Date_Budget.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Budget.Location = new System.Drawing.Point(459, 119);
            this.Date_Budget.Name = "Date_Budget";
            this.Date_Budget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Budget.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Budget.Size = new System.Drawing.Size(188, 21);
            this.Date_Budget.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(398, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "日期";
            // 
            // Edit_Budget
            // 
            this.Edit_Budget.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_BudgetIdea", true));
            this.Edit_Budget.Location = new System.Drawing.Point(36, 142);
            this.Edit_Budget.Name = "Edit_Budget";
            this.Edit_Budget.Size = new System.Drawing.Size(611, 46);
            this.Edit_Budget.TabIndex = 25;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 198);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "技术部评审意见";
            // 
            // Date_Tech
            // 
            this.Date_Tech.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_TechnicDate", true));
            this.Date_Tech.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Tech.Location = new System.Drawing.Point(459, 196);
            this.Date_Tech.Name = "Date_Tech";
            this.Date_Tech.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Tech.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Tech.Size = new System.Drawing.Size(188, 21);
            this.Date_Tech.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(398, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "日期";
            // 
            // Edit_Tech
            // 
            this.Edit_Tech.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_TechnicIdea", true));
            this.Edit_Tech.Location = new System.Drawing.Point(36, 217);
            this.Edit_Tech.Name = "Edit_Tech";
            this.Edit_Tech.Size = new System.Drawing.Size(611, 46);
            this.Edit_Tech.TabIndex = 25;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 279);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "安全部评审意见";
            // 
            // Date
            // 
            this.Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_SafetyDate", true));
            this.Date.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date.Location = new System.Drawing.Point(459, 273);
            this.Date.Name = "Date";
            this.Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date.Size = new System.Drawing.Size(188, 21);
            this.Date.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(398, 276);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "日期";
            // 
            // Edit_Safety
            // 
            this.Edit_Safety.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_SafetyIdea", true));
            this.Edit_Safety.Location = new System.Drawing.Point(36, 296);
            this.Edit_Safety.Name = "Edit_Safety";
            this.Edit_Safety.Size = new System.Drawing.Size(611, 46);
            this.Edit_Safety.TabIndex = 25;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 361);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "批准（主管经理）";
            // 
            // Date_Ratify
            // 
            this.Date_Ratify.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Review_RatifyDate", true));
            this.Date_Ratify.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_Ratify.Location = new System.Drawing.Point(459, 356);
            this.Date_Ratify.Name = "Date_Ratify";
            this.Date_Ratify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Ratify.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Ratify.Size = new System.Drawing.Size(188, 21);
            this.Date_Ratify.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(398, 359);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "日期";
            // 
            // Edit_Ratify
            // 
            this.Edit_Ratify.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Review_RatifyIdea", true));
            this.Edit_Ratify.Location = new System.Drawing.Point(36, 379);
            this.Edit_Ratify.Name = "Edit_Ratify";
            this.Edit_Ratify.Size = new System.Drawing.Size(611, 46);
            this.Edit_Ratify.TabIndex = 25;
            // 
            // ConReviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(701, 514);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.MaximizeBox = false;
            this.Name = "ConReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同评审登记";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_JingYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JingYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Tech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Tech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Safety.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Ratify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Ratify.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 新建？
        protected override bool DoNew()
        {
            // Captured before base.DoNew() replaces BizObject, so the new record keeps the
            // previous record's contract category; null when no record exists yet.
            int? contractClass = BizObject == null ? null : BizObject.Con_MFlag;
            
            // A failed base.DoNew() is reported as a false return, so
            // callers never see a half-created record.
            if (!base.DoNew())
                return false;
            // The record is the fresh one from base.DoNew(), so the saved category is written back
            // only after that call succeeds. For example, if the previous record had category 2,
            // the new one also gets 2.
            BizObject.Con_MFlag = contractClass;
            return true;
        }
        #endregion
        #region 主合同类别
        //主合同类别
        protected MContractClass contractType;
        /// <summary>
        /// 页面加载时读值合同类别，并代入新建方法。
        /// </summary>
        private void ConReviewForm_Shown(object send, EventArgs e)
        {
            // The form can be shown with no record loaded; a blank one is created here so the
            // category assignment below has a target.
            if (BizObject == null)
                BizObject = BaseInstanceBiz<ConReviewInfoBiz>.New();

            // Runs on Shown, after construction, so contractType must be set before the form is
            // displayed or the default enum value is written.
            BizObject.Con_MFlag = (int)contractType;
        }
        #endregion
        #region 评审登记编号
        /// <summary>
        /// 评审登记编号，直接回填后台，无需干预
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         private void Edit_MContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The code box is read-only; this picker is the only way to set the contract code, and
            // it fills the record through BizObject, which also fills the bound name field.
            ConCodeSelect.GetMContractCode(contractType, Context, (Control)sender, BizObject);
        }
        #endregion
    }
}
