/*
 * A WinForms user control for editing one monthly settlement record of a contract, built on
 * DevExpress editors that all bind through bindingSource1. The bound business object is reached as
 * BizObject and cast to IMonth, IContract, IPrj and IUnit as each action needs. Rebind pushes
 * BizObject into the binding source, and ApplyEdit commits the editors back into it. Button
 * handlers cover four actions: choosing the month, picking a contract once, opening the chosen
 * contract, and listing the settlements of that contract up to the edited month. Binding-source
 * change events are forwarded to OnBizDataChanged, which is how the host form learns of edits.
 */
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    using System;
    using System.Windows.Forms;
    using Jalvovia.BaseForm;
    using Jalvovia.BaseBizForm;
    using Jalvovia.Dlg;
    using Jalvovia.BizSelect;
    using Jalvovia.BizSelect.Contract;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using Jalvovia.Core;
    using Jalvovia.CostAndPreBalanceBiz;
    using Jalvovia.Core.Interface;
    using Jalvovia.CostAndPreBalanceBiz.Query;
    using Jalvovia.CostAndPreBalanceForm.Dlg;

    /// <summary>
    /// ToolboxItem(false) hides this control from the designer toolbox; it is created in code,
    /// typically through the constructor that takes a business object.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ZLContractBalanceInfoCtrl : BaseModifyCtrl
    {      
        /// <summary>
        /// Backing delegate for the ContractSelected event; only SelectContract invokes it, after a
        /// contract has been copied onto the business object.
        /// </summary>
        private EventHandler contractSelected;
        
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private MemoEdit Memo_Cause;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private MemoEdit Memo_Memo;
        
        /// <summary>
        /// Every editor binds through this source by property name, such as ContractCode, TaxMoney
        /// or Memo. The designer gives it the ZLContractMonthBalanceInstanceBiz type so those names
        /// resolve at design time, and Rebind later replaces that type with the live BizObject.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private ButtonEdit Edit_PrjName;
        private ButtonEdit Edit_Month;
        private LabelControl labelControl3;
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
        private TextEdit Edit_TaxMoney;
        private LabelControl labelControl22;
        private TextEdit Edit_SubMoney;
        private LabelControl labelControl18;
        private TextEdit Edit_OtherMoney;
        private LabelControl labelControl23;
        private LabelControl labelControl6;
        private DateEdit Date_ReportDate;
        private LabelControl labelControl25;
        private TextEdit Edit_ReportUser;
        private LabelControl labelControl17;
        /// <summary>
        /// A read-only display of JiaFangShouldPayValue. Its single editor button opens the list of
        /// earlier settlements instead of editing the value.
        /// </summary>
        private ButtonEdit btnJiaFangPayShouldValue;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// -1 means no lease type set; it is passed unchanged to the contract picker as a filter.
        /// </summary>
        private int _ZLType = -1;
        /// <summary>
        /// The default of true matches the designer, which leaves Edit_JiafangProjectValue
        /// editable. Writing this field directly does not change the editor; only the
        /// CanModifyContractMoney setter does.
        /// </summary>
        private bool _CanModifyContractMoney = true;//是否允许修改合同内金额

        public ZLContractBalanceInfoCtrl()
        {
            // This call must run before anything else touches the editors. For example, the
            // CanModifyContractMoney setter dereferences Edit_JiafangProjectValue, and the
            // constructor that takes an object calls InitForm right after this one.
            InitializeComponent();

        }

        /// <summary>
        /// Sets the business object before InitForm so form setup sees the bound object.
        /// </summary>
        public ZLContractBalanceInfoCtrl(object obj)
            : this()
        {
            BizObject = obj;
            InitForm();
        }
        
        /// <summary>
        /// This value is stored here and read only when SelectContract builds the picker. Changing
        /// it after a contract has been chosen has no effect, because the picker never reopens.
        /// </summary>
        public int ZLType
        {
            get
            {
                return _ZLType;
            }
            set
            {
                _ZLType = value;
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
                // Setting this also toggles the read-only state of the in-contract amount editor,
                // so the flag and the editor stay in step; assigning the field directly would
                // bypass that.
                this.Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
        }

        #region 操作方法
        public override void ApplyEdit()
        {
            // Commits pending editor values into the bound business object before it is saved or
            // validated.
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// A null business object is replaced by an empty-string data source so the bound editors
        /// clear instead of keeping the previous record's values.
        /// </summary>
        public override void Rebind()
        {
            if (BizObject == null)
            {
                this.bindingSource1.DataSource = "";
            }
            else
            {
                this.bindingSource1.DataSource = BizObject;
               
            }
            base.Rebind();
        }



        #endregion

        #region 界面控件事件
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // When the memo is already hosted inside a floating container, its parent is that
            // container, so a second double-click must not open another float window.
            if ((sender as Control).Parent.GetType() == typeof(Jalvovia.BaseBizForm.FloatContainerForm))
            { //存在信息框，说明已经处于浮动状态
                return;
            }
            Jalvovia.BaseBizForm.FloatContainerForm.ShowForm(sender as Control, this, "备注");            
        }

       
        private void Edit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Assumes BizObject implements IMonth; the current year and month seed the picker, and
            // on confirm both are written back and the displayed month text is refreshed.
            int cy = (BizObject as IMonth).BizYear;
            // The business object's current year and month are read first so the month dialog
            // opens on the month already stored.
            int cm = (BizObject as IMonth).BizMonth;

            FloatForm flt = new Jalvovia.Dlg.FloatForm(sender as Control, new Jalvovia.Dlg.MonthSelectDlg(cy, cm));
            // The year and month are written back only when Execute returns true; otherwise the
            // business object keeps its previous month.
            if (flt.Execute())
            {
                MonthSelectDlg dlg = flt.GridView as MonthSelectDlg;
                (BizObject as IMonth).BizYear = dlg.Year;
                (BizObject as IMonth).BizMonth = dlg.Month;
                // Edit_Month is read-only and bound to DisplayMonth, so its text is set here from
                // the updated object to show the new month at once, without a full Rebind.
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            }
        }

 
        private void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 is the "select contract" button; any other index is the "view contract"
            // button, which does nothing until a contract has been chosen.
            if (e.Button.Index == 0)
            {
                // sender is passed on so SelectContract can hand the clicked editor to FloatForm.
                SelectContract(sender);
            }
            else
            {
                // The business object must implement IContract for this button to work.
                if (string.IsNullOrEmpty((BizObject as IContract).ContractId))
                    return;
                FlowFormUtil.ShowInstanceForm((BizObject as IContract).ContractId);
            }
        }

        /// <summary>
        /// The accessors are written out explicitly over the contractSelected field, so subscribing
        /// and unsubscribing both take the lock shown below.
        /// </summary>
        public event EventHandler ContractSelected
        {
            add
            {
                // Add and remove lock on this control so handler changes are serialized.
                lock (this)
                {
                    contractSelected += value;
                }
            }
            remove
            {
                lock (this)
                {
                    contractSelected -= value;
                }
            }
        }
        /// <summary>
        /// A contract can be picked only once: once ContractId is set this returns without opening
        /// the picker, matching the tooltip that says to delete and recreate the form after a wrong
        /// pick. On success the contract and the counterparty unit are copied onto the business
        /// object, the whole parent form is rebound, then ContractSelected subscribers are notified
        /// with null event args.
        /// </summary>
        protected virtual void SelectContract(object sender)
        {
            if (!string.IsNullOrEmpty((BizObject as IContract).ContractId))
                return;
            // The contract picker is filtered by the business object's project id and by ZLType,
            // which is still -1 when it has never been set.
            FloatForm flt = new FloatForm(sender as Control, new SelectZLContractDlg((BizObject as IPrj).PrjId, this.ZLType));
            if (flt.Execute())
            {
                // The picker's Current row is cast to ContractInfo; a null Current passes the cast
                // and is caught by the check that follows.
                ContractInfo info = (ContractInfo)(flt.GridView as SelectZLContractDlg).Current;
                // If the picker is confirmed with no row selected, the business object is left
                // untouched and no event is raised.
                if (info != null)
                {
                    (BizObject as IContract).ContractId = info.Id;
                    (BizObject as IContract).ContractCode = info.Code;
                    (BizObject as IContract).ContractName = info.Name;
                    (BizObject as IUnit).UnitId = info.YiFangId;
                    (BizObject as IUnit).UnitName = info.YiFangName;
                    (ParentForm as Jalvovia.BaseForm.BaseModifyForm).Rebind();
                    if (contractSelected != null) contractSelected(sender, null);

                }
            }
        }

        /// <summary>
        /// Current, current-item and list changes all raise OnBizDataChanged so the host form sees
        /// every edit.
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

        private void Edit_UnitActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// 双击备注展开
        /// </summary>
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as the notes memo: no new float window when the editor is already
            // floating.
            if ((sender as Control).Parent.GetType() == typeof(Jalvovia.BaseBizForm.FloatContainerForm))
            { //存在信息框，说明已经处于浮动状态
                return;
            }
            Jalvovia.BaseBizForm.FloatContainerForm.ShowForm(sender as Control, this, "合同执行及结算说明");            
        }

        /// <summary>
        /// The query runs only after PrjId, ContractId and Period are all set. The list control is
        /// rebound after Execute so the grid shows the query's results.
        /// </summary>
        private void btnJiaFangPayShouldValue_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The history lookup needs a contract; without one the button is ignored. The query
            // covers this project and contract with a period ending at the form's own year and
            // month, so the list shows settlements up to the month being edited.
            if (string.IsNullOrEmpty((BizObject as IContract).ContractId))
                return;
            // InitForm receives the row type ZLContractMonthBalanceInstanceBiz before the query
            // object is assigned as the control's BizObject, and this order is kept here.
            CustomGridReportListCtrl ctr = new CustomGridReportListCtrl();
            ctr.InitForm(typeof(ZLContractMonthBalanceInstanceBiz));
            ZLContractBalanceQueryByContractIdListBiz qBiz = BaseInstanceBiz<ZLContractBalanceQueryByContractIdListBiz>.New();
            qBiz.PrjId = (BizObject as IPrj).PrjId;
            qBiz.ContractId = (BizObject as IContract).ContractId;
            (ctr.BizObject) = qBiz;

            // Only the end of the period is set, from the business object's year and month. The
            // period's start keeps whatever StatPeriod gives it at construction.
            StatPeriod period = new StatPeriod(PeriodStyle.spToMonth, PeriodType.ptCalendar);
            period.EndYear = (BizObject as IMonth).BizYear;
            period.EndMonth = (BizObject as IMonth).BizMonth;
            (ctr.BizObject as ZLContractBalanceQueryByContractIdListBiz).Period = period;
            (ctr.BizObject as IExecute).Execute();
            ctr.Rebind();
            // The dialog title is built from the edited month's display text and the contract
            // code, so it names the cutoff month and the contract being listed.
            TraceFloatForm.ShowTraceDialogForm(ctr, sender as Control, "[" + (BizObject as IMonth).DisplayMonth + "前 合同" + (BizObject as IContract).ContractCode + "月结算详细] ");

        }
                
        #endregion
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // bindingSource1 was created with the components container, so disposing the container
            // also disposes the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs even when components is null, so the base control's own cleanup
            // always takes place.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器  
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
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
            this.Edit_TaxMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.btnJiaFangPayShouldValue = new DevExpress.XtraEditors.ButtonEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangPayShouldValue.Properties)).BeginInit();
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
            this.Memo_Cause.TabIndex = 11;
            this.Memo_Cause.DoubleClick += new System.EventHandler(this.Memo_Cause_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.ZLContractMonthBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.Memo_Memo.TabIndex = 12;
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
            this.Edit_PrjName.TabIndex = 0;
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
            this.Edit_Month.TabIndex = 1;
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
            this.Edit_UnitName.TabIndex = 3;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(97, 54);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            toolTipTitleItem1.Text = "选择合同";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "选择符合条件的合同，只能选择一次，如选错请删除本表单后再新建表单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem2.Text = "查看合同";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "选择合同后点本按钮，系统打开合同基本信息";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "选择合同", superToolTip1),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "查看合同内容", superToolTip2)});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 2;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnJiaFangPayShouldValue);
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
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "双方确认";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 125);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "本期结算金额";
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Location = new System.Drawing.Point(91, 75);
            this.Edit_JiafangCompensationValue.Name = "Edit_JiafangCompensationValue";
            this.Edit_JiafangCompensationValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangCompensationValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_JiafangCompensationValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangCompensationValue.TabIndex = 6;
            this.Edit_JiafangCompensationValue.ToolTip = "维修费、赔偿费、运输费、搬运费等的合计，明细在备注中标注。";
            this.Edit_JiafangCompensationValue.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(25, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔或其它";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Location = new System.Drawing.Point(91, 48);
            this.Edit_JiafangChangeValue.Name = "Edit_JiafangChangeValue";
            this.Edit_JiafangChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_JiafangChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangChangeValue.TabIndex = 5;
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
            this.Edit_JiafangProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_JiafangProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangProjectValue.TabIndex = 4;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(1, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(84, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "本期合同内金额";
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
            // Edit_TaxMoney
            // 
            this.Edit_TaxMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TaxMoney", true));
            this.Edit_TaxMoney.Location = new System.Drawing.Point(99, 20);
            this.Edit_TaxMoney.Name = "Edit_TaxMoney";
            this.Edit_TaxMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_TaxMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_TaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_TaxMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_TaxMoney.TabIndex = 7;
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
            this.Edit_SubMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_SubMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_SubMoney.TabIndex = 9;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(45, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "扣款合计";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new System.Drawing.Point(347, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(140, 21);
            this.Edit_OtherMoney.TabIndex = 8;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(240, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(101, 14);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "其它扣款（奖/罚）";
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
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(606, 523);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 14;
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
            this.Edit_ReportUser.TabIndex = 13;
            // 
            // btnJiaFangPayShouldValue
            // 
            this.btnJiaFangPayShouldValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.btnJiaFangPayShouldValue.Location = new System.Drawing.Point(91, 122);
            this.btnJiaFangPayShouldValue.Name = "btnJiaFangPayShouldValue";
            this.btnJiaFangPayShouldValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "点击查看本期以前结算情况")});
            this.btnJiaFangPayShouldValue.Properties.ReadOnly = true;
            this.btnJiaFangPayShouldValue.Size = new System.Drawing.Size(174, 21);
            this.btnJiaFangPayShouldValue.TabIndex = 47;
            this.btnJiaFangPayShouldValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            this.btnJiaFangPayShouldValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnJiaFangPayShouldValue_ButtonClick);
            // 
            // ZLContractBalanceInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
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
            this.Name = "ZLContractBalanceInfoCtrl";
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
            ((System.ComponentModel.ISupportInitialize)(this.Edit_TaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangPayShouldValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
  
        #endregion
    }
}
