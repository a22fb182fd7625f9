/*
 * Shows and edits one monthly contract settlement, with the editors bound through bindingSource1
 * to BizObject. The handlers cast BizObject to IMonth, IContract, IUnit and IPrj, so the object
 * must implement all four. Most fields flow through data bindings declared in InitializeComponent.
 * The month and contract pickers write straight into BizObject and then refresh the month text or
 * ask the parent BaseModifyForm to rebind. Binding change events are forwarded through
 * OnBizDataChanged. A button beside the settlement amount opens a list of this contract's earlier
 * settlements, queried up to this settlement's month.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceForm.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 单月合同结算单据_QTContractMonthBalanceInstance
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class QTContractBalanceInfoCtrl : BaseModifyCtrl
    {

        /// <summary>
        /// Each editor below is bound in InitializeComponent to a settlement property by name, for
        /// example Memo_Cause to ScheduleDescription and btnJiaFangShouldValue to
        /// JiaFangShouldPayValue. Renaming that property breaks the binding without any compile
        /// error.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit Memo_Cause;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        /// <summary>
        /// At design time this holds the settlement type as its DataSource, so the bindings can be
        /// declared before any object exists. Rebind swaps in the real BizObject.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.ButtonEdit Edit_Month;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_UnitName;
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangCompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangChangeValue;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit Edit_TaxMoney;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_SubMoney;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ButtonEdit btnJiaFangShouldValue;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 实例化新单月合作及预结算控件对象
        /// </summary>
        public QTContractBalanceInfoCtrl()
        {
            // This constructor leaves BizObject unset and does not call InitForm.
            InitializeComponent();
           
        }

        /// <summary>
        /// 实例化编辑单月合作及预结算控件对象
        /// </summary>
        public QTContractBalanceInfoCtrl(object obj)
        {
            // This creates bindingSource1 and every editor, so it has to run before anything that
            // touches them.
            InitializeComponent();
            // BizObject is set before InitForm, so the form setup sees the settlement being
            // edited.
            BizObject = obj;
            InitForm();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void ApplyEdit()
        {
            // This commits pending edits in the bound editors to BizObject. Call it before saving
            // or reading values.
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// Points bindingSource1 at the current BizObject, so each bound editor shows and writes
        /// that object's values.
        /// </summary>
        public override void Rebind()
        {

            // A null BizObject unbinds the editors instead of leaving the previous settlement
            // shown.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = BizObject;              
            }
            // The base rebind runs after the data source is in place.
            base.Rebind();
        }

        #region 事件处理

        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // When the memo already sits inside a FloatContainerForm, double-clicking it does not
            // open another floating copy.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                // Opens the remarks memo in a floating container titled with its label.
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
            }
        }

        /// <summary>
        /// 日期选择
        /// </summary>
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // BizObject must implement IMonth. The dialog opens on the current year and month.
            int year = (this.BizObject as IMonth).BizYear;
            int month = (this.BizObject as IMonth).BizMonth;
            // The dialog is wrapped in a FloatForm anchored to the clicked editor.
            FloatForm form = new FloatForm((Control)sender, new MonthSelectDlg(year, month));
            // If the dialog is cancelled, BizObject keeps its old year and month.
            if (form.Execute())
            {
                // GridView returns the dialog instance passed in above, so the cast recovers the
                // chosen year and month.
                MonthSelectDlg mon = (form.GridView as MonthSelectDlg);
                (this.BizObject as IMonth).BizYear = mon.Year;
                (this.BizObject as IMonth).BizMonth = mon.Month;
                // Year and month are written to BizObject, not through the binding, so the shown
                // text is refreshed from DisplayMonth.
                Edit_Month.Text = (this.BizObject as IMonth).DisplayMonth; 
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons are indexed in the order the designer adds them: 0 is the right arrow "选择合同"
            // and 1 is the plus "查看合同内容".
            if (e.Button.Index == 0)
            {
                // Button 0 picks a contract. Once a contract id is set, the pick is ignored, so a
                // settlement's contract cannot be swapped from this button.
                if (!string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }
                // The picker is limited to contracts of this settlement's project, so BizObject
                // must implement IPrj as well as IContract and IUnit.
                FloatForm fform = new FloatForm(sender as Control, new SelectQTContractDlg((this.BizObject as IPrj).PrjId));
                if (fform.Execute())
                {
                    var contract = fform.GridView as SelectQTContractDlg;
                    // The selected row is read as a ContractInfo. Its id, code and name fill the
                    // IContract side, and its YiFang id and name fill the IUnit side.
                    ContractInfo yhouse = (ContractInfo)contract.Current;
                    // If the dialog closes with no current row, nothing is copied and the
                    // settlement keeps its empty contract.
                    if (yhouse != null)
                    {
                        (this.BizObject as IContract).ContractId = yhouse.Id;
                        (this.BizObject as IContract).ContractCode = yhouse.Code;
                        (this.BizObject as IContract).ContractName = yhouse.Name;
                        (this.BizObject as IUnit).UnitId = yhouse.YiFangId;
                        (this.BizObject as IUnit).UnitName = yhouse.YiFangName;
                       
                        (ParentForm as BaseModifyForm).Rebind();
                    }
                }
            }
            else
            {                
                // Any other button opens the chosen contract's own form. With no contract yet
                // there is nothing to open.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }
                // Opens the contract's own instance form by its id, separately from this
                // settlement.
                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }

        }
        #endregion

        /// <summary>
        /// Any change to the bound settlement is reported through OnBizDataChanged. The next two
        /// handlers do the same.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // This fires when the current item is replaced, for example when Rebind sets a new
            // DataSource.
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            // This fires when a property of the current item changes through a bound editor.
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)

        {
            this.OnBizDataChanged(sender, e);
        }

        private void Edit_UnitActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        /// <summary>
        /// This works the same way for the settlement notes memo.
        /// </summary>
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(sender as Control, this, "合同执行及结算说明");
            }
        }

        private void btnJiaFangShouldValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The drill-down lists earlier settlements of one contract, so it needs a contract id.
            if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                return;

            // A new list control is built on each click, so every drill-down shows fresh results.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));

            // The query is scoped by both project and contract, each taken from the settlement
            // being edited.
            var biz = BaseInstanceBiz<QTContractBalanceQueryByContractIdListBiz>.New();
            biz.PrjId = (this.BizObject as IPrj).PrjId;
            
            biz.ContractId = (this.BizObject as IContract).ContractId;
                        
            ctrl.BizObject = biz;
            // This is a custom monthly period that ends at this settlement's year and month. The
            // title below calls the rows those before that month.
            StatPeriod period = new StatPeriod(PeriodStyle.spToMonth, PeriodType.ptCalendar);
            // For a settlement in month 5, EndMonth becomes 5 and EndYear takes the settlement's
            // year.
            period.EndYear = (this.BizObject as IMonth).BizYear;
            period.EndMonth = (this.BizObject as IMonth).BizMonth;

            (ctrl.BizObject as QTContractBalanceQueryByContractIdListBiz).Period = period;

            (ctrl.BizObject as IExecute).Execute();
            // Execute runs before Rebind, so the grid binds to rows that are already loaded.
            ctrl.Rebind();

            // The caption combines the month's display text and the contract code. For contract
            // code C1 it reads "[<month>前 合同C1月结算详细] ".
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + (this.BizObject as IMonth).DisplayMonth + "前 合同" + (this.BizObject as IContract).ContractCode + "月结算详细] ");
        }
        #region Component Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns bindingSource1, so disposing it releases the binding
            // source with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each editor's BeginInit is paired with an EndInit at the end. All
        /// amount editors use numeric display and edit formats and are right-aligned. Edit_PrjName
        /// and Edit_SubMoney are disabled. Edit_Month, Edit_ContractCode, Edit_UnitName and the
        /// settlement amount are read-only, so they change only through their buttons or the object
        /// itself. Date_ReportDate and its label are hidden but still bound. The settlement
        /// amount's tooltip describes it as the contract, change and claim amounts minus
        /// deductions, and nothing in this control computes that total.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangCompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_TaxMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnJiaFangShouldValue = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(286, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "乙方单位";
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_Cause.Location = new System.Drawing.Point(94, 294);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new System.Drawing.Size(695, 144);
            this.Memo_Cause.TabIndex = 17;
            this.Memo_Cause.DoubleClick += new System.EventHandler(this.Memo_Cause_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.QTContractMonthBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.Location = new System.Drawing.Point(28, 297);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 28);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "合同执行及\r\n结算说明";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(64, 447);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(94, 444);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(695, 73);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new System.EventHandler(this.Memo_Memo_DoubleClick);
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(97, 27);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 21;
            // 
            // Edit_Month
            // 
            this.Edit_Month.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.Edit_Month.Location = new System.Drawing.Point(340, 27);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new System.Drawing.Size(174, 21);
            this.Edit_Month.TabIndex = 23;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(303, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "月份*";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(33, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(340, 54);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(97, 54);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "查看合同内容")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnJiaFangShouldValue);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(3, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 162);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "本期双方确认";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(37, 125);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "结算金额";
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Location = new System.Drawing.Point(91, 75);
            this.Edit_JiafangCompensationValue.Name = "Edit_JiafangCompensationValue";
            this.Edit_JiafangCompensationValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangCompensationValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangCompensationValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangCompensationValue.TabIndex = 35;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(37, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔金额";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Location = new System.Drawing.Point(91, 48);
            this.Edit_JiafangChangeValue.Name = "Edit_JiafangChangeValue";
            this.Edit_JiafangChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangChangeValue.TabIndex = 33;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(37, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "变更金额";
            // 
            // Edit_JiafangProjectValue
            // 
            this.Edit_JiafangProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangProjectValue", true));
            this.Edit_JiafangProjectValue.Location = new System.Drawing.Point(91, 21);
            this.Edit_JiafangProjectValue.Name = "Edit_JiafangProjectValue";
            this.Edit_JiafangProjectValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangProjectValue.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(25, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "合同内金额";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_TaxMoney);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.Edit_SubMoney);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new System.Drawing.Point(283, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 82);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减扣款项目";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new System.Drawing.Point(347, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(140, 21);
            this.Edit_OtherMoney.TabIndex = 41;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(240, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(101, 14);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "其它扣款（奖/罚）";
            // 
            // Edit_TaxMoney
            // 
            this.Edit_TaxMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TaxMoney", true));
            this.Edit_TaxMoney.Location = new System.Drawing.Point(99, 20);
            this.Edit_TaxMoney.Name = "Edit_TaxMoney";
            this.Edit_TaxMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_TaxMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_TaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TaxMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_TaxMoney.TabIndex = 39;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(45, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 38;
            this.labelControl22.Text = "代扣税金";
            // 
            // Edit_SubMoney
            // 
            this.Edit_SubMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SubMoney", true));
            this.Edit_SubMoney.Enabled = false;
            this.Edit_SubMoney.Location = new System.Drawing.Point(99, 51);
            this.Edit_SubMoney.Name = "Edit_SubMoney";
            this.Edit_SubMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SubMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SubMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_SubMoney.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(45, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "扣款合计";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 530);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(606, 523);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 43;
            this.Date_ReportDate.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(551, 526);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            this.labelControl25.Visible = false;
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(402, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(599, 54);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(174, 21);
            this.dateEdit1.TabIndex = 54;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(545, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "结算日期";
            // 
            // btnJiaFangShouldValue
            // 
            this.btnJiaFangShouldValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.btnJiaFangShouldValue.Location = new System.Drawing.Point(94, 122);
            this.btnJiaFangShouldValue.Name = "btnJiaFangShouldValue";
            this.btnJiaFangShouldValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "点击查看本期以前结算情况")});
            this.btnJiaFangShouldValue.Properties.ReadOnly = true;
            this.btnJiaFangShouldValue.Size = new System.Drawing.Size(171, 21);
            this.btnJiaFangShouldValue.TabIndex = 49;
            this.btnJiaFangShouldValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            this.btnJiaFangShouldValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnJiaFangShouldValue_ButtonClick);
            // 
            // QTContractBalanceInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Edit_Month);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_PrjName);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Memo_Cause);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "QTContractBalanceInfoCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       
    }
}
