/*
 * Edits one change bill object through labeled DevExpress editors, each bound by
 * InitializeComponent to a named property of whatever bindingSource1 holds. The designer gives it
 * ProjectChangeBillInstanceBiz as the design-time type. The constructor taking an object builds
 * the controls, assigns BizObject, then runs InitForm. Rebind points bindingSource1 at the current
 * BizObject before the base rebind, and ApplyEdit writes pending editor values back into it.
 */
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Jalvovia.BaseForm;
    using Jalvovia.BaseBizForm;
    using Jalvovia.BizInterface;
    using Jalvovia.CostAndPreBalanceBiz;

    /// <summary>
    /// 项目变更通知单编辑控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectChangeBillModifyCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Several editors bind both Text and EditValue to properties; when those differ, the later
        /// write decides which value the object receives.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Bound through Text only, to the Code property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_ChangeCode;
        private DevExpress.XtraEditors.TextEdit Edit_CreateUser;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit Date_CreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Edit_CommitUser;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// The three price editors bind Text to TotalPrice, TotalPrice1 and TotalPrice2 with
        /// numeric display format; their design-time EditValue is decimal zero with scale 2, i.e.
        /// 0.00.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_TotalPrice;
        private DevExpress.XtraEditors.MemoEdit Memo_BudgetDescription;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit Edit_TotalPrice1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_TotalPrice2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Bound by Text to BudgetCode; its single button is a default EditorButton.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_BudgetCode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit Edit_Dept;
        /// <summary>
        /// These four fields are public, unlike the other editors, so code outside this control can
        /// reach the contract-code and unit editors and their labels.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Its only button is the predefined Delete kind; both Text and EditValue bind to UnitName.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Unit;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; it owns bindingSource1.
            if (disposing && (components != null))
            {
                // The container was given to the BindingSource constructor, so disposing it also
                // disposes bindingSource1.
                components.Dispose();
            }
            // Runs whether disposing is true or false, so base cleanup happens on both paths.
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ChangeCode = new DevExpress.XtraEditors.TextEdit();
            this.Edit_CreateUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Date_CreateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CommitUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.Memo_BudgetDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_TotalPrice1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_TotalPrice2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_BudgetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Dept = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Unit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CreateDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CommitUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_BudgetDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BudgetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Dept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.ProjectChangeBillInstanceBiz);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "签证内容概述*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "签证编号*";
            // 
            // Edit_ChangeCode
            // 
            this.Edit_ChangeCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Code", true));
            this.Edit_ChangeCode.Location = new System.Drawing.Point(106, 44);
            this.Edit_ChangeCode.Name = "Edit_ChangeCode";
            this.Edit_ChangeCode.Size = new System.Drawing.Size(209, 21);
            this.Edit_ChangeCode.TabIndex = 2;
            // 
            // Edit_CreateUser
            // 
            this.Edit_CreateUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CreateUser", true));
            this.Edit_CreateUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CreateUser", true));
            this.Edit_CreateUser.Location = new System.Drawing.Point(107, 257);
            this.Edit_CreateUser.Name = "Edit_CreateUser";
            this.Edit_CreateUser.Size = new System.Drawing.Size(209, 21);
            this.Edit_CreateUser.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(337, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "签证日期*";
            // 
            // Date_CreateDate
            // 
            this.Date_CreateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_CreateDate.EditValue = null;
            this.Date_CreateDate.Location = new System.Drawing.Point(402, 46);
            this.Date_CreateDate.Name = "Date_CreateDate";
            this.Date_CreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_CreateDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_CreateDate.Size = new System.Drawing.Size(209, 21);
            this.Date_CreateDate.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(54, 260);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "编制人";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(361, 260);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "审核人";
            // 
            // Edit_CommitUser
            // 
            this.Edit_CommitUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CheckMan", true));
            this.Edit_CommitUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
            this.Edit_CommitUser.Location = new System.Drawing.Point(403, 257);
            this.Edit_CommitUser.Name = "Edit_CommitUser";
            this.Edit_CommitUser.Size = new System.Drawing.Size(209, 21);
            this.Edit_CommitUser.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 206);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "工程造价上报";
            // 
            // Edit_TotalPrice
            // 
            this.Edit_TotalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalPrice", true));
            this.Edit_TotalPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Edit_TotalPrice.Location = new System.Drawing.Point(107, 203);
            this.Edit_TotalPrice.Name = "Edit_TotalPrice";
            this.Edit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TotalPrice.Size = new System.Drawing.Size(209, 21);
            this.Edit_TotalPrice.TabIndex = 15;
            // 
            // Memo_BudgetDescription
            // 
            this.Memo_BudgetDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Name", true));
            this.Memo_BudgetDescription.Location = new System.Drawing.Point(106, 73);
            this.Memo_BudgetDescription.Name = "Memo_BudgetDescription";
            this.Memo_BudgetDescription.Size = new System.Drawing.Size(505, 97);
            this.Memo_BudgetDescription.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(66, 296);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(107, 284);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Size = new System.Drawing.Size(505, 113);
            this.Memo_Memo.TabIndex = 20;
            // 
            // Edit_TotalPrice1
            // 
            this.Edit_TotalPrice1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalPrice1", true));
            this.Edit_TotalPrice1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Edit_TotalPrice1.Location = new System.Drawing.Point(403, 203);
            this.Edit_TotalPrice1.Name = "Edit_TotalPrice1";
            this.Edit_TotalPrice1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TotalPrice1.Size = new System.Drawing.Size(209, 21);
            this.Edit_TotalPrice1.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(361, 206);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "审计";
            // 
            // Edit_TotalPrice2
            // 
            this.Edit_TotalPrice2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalPrice2", true));
            this.Edit_TotalPrice2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Edit_TotalPrice2.Location = new System.Drawing.Point(107, 230);
            this.Edit_TotalPrice2.Name = "Edit_TotalPrice2";
            this.Edit_TotalPrice2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TotalPrice2.Size = new System.Drawing.Size(209, 21);
            this.Edit_TotalPrice2.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(65, 233);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "终审";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(41, 179);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "预算书编号";
            // 
            // Edit_BudgetCode
            // 
            this.Edit_BudgetCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BudgetCode", true));
            this.Edit_BudgetCode.Location = new System.Drawing.Point(107, 176);
            this.Edit_BudgetCode.Name = "Edit_BudgetCode";
            this.Edit_BudgetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BudgetCode.Size = new System.Drawing.Size(208, 21);
            this.Edit_BudgetCode.TabIndex = 27;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(336, 183);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "签证部门";
            // 
            // Edit_Dept
            // 
            this.Edit_Dept.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckDept", true));
            this.Edit_Dept.Location = new System.Drawing.Point(402, 176);
            this.Edit_Dept.Name = "Edit_Dept";
            this.Edit_Dept.Size = new System.Drawing.Size(209, 21);
            this.Edit_Dept.TabIndex = 29;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(336, 22);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 14);
            this.labelControl12.TabIndex = 33;
            this.labelControl12.Text = "建设单位*";
            // 
            // Edit_Unit
            // 
            this.Edit_Unit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_Unit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "UnitName", true));
            this.Edit_Unit.Location = new System.Drawing.Point(402, 19);
            this.Edit_Unit.Name = "Edit_Unit";
            this.Edit_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_Unit.Size = new System.Drawing.Size(208, 21);
            this.Edit_Unit.TabIndex = 32;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(40, 22);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(55, 14);
            this.labelControl13.TabIndex = 31;
            this.labelControl13.Text = "合同编码*";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(106, 19);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ContractCode.Size = new System.Drawing.Size(209, 21);
            this.Edit_ContractCode.TabIndex = 30;
            // 
            // ProjectChangeBillModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.Edit_Unit);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_Dept);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Edit_BudgetCode);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Edit_TotalPrice2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_TotalPrice1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.Memo_BudgetDescription);
            this.Controls.Add(this.Edit_TotalPrice);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_CommitUser);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_CreateDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Edit_CreateUser);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Edit_ChangeCode);
            this.Controls.Add(this.labelControl1);
            this.Name = "ProjectChangeBillModifyCtrl";
            this.Size = new System.Drawing.Size(688, 434);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CreateDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_CreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CommitUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_BudgetDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TotalPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BudgetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Dept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 基于该类的无参数构造方法。
        /// </summary>
        public ProjectChangeBillModifyCtrl()
        {
            // This path leaves BizObject unset and skips InitForm, so the editors have no object
            // to show until the caller sets one.
            InitializeComponent();
        }
        /// <summary>
        /// 基于该类的有参数构造方法。
        /// </summary>
        /// <param name="obj">所要显示的业务对象。</param>
        public ProjectChangeBillModifyCtrl(object obj)
        {
            // Controls and bindingSource1 must exist before BizObject is assigned, or the binding
            // has nothing to attach to.
            InitializeComponent();

            // The business object must be set before InitForm, since the base form setup reads
            // BizObject.
            this.BizObject = obj;
            this.InitForm();
            
        }
        /// <summary>
        /// 保存用户的编辑结果。
        /// </summary>
        public override void ApplyEdit()
        {
            // Commits pending control values into the bound object; without it the last edited
            // field may not reach BizObject.
            this.bindingSource1.EndEdit();
        }
        /// <summary>
        /// 重新绑定查看面板数据。
        /// </summary>
        public override void Rebind()
        {
            // A null BizObject cannot be a binding source, so an empty string is bound instead to
            // detach the editors from any previous object.
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
            }
            else
            {
                // Each binding looks up its property name (Code, BizDate, TotalPrice and the rest)
                // on this object, so its type must expose those names.
                this.bindingSource1.DataSource = this.BizObject;
            }
            // The base rebind runs after the data source is swapped, so it sees the current
            // object.
            base.Rebind();
        }
    }
}
