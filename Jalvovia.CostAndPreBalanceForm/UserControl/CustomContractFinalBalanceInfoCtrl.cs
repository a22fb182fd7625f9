/*
 * A DevExpress user control that shows and edits one contract final-balance record by binding its
 * editors through bindingSource1 to whatever object is held in BizObject. Rebind pushes BizObject
 * into the binding source and ApplyEdit commits editor input back to it. Current-item changes on
 * the binding source are forwarded to OnBizDataChanged. The contract-code editor's buttons either
 * start contract selection, which subclasses supply by overriding SelectContract, or open the
 * bound contract by its ContractId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BizSelect;
//这个名字的命名空间一定要和原始类型的命名也一样
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    ///CustomContractFinalBalanceInfoCtrl ，新建或打开修改合同终结通知的UI树型结构是以此类为基础
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CustomContractFinalBalanceInfoCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomContractFinalBalanceInfoCtrl()
        {
            // Builds the editors only; BizObject stays unset, so nothing shows until an object is
            // assigned and Rebind runs.
            InitializeComponent();

        }

        public CustomContractFinalBalanceInfoCtrl(object obj)
        {
            // InitializeComponent must run first so that bindingSource1 and the editors exist
            // before BizObject is set and InitForm runs.
            InitializeComponent();
            BizObject = obj;
            InitForm();
        }

   

        //=================================================================
        //                      自定义代码
        //=================================================================

        bool _CanModifyContractMoney = true;
        /// <summary>
        /// 结算合同内或是累计工程量或是索赔、暂估价是否可编辑
        /// true-为可编辑
        /// </summary>
        public virtual bool CanModifyContractMoney
        {
            set
            {
                // Only the in-contract amount editor is toggled. It sits inside groupBox1, which
                // InitializeComponent disables, so it accepts no input while that group stays
                // disabled.
                Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
            get { return _CanModifyContractMoney; }
        }


        /// <summary>
        /// 执行绑定的编辑动作
        /// </summary> 
        public override void ApplyEdit()
        {
            // Commits values still pending in the editors into the bound object; call this before
            // reading or saving BizObject.
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// 同步绑定的对象的数据到界面控件 
        /// </summary>
        public override void Rebind()
        {
            if (BizObject == null)
            {
                // With no object, the data source is set to an empty string so the editors no
                // longer show the previous record.
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = BizObject;
            }

            // Runs after the data source is replaced so the base class works with the new binding.
            base.Rebind();
        }
        #region  init

        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // Opens the memo in a floating editor captioned with the field name; the parent check
            // stops a second floating form when the editor is already hosted in one.
            if (((sender as Control).Parent).GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }

        /// <summary>
        /// 支持合同选择功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 代码中事件的处理过程
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the first button added in InitializeComponent (select contract); any
            // other index is the second (view contract).
            if (e.Button.Index == 0)
            {
                SelectContract(sender);//选择合同信息
            }
            else
            {
                // BizObject is treated as IContract; an empty or null ContractId means no contract
                // has been chosen, so nothing is opened.
                if (string.IsNullOrEmpty((BizObject as IContract).ContractId)) return;//没选择合同则返回不显示
                FlowFormUtil.ShowInstanceForm((BizObject as IContract).ContractId);//打开合同
            }
        }
        /// <summary>
        /// 选择合同委托事件
        /// </summary>
        public event EventHandler ContractSelected;

        /// <summary>
        /// 选择合同
        /// </summary>
        /// <param name="sender"></param>
        protected virtual void SelectContract(object sender)
        {

        }


        #endregion

        #region 绑定数据变化事件


        /// <summary>
        /// Only CurrentChanged and CurrentItemChanged are subscribed in InitializeComponent; each
        /// passes its own sender and args to OnBizDataChanged.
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



        #endregion

        //=================================================================
        //                      系统代码
        //=================================================================


        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            // Same pattern as Memo_Memo_DoubleClick, captioned for the execution and settlement
            // description.
            if (((sender as Control).Parent).GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "合同执行及结算说明");
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it also disposes the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiaFangShouldPayValue = new DevExpress.XtraEditors.TextEdit();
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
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
            this.labelControl2.Location = new System.Drawing.Point(545, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "乙方单位";
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_Cause.Location = new System.Drawing.Point(94, 301);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new System.Drawing.Size(695, 137);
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
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.Location = new System.Drawing.Point(28, 322);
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(292, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(599, 27);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 3;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(356, 27);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            toolTipTitleItem1.Text = "选择合同";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "选择符合条件的合同，只能选择一次，如选错请删除本表单后再新建表单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            toolTipTitleItem2.Text = "查看合同";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "选择合同后点本按钮，系统打开合同基本信息";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem4);
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "选择合同", superToolTip1),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "查看合同内容", superToolTip2)});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 2;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.Edit_JiaFangShouldPayValue);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(3, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 162);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "累计预结";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 125);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "结算金额";
            // 
            // Edit_JiaFangShouldPayValue
            // 
            this.Edit_JiaFangShouldPayValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.Edit_JiaFangShouldPayValue.Enabled = false;
            this.Edit_JiaFangShouldPayValue.Location = new System.Drawing.Point(91, 122);
            this.Edit_JiaFangShouldPayValue.Name = "Edit_JiaFangShouldPayValue";
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiaFangShouldPayValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiaFangShouldPayValue.TabIndex = 10;
            this.Edit_JiaFangShouldPayValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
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
            this.Edit_JiafangCompensationValue.TabIndex = 6;
            this.Edit_JiafangCompensationValue.ToolTip = "维修费、赔偿费、运输费、搬运费等的合计，明细在备注中标注。";
            this.Edit_JiafangCompensationValue.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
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
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.Edit_JiafangProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangProjectValue.TabIndex = 4;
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
            this.Edit_SubMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.Date_ReportDate.TabIndex = 14;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(551, 526);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(402, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 277);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 14);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "竣工结算金额 ";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FinalBalanceMoney", true));
            this.textEdit1.Location = new System.Drawing.Point(94, 274);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(174, 21);
            this.textEdit1.TabIndex = 51;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(599, 66);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(174, 21);
            this.dateEdit1.TabIndex = 52;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(545, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Text = "结算日期";
            // 
            // CustomContractFinalBalanceInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Edit_PrjName);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Memo_Cause);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "ZLContractFinalBalanceInfoCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit Memo_Cause;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        /// <summary>
        /// The only binding source for every editor. Its design-time DataSource is a type, used so
        /// the designer can list fields, and Rebind replaces it at run time.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_UnitName;
        /// <summary>
        /// Read-only, so the contract code changes only through the bound object, for example after
        /// SelectContract.
        /// </summary>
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
        /// <summary>
        /// Disabled and bound to JiaFangShouldPayValue, so it shows whatever the bound object
        /// supplies and takes no input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_JiaFangShouldPayValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Bound to FinalBalanceMoney with display format "#,##0.00", so 1234567.5 displays as
        /// 1,234,567.50.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Bound to BizDate through EditValue, so a null date shows as an empty editor.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
