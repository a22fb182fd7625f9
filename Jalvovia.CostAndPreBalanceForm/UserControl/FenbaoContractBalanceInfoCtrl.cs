/*
 * A DevExpress user control for editing one monthly balance record of a subcontract, whose editors
 * are all bound through bindingSource1 to the business object held in BizObject. The object is
 * cast to IMonth, IPrj, IContract and IUnit in turn, so it must implement every interface a
 * handler uses. Picking a month or a contract writes the choice straight into that object and then
 * refreshes the editors. Another button queries the contract's earlier balances up to this
 * record's month and shows them in a trace dialog. Binding events are forwarded to
 * OnBizDataChanged.
 */
using System;
using System.Windows.Forms;


using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using DevExpress.XtraEditors;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;


namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 月结算编辑画面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoContractBalanceInfoCtrl : BaseModifyCtrl
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private MemoEdit Memo_Cause;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private MemoEdit Memo_Memo;
        private BindingSource bindingSource1;
        private ButtonEdit Edit_PrjName;
        private ButtonEdit Edit_Month;
        private LabelControl labelControl3;
        private ButtonEdit Edit_UnitActivityName;
        private LabelControl labelControl5;
        private TextEdit Edit_UnitName;        
        private ButtonEdit Edit_ContractCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextEdit Edit_JiafangCompensationValue;
        private LabelControl labelControl16;
        private TextEdit Edit_JiafangChangeValue;
        private LabelControl labelControl15;
        private TextEdit Edit_JiafangProjectValue;
        private LabelControl labelControl14;
        private System.Windows.Forms.GroupBox groupBox2;
        private TextEdit Edit_MatMoney;
        private LabelControl labelControl22;
        private TextEdit Edit_SubMoney;
        private LabelControl labelControl18;
        private TextEdit Edit_OtherMoney;
        private LabelControl labelControl23;
        private LabelControl labelControl6;
        private DateEdit Date_ReportDate;
        private LabelControl labelControl25;
        private TextEdit Edit_ReportUser;
        private LabelControl labelControl7;
        /// <summary>
        /// Passed unchanged into the contract selection dialog as its second argument.
        /// </summary>
        private bool _IsExceptProtocol = false;
        /// <summary>
        /// Mirrors the read-only state of the contract value editor; the setter keeps the two in
        /// step.
        /// </summary>
        private bool _CanModifyContractMoney = true;
        private LabelControl labelControl17;

        /// <summary>
        /// Forwarded unchanged to the contract selection dialog; -1 is simply the value used until
        /// a caller sets FBType.
        /// </summary>
        private int _FBType =-1;
        private DateEdit dateEdit1;
        private LabelControl labelControl4;
        public ButtonEdit btnJiaFangShouldValue;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 月结算编辑画面的构造函数
        /// </summary>
        public FenbaoContractBalanceInfoCtrl()
        {
            // 初始化方法
            InitializeComponent();
        }

        /// <summary>
        /// 月结算编辑画面的构造函数
        /// </summary>
        /// <param name="obj"></param>
        public FenbaoContractBalanceInfoCtrl(object obj)
        {
            // 初始化方法
            InitializeComponent();
            // The business object is assigned before InitForm runs, so InitForm already sees this
            // instance.
            this.BizObject = obj;

            this.InitForm();

        }
        public bool IsExceptProtocol
        {
            get
            {
                return _IsExceptProtocol;
            }
            set
            {
                _IsExceptProtocol = value;

            }

        }


        public virtual bool CanModifyContractMoney
        {
            get
            {
                return _CanModifyContractMoney;
            }
            set
            {
                // Turning the flag off makes the contract value editor read-only, and turning it
                // on makes it editable again.
                this.Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
        }


        /// <summary>
        /// 保存切换中的数据准备
        /// </summary>
        public override void ApplyEdit()
        {
            // 使其执行EndEdit方法
            this.bindingSource1.EndEdit();
        }        

        /// <summary>
        /// 刷新
        /// </summary>
        public override void Rebind()
        {
            //主单还是主对象为空的时候
            if (this.BizObject == null)
            {
                // With no business object, the source is replaced so the editors stop showing
                // whatever object was bound before.
                this.bindingSource1.DataSource = "";
            }
            else
            {
                this.bindingSource1.DataSource = this.BizObject;
            }
            // 调用父类的方法
            base.Rebind();
        }

        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The exact-type check skips opening a floating editor when the memo is already hosted
            // inside a FloatContainerForm.
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "备注");
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens on the record's current year and month. Nothing changes if the user
            // cancels.
            int utmTempYear = ((IMonth)this.BizObject).BizYear;
            int utmTempMonth = ((IMonth)this.BizObject).BizMonth;
            FloatForm fmMonth = new FloatForm((Control)sender,
                                              new MonthSelectDlg(utmTempYear, utmTempMonth));

			if (fmMonth.Execute())
			{
                MonthSelectDlg dlgMonth = fmMonth.GridView as MonthSelectDlg;

                ((IMonth)this.BizObject).BizYear = dlgMonth.Year;
                ((IMonth)this.BizObject).BizMonth = dlgMonth.Month;

                // The text is set directly from DisplayMonth so the editor shows the new month at
                // once.
                this.Edit_Month.Text = ((IMonth)this.BizObject).DisplayMonth;
			}

        }
        public int FBType
        {
            get { return _FBType; }
            set { _FBType = value; }
        }
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 is the ellipsis that chooses a contract. Any other index is the second
            // button, which opens the chosen contract's own form.
            if (e.Button.Index == 0)
            {

                // The selection dialog receives the project id, so contracts are looked up for
                // this record's project.
                FloatForm fmCustomCompany = new FloatForm((Control)sender,
                                                          new Dlg.SelectFenbaoContractDlg(((IPrj)this.BizObject).PrjId, _IsExceptProtocol, FBType));

                if (fmCustomCompany.Execute())
                {
                    ContractInfo objChoiced = (ContractInfo)((Jalvovia.CostAndPreBalanceForm.Dlg.SelectFenbaoContractDlg)fmCustomCompany.GridView).Current;

                    // If the dialog returns no current row, the record is left untouched.
                    if (objChoiced != null)
                    {
                        ((IContract)this.BizObject).ContractId = objChoiced.Id;
                        ((IContract)this.BizObject).ContractCode = objChoiced.Code;
                        ((IContract)this.BizObject).ContractName = objChoiced.Name;

                        ((IUnit)this.BizObject).UnitId = objChoiced.YiFangId;
                        ((IUnit)this.BizObject).UnitName = objChoiced.YiFangName;

                        // Only objects implementing ILoadSubList reload child rows for the newly
                        // chosen contract.
                        if (this.BizObject is ILoadSubList)
                            ((ILoadSubList)this.BizObject).LoadSubList();

                        ((BaseModifyForm)ParentForm).Rebind();
                    }




                }
            }
            else
            {
                // If no contract has been chosen yet, there is nothing to open.
                if (string.IsNullOrEmpty(((IContract)this.BizObject).ContractId))
                    return;


                FlowFormUtil.ShowInstanceForm(((IContract)this.BizObject).ContractId);
            }

        }

        /// <summary>
        /// Both current-item events and the list event share OnBizDataChanged, so any edit through
        /// the binding reaches the base class the same way.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);

        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);

        }


        private void Edit_UnitActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }


        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "形象进度及结算说明");
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void Edit_UnitName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl18_Click(object sender, EventArgs e)
        {

        }

        private void Edit_SubMoney_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnJiaFangShouldValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Without a contract there is nothing to query, so no dialog appears.
            if (string.IsNullOrEmpty(((IContract)this.BizObject).ContractId))
                return;


            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            // The grid is initialised for the monthly balance type, so its columns describe
            // balance rows.
            ctrl.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));


            // The query is limited to the same project and contract as this record.
            FBContractBalanceQueryListByContractIdBiz cond = FBContractBalanceQueryListByContractIdBiz.New();

            cond.PrjId = ((IPrj)this.BizObject).PrjId;
            cond.ContractId = ((IContract)this.BizObject).ContractId;
            ctrl.BizObject = cond;


          

            // 构造时间段
            StatPeriod period = new StatPeriod(PeriodStyle.spToMonth, PeriodType.ptCalendar);
            // The period ends at the settlement's own year and month. The query object receives
            // it before Execute, so it takes effect on this run.
            period.EndYear = ((IMonth)this.BizObject).BizYear;
            period.EndMonth = ((IMonth)this.BizObject).BizMonth;

            (ctrl.BizObject as FBContractBalanceQueryListByContractIdBiz).Period = period;

            ((IExecute)ctrl.BizObject).Execute();
            // Execute fills the query object, and Rebind then shows its rows in the grid before
            // the dialog opens.
            ctrl.Rebind();

            // The title combines the month display text and the contract code. For example, a
            // record for a given month shows earlier balances of that contract up to that month.
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + ((IMonth)this.BizObject).DisplayMonth + "前 合同" + ((IContract)this.BizObject).ContractCode + "月结算详细] ");

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source starts with the balance type as its data source, so the designer
        /// bindings can resolve property names. Rebind later replaces it with the real object.
        /// Edit_SubMoney is disabled, and the activity name, its label and the report date fields
        /// are hidden. The contract editor's two buttons, in order, are the ones that ButtonClick
        /// tells apart by index.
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
            this.Edit_UnitActivityName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnJiaFangShouldValue = new DevExpress.XtraEditors.ButtonEdit();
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
            this.Edit_MatMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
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
            this.labelControl2.Text = "分包单位";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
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
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractMonthBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.Location = new System.Drawing.Point(28, 297);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 28);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "形象进度及\r\n结算说明";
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
            // Edit_UnitActivityName
            // 
            this.Edit_UnitActivityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitActivityName.Location = new System.Drawing.Point(605, 27);
            this.Edit_UnitActivityName.Name = "Edit_UnitActivityName";
            this.Edit_UnitActivityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_UnitActivityName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitActivityName.TabIndex = 25;
            this.Edit_UnitActivityName.Visible = false;
            this.Edit_UnitActivityName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_UnitActivityName_ButtonClick);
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
            this.Edit_UnitName.EditValueChanged += new System.EventHandler(this.Edit_UnitName_EditValueChanged);
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(97, 54);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "查看合同内容")});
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
            this.groupBox1.Text = "双方确认";
            // 
            // btnJiaFangShouldValue
            // 
            this.btnJiaFangShouldValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.btnJiaFangShouldValue.Location = new System.Drawing.Point(91, 122);
            this.btnJiaFangShouldValue.Name = "btnJiaFangShouldValue";
            this.btnJiaFangShouldValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "点击查看本期以前结算情况")});
            this.btnJiaFangShouldValue.Properties.ReadOnly = true;
            this.btnJiaFangShouldValue.Size = new System.Drawing.Size(177, 21);
            this.btnJiaFangShouldValue.TabIndex = 48;
            this.btnJiaFangShouldValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            this.btnJiaFangShouldValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnJiaFangShouldValue_ButtonClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 125);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "本期完成产值";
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
            this.labelControl16.Text = "索赔产值";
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
            this.labelControl15.Text = "变更产值";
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
            this.labelControl14.Location = new System.Drawing.Point(1, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(84, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "本期合同内产值";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_MatMoney);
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
            // Edit_MatMoney
            // 
            this.Edit_MatMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMoney", true));
            this.Edit_MatMoney.Location = new System.Drawing.Point(99, 20);
            this.Edit_MatMoney.Name = "Edit_MatMoney";
            this.Edit_MatMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_MatMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_MatMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_MatMoney.TabIndex = 39;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(21, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 38;
            this.labelControl22.Text = "扣超领材料款";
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
            this.Edit_SubMoney.EditValueChanged += new System.EventHandler(this.Edit_SubMoney_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(45, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "扣款合计";
            this.labelControl18.Click += new System.EventHandler(this.labelControl18_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(435, 530);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(660, 527);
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
            this.labelControl25.Location = new System.Drawing.Point(605, 530);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            this.labelControl25.Visible = false;
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(477, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(551, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "单位工程";
            this.labelControl7.Visible = false;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(605, 54);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(174, 21);
            this.dateEdit1.TabIndex = 56;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(551, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "结算日期";
            // 
            // FenbaoContractBalanceInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.Edit_UnitActivityName);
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
            this.Name = "FenbaoContractBalanceInfoCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
    }
}
