/*
 * A data-entry control for one monthly output-value report, built as a WinForms user control. The
 * editors are bound through bindingSource1 to properties of BizObject. Rebind points the source at
 * the object, and typed values flow into it by data binding. ApplyEdit commits any edit still
 * pending. The project, month and contract buttons open pickers in a FloatForm and write the
 * choices straight onto BizObject through the IPrj, IMonth, IContract and IUnit interfaces, so the
 * object has to implement all four. Every change the binding source reports is passed on to
 * OnBizDataChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceForm.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 月产值上报表  信息录入界面
    /// </summary>
    [ToolboxItem(false)]
    public class YZContractMonthValueReportInfoCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Controls made by InitializeComponent. Most Edit_ and Memo_ editors bind to a property of
        /// BizObject by a name string there, and some of those names differ from the control's,
        /// such as ScheduleDescription and ReportPerson. Renaming a business property means editing
        /// that string too.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        /// <summary>
        /// The only link between the editors and the business object. At design time it holds the
        /// YZContractMonthValueReportInstanceBiz type, and Rebind swaps in the real instance.
        /// </summary>
        private BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.ButtonEdit Edit_Month;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit Edit_UnitActivityName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_UnitName;
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.MemoEdit Memo_WorkContent;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The tooltip says this value is contract plus change plus claim value, but nothing in
        /// this control adds them up. The disabled editor only shows what the bound ThisMonthvalue
        /// property holds.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_ThisMonthvalue;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit Edit_CompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit Edit_ChangeValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_ProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangFenbaoValue;
        private DevExpress.XtraEditors.TextEdit Edit_SelfValue;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public YZContractMonthValueReportInfoCtrl()
        {
            // Builds the controls only. BizObject stays unset and InitForm is not called, so the
            // button handlers would fail on their interface casts until an object is supplied.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="obj"></param>
        public YZContractMonthValueReportInfoCtrl(object obj)
        {
            InitializeComponent();
            // BizObject is assigned before InitForm runs, so InitForm finds the object already in
            // place.
            this.BizObject = obj;
            this.InitForm();
        }
        #endregion



        #region 重新绑定数据源
        /// <summary>
        /// 重新绑定数据源
        /// </summary>
        public override void Rebind()
        {
            // Replacing DataSource detaches the editors from any earlier object. With no object,
            // an empty string is used instead of null.
            if (this.BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = this.BizObject;

            base.Rebind();
        }
        #endregion

        #region 提交
        /// <summary>
        /// 提交
        /// </summary>
        public override void ApplyEdit()
        {
            // Pushes the pending edit on the current item into the underlying object. Without it,
            // a value still being edited may never reach BizObject before it is saved.
            bindingSource1.EndEdit();
        }
        #endregion

        #region Memo_Memo_DoubleClick
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The exact-type check on Parent stops the floating editor from opening again when the
            // memo is already hosted inside a FloatContainerForm. The last argument is the caption
            // shown on that window.
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "备注");
        }
        #endregion

        #region Memo_Cause_DoubleClick
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "本期甲方不确认产值原因说明");
        }
        #endregion

        #region Memo_DealMeasure_DoubleClick
        private void Memo_DealMeasure_DoubleClick(object sender, EventArgs e)
        {
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "处理措施");
        }
        #endregion

        #region 3.Edit_PrjName_ButtonClick
        /// <summary>
        /// 3.Edit_PrjName_ButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_PrjName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // 设置用來接收回傳值的Dlg
            Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl selectdlg = new Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl(this.Context.CurrDeptInfo.Id);

            // 設置FloatForm參數
            FloatForm form = new FloatForm(sender as Control, selectdlg);

            // FloatForm.Execute()时，在FloatForm内部，会将Dlg选择的结果赋值给 FloatForm.GridView
            if (form.Execute())
            {
                // 根据Dlg 选择的项目，给界面赋值
                if (selectdlg.Current != null)
                {
                    // The editor text and the object are both set here. PrjId has no editor of its
                    // own, so this handler is the only place in this control that writes it.
                    Edit_PrjName.Text = selectdlg.Current.Name;

                    (this.BizObject as IPrj).PrjId = selectdlg.Current.Id;
                    (this.BizObject as IPrj).PrjName = selectdlg.Current.Name;
                }
            }
        }
        #endregion

        #region 12.Edit_Month_ButtonClick
        /// <summary>
        /// Edit_Month按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The current year and month preselect the picker. If BizObject does not implement
            // IMonth, the "as" cast yields null and this throws NullReferenceException.
            int year = (this.BizObject as IMonth).BizYear;
            int month = (this.BizObject as IMonth).BizMonth;

            FloatForm form = new FloatForm(sender as Control, new MonthSelectDlg(year, month));

            // FloatForm.Execute()时，在FloatForm内部，会将Dlg选择的结果赋值给 FloatForm.GridView
            if (form.Execute())
            {
                // Per the comment above, FloatForm hands back the same MonthSelectDlg through
                // GridView, so the chosen Year and Month are read from it.
                var dlg = form.GridView as MonthSelectDlg;

                (this.BizObject as IMonth).BizYear = dlg.Year;
                (this.BizObject as IMonth).BizMonth = dlg.Month;
                // The text is reloaded from the object's DisplayMonth only after both BizYear and
                // BizMonth are written.
                Edit_Month.Text = (this.BizObject as IMonth).DisplayMonth;
            }
        }
        #endregion

        #region 10.Edit_ContractCode_ButtonClick
        /// <summary>
        /// 10.Edit_ContractCode_ButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 is the plain picker button. Button 1 is the glyph button whose tooltip
            // offers to view the original contract.
            if (e.Button.Index == 0)
            {
                // Once a contract is set, the picker does nothing. ContractId has to be empty
                // before a different contract can be chosen. The list is limited to the project's
                // PrjId.
                if (!string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                    return;

                // 设置用來接收回傳值的Dlg
                SelectYZContractDlg dlg = new SelectYZContractDlg((this.BizObject as IPrj).PrjId);

                // 設置FloatForm參數
                FloatForm form = new FloatForm(sender as Control, dlg);

                // FloatForm.Execute()时，在FloatForm内部，会将Dlg选择的结果赋值给 FloatForm.GridView
                if (form.Execute())
                {
                    // This is a direct cast, so a non-null Current of another type throws
                    // InvalidCastException, while null passes through to the check below.
                    var contractinfo = (ContractInfo)(form.GridView as SelectYZContractDlg).Current;
                    // Choosing a contract also copies its party-A unit into IUnit. That fills the
                    // read-only Edit_UnitName, which has no picker of its own.
                    if (contractinfo != null)
                    {
                        (this.BizObject as IContract).ContractId = contractinfo.Id;
                        (this.BizObject as IContract).ContractCode = contractinfo.Code;
                        (this.BizObject as IContract).ContractName = contractinfo.Name;
                        (this.BizObject as IUnit).UnitId = contractinfo.JiaFangId;
                        (this.BizObject as IUnit).UnitName = contractinfo.JiaFangName;
                    }
                }
            }
            else
            {
                // The view button needs a chosen contract. With an empty ContractId it returns
                // without opening anything.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                    return;

                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }
        #endregion

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // All three binding-source events funnel into OnBizDataChanged, so a changed property,
            // a changed current item or a changed list each raise the same notification.
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }


        #region Memo_WorkContent_DoubleClick
        private void Memo_WorkContent_DoubleClick(object sender, EventArgs e)
        {
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "本月施工内容及工程进度情况说明");
        }
        #endregion

        /// <summary>
        /// YZContractBalanceInfoCtrl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YZContractBalanceInfoCtrl_Load(object sender, EventArgs e)
        {

        }

        private void Memo_Cause_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        #region 清理所有正在使用的资源。
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns bindingSource1, so disposing it here releases the
            // binding source along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YZContractMonthValueReportInfoCtrl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_WorkContent = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_UnitActivityName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Edit_JiafangFenbaoValue = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SelfValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ThisMonthvalue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_WorkContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl21.Location = new System.Drawing.Point(19, 166);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 42);
            this.labelControl21.TabIndex = 53;
            this.labelControl21.Text = "本月施工内容\r\n及工程进度\r\n情况说明";
            // 
            // Memo_WorkContent
            // 
            this.Memo_WorkContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_WorkContent.Location = new System.Drawing.Point(94, 163);
            this.Memo_WorkContent.Name = "Memo_WorkContent";
            this.Memo_WorkContent.Properties.MaxLength = 500;
            this.Memo_WorkContent.Size = new System.Drawing.Size(695, 170);
            this.Memo_WorkContent.TabIndex = 52;
            this.Memo_WorkContent.DoubleClick += new System.EventHandler(this.Memo_WorkContent_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.YZContractMonthValueReportInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 398);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(606, 391);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 43;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(551, 394);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(402, 395);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(551, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "单位工程";
            this.labelControl7.Visible = false;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(97, 40);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            serializableAppearanceObject1.Options.UseImage = true;
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "查看原始合同")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(349, 40);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            // 
            // Edit_UnitActivityName
            // 
            this.Edit_UnitActivityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitActivityName.Location = new System.Drawing.Point(605, 13);
            this.Edit_UnitActivityName.Name = "Edit_UnitActivityName";
            this.Edit_UnitActivityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_UnitActivityName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitActivityName.TabIndex = 25;
            this.Edit_UnitActivityName.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(33, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_Month
            // 
            this.Edit_Month.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.Edit_Month.Location = new System.Drawing.Point(349, 13);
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
            this.labelControl3.Location = new System.Drawing.Point(312, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "月份*";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(97, 13);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Size = new System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 21;
            this.Edit_PrjName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_PrjName_ButtonClick);
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(94, 339);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(695, 46);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new System.EventHandler(this.Memo_Memo_DoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(67, 342);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(295, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "建设单位";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Edit_JiafangFenbaoValue);
            this.groupBox3.Controls.Add(this.Edit_SelfValue);
            this.groupBox3.Controls.Add(this.labelControl19);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.Edit_ThisMonthvalue);
            this.groupBox3.Controls.Add(this.labelControl13);
            this.groupBox3.Controls.Add(this.Edit_CompensationValue);
            this.groupBox3.Controls.Add(this.labelControl12);
            this.groupBox3.Controls.Add(this.Edit_ChangeValue);
            this.groupBox3.Controls.Add(this.labelControl9);
            this.groupBox3.Controls.Add(this.Edit_ProjectValue);
            this.groupBox3.Controls.Add(this.labelControl8);
            this.groupBox3.Location = new System.Drawing.Point(3, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(786, 79);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "本月上报";
            // 
            // Edit_JiafangFenbaoValue
            // 
            this.Edit_JiafangFenbaoValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangFenbaoValue", true));
            this.Edit_JiafangFenbaoValue.Location = new System.Drawing.Point(382, 52);
            this.Edit_JiafangFenbaoValue.Name = "Edit_JiafangFenbaoValue";
            this.Edit_JiafangFenbaoValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangFenbaoValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangFenbaoValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Size = new System.Drawing.Size(138, 21);
            this.Edit_JiafangFenbaoValue.TabIndex = 52;
            // 
            // Edit_SelfValue
            // 
            this.Edit_SelfValue.AllowDrop = true;
            this.Edit_SelfValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SelfValue", true));
            this.Edit_SelfValue.Location = new System.Drawing.Point(655, 52);
            this.Edit_SelfValue.Name = "Edit_SelfValue";
            this.Edit_SelfValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SelfValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SelfValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Size = new System.Drawing.Size(121, 21);
            this.Edit_SelfValue.TabIndex = 54;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(292, 54);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(84, 14);
            this.labelControl19.TabIndex = 51;
            this.labelControl19.Text = "其中：甲指产值";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(601, 55);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 53;
            this.labelControl20.Text = "自施产值";
            // 
            // Edit_ThisMonthvalue
            // 
            this.Edit_ThisMonthvalue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ThisMonthvalue", true));
            this.Edit_ThisMonthvalue.Enabled = false;
            this.Edit_ThisMonthvalue.Location = new System.Drawing.Point(94, 47);
            this.Edit_ThisMonthvalue.Name = "Edit_ThisMonthvalue";
            this.Edit_ThisMonthvalue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ThisMonthvalue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ThisMonthvalue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ThisMonthvalue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ThisMonthvalue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ThisMonthvalue.TabIndex = 43;
            this.Edit_ThisMonthvalue.ToolTip = "等于 合同产值+变更产值+索赔产值";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(36, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "合计完成";
            // 
            // Edit_CompensationValue
            // 
            this.Edit_CompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CompensationValue", true));
            this.Edit_CompensationValue.Location = new System.Drawing.Point(602, 20);
            this.Edit_CompensationValue.Name = "Edit_CompensationValue";
            this.Edit_CompensationValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_CompensationValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_CompensationValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_CompensationValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_CompensationValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_CompensationValue.TabIndex = 41;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(548, 23);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "索赔产值";
            // 
            // Edit_ChangeValue
            // 
            this.Edit_ChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ChangeValue", true));
            this.Edit_ChangeValue.Location = new System.Drawing.Point(346, 20);
            this.Edit_ChangeValue.Name = "Edit_ChangeValue";
            this.Edit_ChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ChangeValue.TabIndex = 39;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(292, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "变更产值";
            // 
            // Edit_ProjectValue
            // 
            this.Edit_ProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProjectValue", true));
            this.Edit_ProjectValue.Location = new System.Drawing.Point(94, 20);
            this.Edit_ProjectValue.Name = "Edit_ProjectValue";
            this.Edit_ProjectValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ProjectValue.TabIndex = 37;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(40, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "合同产值";
            // 
            // YZContractMonthValueReportInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.Memo_WorkContent);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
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
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "YZContractMonthValueReportInfoCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            this.Load += new System.EventHandler(this.YZContractBalanceInfoCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_WorkContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
