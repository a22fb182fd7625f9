/*
 * Provides a DevExpress editor control for a contract final-settlement record, laid out on two
 * tabs. Every editor is data-bound through bindingSource1 to a property of the object held in
 * BizObject. The object-taking constructor stores BizObject before calling InitForm. Rebind points
 * the binding source at that object, and ApplyEdit commits pending edits back to it. Picking a
 * contract with the contract-code button copies the contract's identity, amount and earlier
 * cumulative values into the current object; the second button opens the chosen contract's
 * instance form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;


namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox; instances are built in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class YZContractFinalBalanceCtrl_JY : BaseModifyCtrl
    {
        /// <summary>
        /// The single data source for every bound editor; design time gives it the business type,
        /// and Rebind replaces that with BizObject or an empty string.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can reach the group box
        /// holding the values reported for final settlement.
        /// </summary>
        public System.Windows.Forms.GroupBox gb_Report;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        /// <summary>
        /// Disabled and bound to ThisMonthvalue; its tooltip describes the value as the sum of the
        /// three editors beside it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Edit_ThisMonthvalue;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit Edit_CompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit Edit_ChangeValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_ProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Read-only, with two buttons: index 0 picks a contract and the glyph button opens the
        /// picked contract's instance; both go to Edit_ContractCode_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangCompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangChangeValue;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangFenbaoValue;
        private DevExpress.XtraEditors.TextEdit Edit_SelfValue;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit Edit_MatMoney;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_SubMoney;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit Edit_JiaFangShouldPayValue;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit Edit_UnitName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit Memo_DealMeasure;
        /// <summary>
        /// Owns bindingSource1, which is created with this container, so disposing it also releases
        /// the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public YZContractFinalBalanceCtrl_JY()
        {
            // Builds the controls only; BizObject stays unset and InitForm is not called.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="obj">数据总线</param>
        public YZContractFinalBalanceCtrl_JY(object obj)
        {
            InitializeComponent();
            // The button handler casts BizObject to IContract, IPrj, IUnit and
            // YZContractFinalBalanceInstanceBiz1, so the object passed here must be all of these.
            BizObject = obj;
            InitForm();
        }
        #endregion

        /// <summary>
        /// 设置控件刷新
        /// </summary>
        public override void Rebind()
        {
            //设置数据集中数据
            if (BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;

            // The base refresh runs after the data source is replaced, so it works against the
            // current object.
            base.Rebind();
        }

        /// <summary>
        /// 应用编辑
        /// </summary>
        public override void ApplyEdit()
        {
            // Pushes any value still pending in a bound editor into BizObject; without this call,
            // a value typed but not yet committed would not reach the object.
            this.bindingSource1.EndEdit();
        }

        #region 事件定义

        /// <summary>
        /// Both buttons of Edit_ContractCode raise this event; e.Button.Index tells them apart.
        /// </summary>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the plain selector button; any other index is the glyph button.
            if (e.Button.Index == 0)
            {
                // Once a contract id is set, selection is refused, so a record's contract cannot
                // be swapped from here.
                if (!string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }

                // The selection dialog is filtered by the current project's PrjId and floats next
                // to the clicked editor; Execute reports whether the user confirmed.
                FloatForm form = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
                if (form.Execute())
                {
                    // A null selection leaves BizObject untouched.
                    BizSelect.Contract.ContractInfo entity = (form.GridView as SelectYZContractDlg).Current as BizSelect.Contract.ContractInfo;
                    if (entity != null)
                    {
                        // Another instance found by the chosen contract id supplies the unit and
                        // the cumulative values copied below. It is dereferenced directly, so the
                        // lookup must return an object, and ContractMoney must have a value, since
                        // .Value is read.
                        YZContractFinalBalanceInstanceBiz1 bizInstance = YZContractFinalBalanceInstanceBiz1.GetByContractId(entity.Id);

                        //把合同里面的参数赋给当前的数据
                        (this.BizObject as IContract).ContractId = entity.Id;
                        (this.BizObject as IContract).ContractCode = entity.Code;
                        (this.BizObject as IContract).ContractName = entity.Name;
                        (this.BizObject as IUnit).UnitId = bizInstance.UnitId;
                        (this.BizObject as IUnit).UnitName = bizInstance.UnitName;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).ContractMoney = entity.ContractMoney.Value;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).JiafangProjectValue = bizInstance.JiafangProjectValue;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).JiafangChangeValue = bizInstance.JiafangChangeValue;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).JiafangCompensationValue = bizInstance.JiafangCompensationValue;

                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).MatMoney = bizInstance.MatMoney;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).OtherMoney = bizInstance.OtherMoney;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).SelfValue = bizInstance.SelfValue;
                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).JiafangFenbaoValue = bizInstance.JiafangFenbaoValue;

                        (this.BizObject as YZContractFinalBalanceInstanceBiz1).Memo = bizInstance.Memo;
                    }
                }
            }
            else
            {
                // The glyph button does nothing until a contract has been chosen.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }

                // Opens the instance form for the stored contract id.
                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }

        #endregion

        /// <summary>
        /// If the sender's parent is already a FloatContainerForm, the memo is already floating and
        /// is not floated again; otherwise it is shown in one with its section title.
        /// </summary>
        private void Memo_DealMeasure_DoubleClick(object sender, EventArgs e)
        {
            if (!((sender as Control).Parent.GetType() == typeof(FloatContainerForm)))
                FloatContainerForm.ShowForm(sender as Control, this, "合同执行及结算说明");
        }

        /// <summary>
        /// Applies the same parent check as the handler above, with the title 备注.
        /// </summary>
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            if (!((sender as Control).Parent.GetType() == typeof(FloatContainerForm)))
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; base.Dispose runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Creates the controls, places them on the two tab pages, and binds each editor to a
        /// property by name through bindingSource1. A renamed business property must be renamed in
        /// the binding string too. Disabled editors only display values. Every BeginInit and
        /// SuspendLayout near the top is matched by an EndInit or ResumeLayout at the end, and that
        /// pairing has to stay intact when controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YZContractFinalBalanceCtrl_JY));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.gb_Report = new System.Windows.Forms.GroupBox();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ThisMonthvalue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangCompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiafangFenbaoValue = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SelfValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiaFangShouldPayValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_DealMeasure = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            this.gb_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_DealMeasure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.YZContractFinalBalanceInstanceBiz1);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(425, 450);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(649, 447);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 75;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(594, 450);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 74;
            this.labelControl25.Text = "编制日期";
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(467, 447);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 73;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(485, 747);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 96;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(807, 547);
            this.xtraTabControl1.TabIndex = 97;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl57);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl56);
            this.xtraTabPage1.Controls.Add(this.Date_ReportDate);
            this.xtraTabPage1.Controls.Add(this.textEdit10);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.Edit_ReportUser);
            this.xtraTabPage1.Controls.Add(this.labelControl55);
            this.xtraTabPage1.Controls.Add(this.groupBox3);
            this.xtraTabPage1.Controls.Add(this.gb_Report);
            this.xtraTabPage1.Controls.Add(this.dateEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.Edit_PrjName);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.Edit_ContractCode);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.Edit_UnitName);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(805, 525);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PriceType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(354, 33);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "清单",
            "定额"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(174, 21);
            this.comboBoxEdit1.TabIndex = 111;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(295, 37);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 110;
            this.labelControl57.Text = "计价方式";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(260, 37);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(12, 14);
            this.labelControl56.TabIndex = 109;
            this.labelControl56.Text = "元";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractMoney", true));
            this.textEdit10.Enabled = false;
            this.textEdit10.Location = new System.Drawing.Point(102, 33);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(154, 21);
            this.textEdit10.TabIndex = 108;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(42, 36);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 107;
            this.labelControl55.Text = "合同价款";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Controls.Add(this.labelControl21);
            this.groupBox3.Controls.Add(this.labelControl24);
            this.groupBox3.Controls.Add(this.labelControl26);
            this.groupBox3.Controls.Add(this.labelControl27);
            this.groupBox3.Controls.Add(this.labelControl28);
            this.groupBox3.Controls.Add(this.textEdit1);
            this.groupBox3.Controls.Add(this.labelControl29);
            this.groupBox3.Controls.Add(this.textEdit2);
            this.groupBox3.Controls.Add(this.textEdit3);
            this.groupBox3.Controls.Add(this.textEdit4);
            this.groupBox3.Controls.Add(this.labelControl30);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.labelControl51);
            this.groupBox3.Controls.Add(this.labelControl52);
            this.groupBox3.Controls.Add(this.textEdit8);
            this.groupBox3.Controls.Add(this.labelControl53);
            this.groupBox3.Controls.Add(this.textEdit9);
            this.groupBox3.Controls.Add(this.labelControl54);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox3.Location = new System.Drawing.Point(3, 285);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(793, 137);
            this.groupBox3.TabIndex = 106;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "甲方确认竣工产值";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(734, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 102;
            this.labelControl10.Text = "元";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(499, 105);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(12, 14);
            this.labelControl21.TabIndex = 101;
            this.labelControl21.Text = "元";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(273, 50);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(12, 14);
            this.labelControl24.TabIndex = 100;
            this.labelControl24.Text = "元";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(273, 77);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(12, 14);
            this.labelControl26.TabIndex = 99;
            this.labelControl26.Text = "元";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(273, 110);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(12, 14);
            this.labelControl27.TabIndex = 98;
            this.labelControl27.Text = "元";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(273, 23);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(12, 14);
            this.labelControl28.TabIndex = 97;
            this.labelControl28.Text = "元";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangCompensationValue1", true));
            this.textEdit1.Location = new System.Drawing.Point(93, 74);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(174, 21);
            this.textEdit1.TabIndex = 89;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(39, 77);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 88;
            this.labelControl29.Text = "索赔产值";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangChangeValue1", true));
            this.textEdit2.Location = new System.Drawing.Point(93, 47);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(174, 21);
            this.textEdit2.TabIndex = 87;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangFenbaoValue1", true));
            this.textEdit3.Location = new System.Drawing.Point(393, 102);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Size = new System.Drawing.Size(105, 21);
            this.textEdit3.TabIndex = 91;
            // 
            // textEdit4
            // 
            this.textEdit4.AllowDrop = true;
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SelfValue1", true));
            this.textEdit4.Location = new System.Drawing.Point(624, 102);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Size = new System.Drawing.Size(109, 21);
            this.textEdit4.TabIndex = 93;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(303, 105);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(84, 14);
            this.labelControl30.TabIndex = 90;
            this.labelControl30.Text = "其中：甲指产值";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelControl31);
            this.groupBox4.Controls.Add(this.labelControl46);
            this.groupBox4.Controls.Add(this.labelControl47);
            this.groupBox4.Controls.Add(this.textEdit5);
            this.groupBox4.Controls.Add(this.labelControl48);
            this.groupBox4.Controls.Add(this.textEdit6);
            this.groupBox4.Controls.Add(this.labelControl49);
            this.groupBox4.Controls.Add(this.textEdit7);
            this.groupBox4.Controls.Add(this.labelControl50);
            this.groupBox4.Location = new System.Drawing.Point(294, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(484, 82);
            this.groupBox4.TabIndex = 94;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "扣款项目";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(205, 54);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(12, 14);
            this.labelControl31.TabIndex = 82;
            this.labelControl31.Text = "元";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(456, 23);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(12, 14);
            this.labelControl46.TabIndex = 81;
            this.labelControl46.Text = "元";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(205, 23);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(12, 14);
            this.labelControl47.TabIndex = 80;
            this.labelControl47.Text = "元";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney1", true));
            this.textEdit5.Location = new System.Drawing.Point(341, 20);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Size = new System.Drawing.Size(109, 21);
            this.textEdit5.TabIndex = 41;
            this.textEdit5.ToolTip = "奖录入负数，罚录入正数";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(234, 23);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(101, 14);
            this.labelControl48.TabIndex = 40;
            this.labelControl48.Text = "其它扣款（奖/罚）";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMoney1", true));
            this.textEdit6.Location = new System.Drawing.Point(99, 20);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Size = new System.Drawing.Size(105, 21);
            this.textEdit6.TabIndex = 39;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(21, 23);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(72, 14);
            this.labelControl49.TabIndex = 38;
            this.labelControl49.Text = "扣超领材料款";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SubMoney1", true));
            this.textEdit7.Location = new System.Drawing.Point(99, 51);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Size = new System.Drawing.Size(105, 21);
            this.textEdit7.TabIndex = 37;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(45, 54);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(48, 14);
            this.labelControl50.TabIndex = 36;
            this.labelControl50.Text = "扣款合计";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(559, 105);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(48, 14);
            this.labelControl51.TabIndex = 92;
            this.labelControl51.Text = "自施产值";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(39, 50);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(48, 14);
            this.labelControl52.TabIndex = 86;
            this.labelControl52.Text = "变更产值";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangProjectValue1", true));
            this.textEdit8.Location = new System.Drawing.Point(93, 20);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit8.Size = new System.Drawing.Size(174, 21);
            this.textEdit8.TabIndex = 85;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(39, 23);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(48, 14);
            this.labelControl53.TabIndex = 84;
            this.labelControl53.Text = "合同产值";
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue1", true));
            this.textEdit9.Enabled = false;
            this.textEdit9.Location = new System.Drawing.Point(93, 106);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Size = new System.Drawing.Size(174, 21);
            this.textEdit9.TabIndex = 95;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl54.Appearance.Options.UseFont = true;
            this.labelControl54.Location = new System.Drawing.Point(15, 109);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(78, 14);
            this.labelControl54.TabIndex = 96;
            this.labelControl54.Text = "合计完成产值";
            // 
            // gb_Report
            // 
            this.gb_Report.Controls.Add(this.labelControl36);
            this.gb_Report.Controls.Add(this.labelControl35);
            this.gb_Report.Controls.Add(this.labelControl34);
            this.gb_Report.Controls.Add(this.labelControl33);
            this.gb_Report.Controls.Add(this.Edit_ThisMonthvalue);
            this.gb_Report.Controls.Add(this.labelControl13);
            this.gb_Report.Controls.Add(this.Edit_CompensationValue);
            this.gb_Report.Controls.Add(this.labelControl12);
            this.gb_Report.Controls.Add(this.Edit_ChangeValue);
            this.gb_Report.Controls.Add(this.labelControl9);
            this.gb_Report.Controls.Add(this.Edit_ProjectValue);
            this.gb_Report.Controls.Add(this.labelControl8);
            this.gb_Report.ForeColor = System.Drawing.SystemColors.Highlight;
            this.gb_Report.Location = new System.Drawing.Point(3, 57);
            this.gb_Report.Name = "gb_Report";
            this.gb_Report.Size = new System.Drawing.Size(793, 79);
            this.gb_Report.TabIndex = 105;
            this.gb_Report.TabStop = false;
            this.gb_Report.Text = "报送甲方竣工结算产值";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(779, 23);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(12, 14);
            this.labelControl36.TabIndex = 47;
            this.labelControl36.Text = "元";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(524, 23);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(12, 14);
            this.labelControl35.TabIndex = 46;
            this.labelControl35.Text = "元";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(272, 50);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(12, 14);
            this.labelControl34.TabIndex = 45;
            this.labelControl34.Text = "元";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(272, 23);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(12, 14);
            this.labelControl33.TabIndex = 44;
            this.labelControl33.Text = "元";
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
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(16, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(78, 14);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "合计完成产值";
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
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(596, 33);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(200, 21);
            this.dateEdit1.TabIndex = 104;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(542, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 103;
            this.labelControl3.Text = "结算日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(290, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(102, 6);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Size = new System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 98;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(540, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "建设单位";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(38, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 96;
            this.labelControl1.Text = "项目名称*";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(354, 6);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            serializableAppearanceObject1.Options.UseImage = true;
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "查看原始合同")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 101;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl45);
            this.groupBox1.Controls.Add(this.labelControl44);
            this.groupBox1.Controls.Add(this.labelControl40);
            this.groupBox1.Controls.Add(this.labelControl39);
            this.groupBox1.Controls.Add(this.labelControl38);
            this.groupBox1.Controls.Add(this.labelControl37);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.Edit_JiafangFenbaoValue);
            this.groupBox1.Controls.Add(this.Edit_SelfValue);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.Edit_JiaFangShouldPayValue);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox1.Location = new System.Drawing.Point(3, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 137);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "甲方确认过程累计施工产值";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(732, 105);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(12, 14);
            this.labelControl45.TabIndex = 83;
            this.labelControl45.Text = "元";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(497, 105);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(12, 14);
            this.labelControl44.TabIndex = 82;
            this.labelControl44.Text = "元";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(271, 50);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(12, 14);
            this.labelControl40.TabIndex = 81;
            this.labelControl40.Text = "元";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(271, 77);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(12, 14);
            this.labelControl39.TabIndex = 80;
            this.labelControl39.Text = "元";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(271, 110);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(12, 14);
            this.labelControl38.TabIndex = 79;
            this.labelControl38.Text = "元";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(271, 23);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(12, 14);
            this.labelControl37.TabIndex = 78;
            this.labelControl37.Text = "元";
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Enabled = false;
            this.Edit_JiafangCompensationValue.Location = new System.Drawing.Point(91, 74);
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
            this.labelControl16.Location = new System.Drawing.Point(37, 77);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔产值";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Enabled = false;
            this.Edit_JiafangChangeValue.Location = new System.Drawing.Point(91, 47);
            this.Edit_JiafangChangeValue.Name = "Edit_JiafangChangeValue";
            this.Edit_JiafangChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangChangeValue.TabIndex = 33;
            // 
            // Edit_JiafangFenbaoValue
            // 
            this.Edit_JiafangFenbaoValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangFenbaoValue", true));
            this.Edit_JiafangFenbaoValue.Enabled = false;
            this.Edit_JiafangFenbaoValue.Location = new System.Drawing.Point(391, 102);
            this.Edit_JiafangFenbaoValue.Name = "Edit_JiafangFenbaoValue";
            this.Edit_JiafangFenbaoValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangFenbaoValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangFenbaoValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Size = new System.Drawing.Size(105, 21);
            this.Edit_JiafangFenbaoValue.TabIndex = 48;
            // 
            // Edit_SelfValue
            // 
            this.Edit_SelfValue.AllowDrop = true;
            this.Edit_SelfValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SelfValue", true));
            this.Edit_SelfValue.Enabled = false;
            this.Edit_SelfValue.Location = new System.Drawing.Point(622, 102);
            this.Edit_SelfValue.Name = "Edit_SelfValue";
            this.Edit_SelfValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SelfValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SelfValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Size = new System.Drawing.Size(109, 21);
            this.Edit_SelfValue.TabIndex = 50;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(301, 105);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(84, 14);
            this.labelControl19.TabIndex = 47;
            this.labelControl19.Text = "其中：甲指产值";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl43);
            this.groupBox2.Controls.Add(this.labelControl42);
            this.groupBox2.Controls.Add(this.labelControl41);
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_MatMoney);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.Edit_SubMoney);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new System.Drawing.Point(292, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 82);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扣款项目";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(205, 54);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(12, 14);
            this.labelControl43.TabIndex = 82;
            this.labelControl43.Text = "元";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(456, 23);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(12, 14);
            this.labelControl42.TabIndex = 81;
            this.labelControl42.Text = "元";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(205, 23);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(12, 14);
            this.labelControl41.TabIndex = 80;
            this.labelControl41.Text = "元";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Enabled = false;
            this.Edit_OtherMoney.Location = new System.Drawing.Point(341, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(109, 21);
            this.Edit_OtherMoney.TabIndex = 41;
            this.Edit_OtherMoney.ToolTip = "奖录入负数，罚录入正数";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(234, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(101, 14);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "其它扣款（奖/罚）";
            // 
            // Edit_MatMoney
            // 
            this.Edit_MatMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMoney", true));
            this.Edit_MatMoney.Enabled = false;
            this.Edit_MatMoney.Location = new System.Drawing.Point(99, 20);
            this.Edit_MatMoney.Name = "Edit_MatMoney";
            this.Edit_MatMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_MatMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_MatMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Size = new System.Drawing.Size(105, 21);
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
            this.Edit_SubMoney.Size = new System.Drawing.Size(105, 21);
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
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(557, 105);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 49;
            this.labelControl20.Text = "自施产值";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(37, 50);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "变更产值";
            // 
            // Edit_JiafangProjectValue
            // 
            this.Edit_JiafangProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangProjectValue", true));
            this.Edit_JiafangProjectValue.Enabled = false;
            this.Edit_JiafangProjectValue.Location = new System.Drawing.Point(91, 20);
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
            this.labelControl14.Location = new System.Drawing.Point(37, 23);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "合同产值";
            // 
            // Edit_JiaFangShouldPayValue
            // 
            this.Edit_JiaFangShouldPayValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.Edit_JiaFangShouldPayValue.Enabled = false;
            this.Edit_JiaFangShouldPayValue.Location = new System.Drawing.Point(91, 106);
            this.Edit_JiaFangShouldPayValue.Name = "Edit_JiaFangShouldPayValue";
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiaFangShouldPayValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiaFangShouldPayValue.TabIndex = 71;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(13, 109);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(78, 14);
            this.labelControl17.TabIndex = 77;
            this.labelControl17.Text = "合计完成产值";
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(594, 6);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(200, 21);
            this.Edit_UnitName.TabIndex = 100;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl32);
            this.xtraTabPage2.Controls.Add(this.memoEdit2);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.memoEdit1);
            this.xtraTabPage2.Controls.Add(this.Memo_Memo);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.Memo_DealMeasure);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(805, 525);
            this.xtraTabPage2.Text = "说明信息";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl32.Location = new System.Drawing.Point(14, 77);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(68, 28);
            this.labelControl32.TabIndex = 97;
            this.labelControl32.Text = "项目竣工结算产值说明";
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BalanceMemo", true));
            this.memoEdit2.Location = new System.Drawing.Point(89, 63);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.MaxLength = 500;
            this.memoEdit2.Size = new System.Drawing.Size(700, 53);
            this.memoEdit2.TabIndex = 98;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(3, 25);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 14);
            this.labelControl7.TabIndex = 95;
            this.labelControl7.Text = "施工内容说明";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ContentMemo", true));
            this.memoEdit1.Location = new System.Drawing.Point(89, 3);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 500;
            this.memoEdit1.Size = new System.Drawing.Size(700, 53);
            this.memoEdit1.TabIndex = 96;
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(89, 196);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(700, 58);
            this.Memo_Memo.TabIndex = 93;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(58, 217);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 92;
            this.labelControl11.Text = "备注";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(10, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 28);
            this.labelControl4.TabIndex = 91;
            this.labelControl4.Text = "甲方不确认产值原因说明";
            // 
            // Memo_DealMeasure
            // 
            this.Memo_DealMeasure.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NoConfirmMemo", true));
            this.Memo_DealMeasure.Location = new System.Drawing.Point(89, 124);
            this.Memo_DealMeasure.Name = "Memo_DealMeasure";
            this.Memo_DealMeasure.Properties.MaxLength = 500;
            this.Memo_DealMeasure.Size = new System.Drawing.Size(700, 61);
            this.Memo_DealMeasure.TabIndex = 94;
            // 
            // YZContractFinalBalanceCtrl_JY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.label1);
            this.Name = "YZContractFinalBalanceCtrl_JY";
            this.Size = new System.Drawing.Size(807, 547);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            this.gb_Report.ResumeLayout(false);
            this.gb_Report.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_DealMeasure.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
