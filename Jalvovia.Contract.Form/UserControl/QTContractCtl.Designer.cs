namespace Jalvovia.Contract.Form.UserControl
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.Dlg;
    using DevExpress.XtraEditors;

    [ToolboxItem(false)]
    public class QTContractCtl : BaseDetailModifyCtrl
    {
        private LabelControl labelControl28;
        private MemoEdit Edit_Memo;
        private LabelControl labelControl4;
        private LabelControl labelControl9;
        private ButtonEdit Edit_YiFangName;
        private LabelControl labelControl2;
        private DateEdit Date_BizDate;
        private DictionaryEdit Edit_BalanceStyle;
        private TextEdit Edit_Code;
        private DateEdit Date_PlanBeginDate;
        private TextEdit Edit_ConName;
        private DateEdit Date_PlanEndDate;
        private LabelControl labelControl3;
        private DictionaryEdit Edit_PayStyle;
        private LabelControl labelControl7;
        private LabelControl labelControl21;
        private DictionaryEdit Edit_ContractType;
        private LabelControl labelControl20;
        private TextEdit Edit_Money;
        private LabelControl labelControl18;
        private LabelControl labelControl1;
        private LabelControl labelControl8;
        private LabelControl labelControl17;
        private TextEdit Edit_PreMoney;
        private LabelControl labelControl14;
        private LabelControl labelControl11;
        private LabelControl labelControl16;
        private LabelControl labelControl13;
        private TextEdit Edit_YiFangTel;
        private TextEdit Edit_JiaFangName;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public QTContractCtl()
        {
            InitializeComponent();
            this.Edit_Money.CustomDisplayText += new  DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler( Edit_CustomDisplayText);
            this.Edit_PreMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(Edit_CustomDisplayText);
        }
         /// <summary>
        /// 小写钱转中文大写钱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void  Edit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (null != e.Value)
            {
                e.DisplayText =  HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
        }
        #region 事件处理方法
        /// <summary>
        /// 乙方名称处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_YiFangName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                     if (((BaseModifyForm)this.ParentForm).Context != null)
                    Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetFenBaoInfo(((BaseModifyForm)this.ParentForm).Context, (Control)sender, (Core.Interface.IJiaFangYiFang)this.BizObject);
                  break;
                case 1:
                     if (((BaseModifyForm)this.ParentForm).Context != null)
                        Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetSupplierInfo(((BaseModifyForm)this.ParentForm).Context, (Control)sender, (Core.Interface.IJiaFangYiFang)this.BizObject);
                  break;
            }
        }


        private void Date_PlanBeginDate_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void Date_PlanEndDate_EditValueChanged(object sender, System.EventArgs e)
        {
        }
        private void Edit_Memo_DoubleClick(object sender, System.EventArgs e)
        {
                if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                    FloatContainerForm.ShowForm((Control)sender, this, "备注");
        }
        #endregion
      
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangTel = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiaFangName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.QTContractInfoBiz);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(40, 196);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 14);
            this.labelControl28.TabIndex = 150;
            this.labelControl28.Text = "备注";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(79, 194);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(559, 88);
            this.Edit_Memo.TabIndex = 134;
            this.Edit_Memo.DoubleClick += new System.EventHandler(this.Edit_Memo_DoubleClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 149;
            this.labelControl4.Text = "合同类型*";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(454, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 148;
            this.labelControl9.Text = "预付款";
            // 
            // Edit_YiFangName
            // 
            this.Edit_YiFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFangName.Location = new System.Drawing.Point(293, 78);
            this.Edit_YiFangName.Name = "Edit_YiFangName";
            this.Edit_YiFangName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "分", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择分包商"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "供", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择供应商")});
            this.Edit_YiFangName.Properties.ReadOnly = true;
            this.Edit_YiFangName.Size = new System.Drawing.Size(144, 21);
            this.Edit_YiFangName.TabIndex = 127;
            this.Edit_YiFangName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_YiFangName_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 135;
            this.labelControl2.Text = "合同编码*";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new System.DateTime(2008, 11, 20, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(508, 117);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(130, 21);
            this.Date_BizDate.TabIndex = 131;
            // 
            // Edit_BalanceStyle
            // 
            this.Edit_BalanceStyle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(293, 153);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_BalanceStyle.TabIndex = 133;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(79, 10);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 21);
            this.Edit_Code.TabIndex = 121;
            // 
            // Date_PlanBeginDate
            // 
            this.Date_PlanBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(79, 117);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanBeginDate.TabIndex = 129;
            this.Date_PlanBeginDate.EditValueChanged += new System.EventHandler(this.Date_PlanBeginDate_EditValueChanged);
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(293, 10);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Size = new System.Drawing.Size(345, 21);
            this.Edit_ConName.TabIndex = 122;
            // 
            // Date_PlanEndDate
            // 
            this.Date_PlanEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(293, 117);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanEndDate.TabIndex = 130;
            this.Date_PlanEndDate.EditValueChanged += new System.EventHandler(this.Date_PlanEndDate_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(232, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 136;
            this.labelControl3.Text = "合同名称*";
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(79, 153);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_PayStyle.TabIndex = 132;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(232, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 137;
            this.labelControl7.Text = "合同价款*";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(232, 122);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 147;
            this.labelControl21.Text = "结束日期";
            // 
            // Edit_ContractType
            // 
            this.Edit_ContractType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(79, 45);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 21);
            this.Edit_ContractType.TabIndex = 123;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(18, 122);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 146;
            this.labelControl20.Text = "开始日期";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(293, 45);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(130, 21);
            this.Edit_Money.TabIndex = 124;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(232, 156);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 145;
            this.labelControl18.Text = "结算方式";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(639, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 139;
            this.labelControl1.Text = "元";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(425, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 138;
            this.labelControl8.Text = "元";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 156);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 144;
            this.labelControl17.Text = "支付方式";
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(508, 45);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 21);
            this.Edit_PreMoney.TabIndex = 125;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(448, 120);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 143;
            this.labelControl14.Text = "签约日期*";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 81);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 140;
            this.labelControl11.Text = "甲方名称";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(232, 82);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 142;
            this.labelControl16.Text = "乙方名称";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(454, 82);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 141;
            this.labelControl13.Text = "联系电话";
            // 
            // Edit_YiFangTel
            // 
            this.Edit_YiFangTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangTel", true));
            this.Edit_YiFangTel.Location = new System.Drawing.Point(508, 79);
            this.Edit_YiFangTel.Name = "Edit_YiFangTel";
            this.Edit_YiFangTel.Size = new System.Drawing.Size(130, 21);
            this.Edit_YiFangTel.TabIndex = 128;
            // 
            // Edit_JiaFangName
            // 
            this.Edit_JiaFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_JiaFangName.Location = new System.Drawing.Point(79, 78);
            this.Edit_JiaFangName.Name = "Edit_JiaFangName";
            this.Edit_JiaFangName.Size = new System.Drawing.Size(130, 21);
            this.Edit_JiaFangName.TabIndex = 126;

            // 
            // QTContractCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Edit_YiFangName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.Edit_BalanceStyle);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.Date_PlanBeginDate);
            this.Controls.Add(this.Edit_ConName);
            this.Controls.Add(this.Date_PlanEndDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_PayStyle);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.Edit_ContractType);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Edit_PreMoney);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.Edit_YiFangTel);
            this.Controls.Add(this.Edit_JiaFangName);
            this.Name = "QTContractCtl";
            this.Size = new System.Drawing.Size(680, 301);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion	
    }
}
