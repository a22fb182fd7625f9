namespace Jalvovia.FoundationForm
{
    partial class PrjDetailInfoCtl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.RGState = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjQuantity = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjDescribe = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Area = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjScope = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YZName = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_BidsType = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_ConstructType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_BuildPurpose = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Date_PlanBegin = new DevExpress.XtraEditors.DateEdit();
            this.Date_RealEnd = new DevExpress.XtraEditors.DateEdit();
            this.Eit = new DevExpress.XtraEditors.LabelControl();
            this.Date_PlanEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractMoney = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Address = new DevExpress.XtraEditors.TextEdit();
            this.Edit_QTName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JLName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjManager = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjTele = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YZTele = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YZContact = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BuildingArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Quality = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Date_RealBegin = new DevExpress.XtraEditors.DateEdit();
            this.Edit_Domain = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CBStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_SettlementMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PlanDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_RealDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Province = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.Date_Settlement = new DevExpress.XtraEditors.DateEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YZAddress = new DevExpress.XtraEditors.TextEdit();
            this.Edit_YZFax = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JFContact = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JFAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JFFax = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JFTele = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JFName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JLAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JLFax = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JLTele = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JLContact = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJAddress = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SJFax2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJTele2 = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SJFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJTele = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SJContact2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SJName2 = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SJContact = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QTAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QTFax = new DevExpress.XtraEditors.TextEdit();
            this.Edit_QTTele = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QTContact = new DevExpress.XtraEditors.TextEdit();
            this.Edit_PrjStateTime = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.panelPrjState = new System.Windows.Forms.Panel();
            this.btnPrjState = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MajorType = new Jalvovia.Dlg.DictionaryEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjDescribe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BidsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildPurpose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildingArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Domain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CBStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SettlementMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PlanDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RealDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Settlement.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Settlement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZFax.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFName.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLContact.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJFax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJTele2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJContact2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJContact.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjStateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.panelPrjState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrjState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorType.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.FoundationBiz.PrjBaseInfoBiz);
            // 
            // RGState
            // 
            this.RGState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PrjState", true));
            this.RGState.Location = new System.Drawing.Point(-1, 0);
            this.RGState.Name = "RGState";
            this.RGState.Properties.EnableFocusRect = true;
            this.RGState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "立项"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "施工"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "交工"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "竣工"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "缓建"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "停建"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "终止")});
            this.RGState.Size = new System.Drawing.Size(621, 28);
            this.RGState.TabIndex = 38;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(16, 268);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 14);
            this.labelControl27.TabIndex = 105;
            this.labelControl27.Text = "工程概况及";
            // 
            // Edit_PrjQuantity
            // 
            this.Edit_PrjQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjQuatity", true));
            this.Edit_PrjQuantity.Location = new System.Drawing.Point(439, 254);
            this.Edit_PrjQuantity.Name = "Edit_PrjQuantity";
            this.Edit_PrjQuantity.Size = new System.Drawing.Size(270, 67);
            this.Edit_PrjQuantity.TabIndex = 37;
            this.Edit_PrjQuantity.DoubleClick += new System.EventHandler(this.Edit_PrjQuantity_DoubleClick);
            // 
            // Edit_PrjDescribe
            // 
            this.Edit_PrjDescribe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjDescribe", true));
            this.Edit_PrjDescribe.Location = new System.Drawing.Point(88, 255);
            this.Edit_PrjDescribe.Name = "Edit_PrjDescribe";
            this.Edit_PrjDescribe.Size = new System.Drawing.Size(270, 66);
            this.Edit_PrjDescribe.TabIndex = 36;
            this.Edit_PrjDescribe.DoubleClick += new System.EventHandler(this.Edit_PrjDescribe_DoubleClick);
            // 
            // Edit_PrjCode
            // 
            this.Edit_PrjCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjCode", true));
            this.Edit_PrjCode.Location = new System.Drawing.Point(330, 16);
            this.Edit_PrjCode.Name = "Edit_PrjCode";
            this.Edit_PrjCode.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjCode.TabIndex = 11;
            // 
            // Edit_Area
            // 
            this.Edit_Area.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Area", true));
            this.Edit_Area.DictionaryCode = "C000001000000001032715";
            this.Edit_Area.Location = new System.Drawing.Point(88, 40);
            this.Edit_Area.Name = "Edit_Area";
            this.Edit_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Area.Size = new System.Drawing.Size(130, 21);
            this.Edit_Area.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "管理区域划分";
            // 
            // Edit_PrjScope
            // 
            this.Edit_PrjScope.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjScope", true));
            this.Edit_PrjScope.DictionaryCode = "000001000000000178098";
            this.Edit_PrjScope.Location = new System.Drawing.Point(579, 65);
            this.Edit_PrjScope.Name = "Edit_PrjScope";
            this.Edit_PrjScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjScope.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjScope.TabIndex = 18;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(516, 68);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 92;
            this.labelControl13.Text = "工程规模";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(267, 148);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 14);
            this.labelControl10.TabIndex = 88;
            this.labelControl10.Text = "专业类别*";
            // 
            // Edit_YZName
            // 
            this.Edit_YZName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.Name", true));
            this.Edit_YZName.Location = new System.Drawing.Point(89, 8);
            this.Edit_YZName.Name = "Edit_YZName";
            this.Edit_YZName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_YZName.Size = new System.Drawing.Size(132, 21);
            this.Edit_YZName.TabIndex = 39;
            this.Edit_YZName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Proprietor_ButtonClick);
            // 
            // Edit_BidsType
            // 
            this.Edit_BidsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BidsType", true));
            this.Edit_BidsType.DictionaryCode = "D000000000000036";
            this.Edit_BidsType.Location = new System.Drawing.Point(88, 91);
            this.Edit_BidsType.Name = "Edit_BidsType";
            this.Edit_BidsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BidsType.Size = new System.Drawing.Size(130, 21);
            this.Edit_BidsType.TabIndex = 19;
            // 
            // Edit_ConstructType
            // 
            this.Edit_ConstructType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ConstructType", true));
            this.Edit_ConstructType.DictionaryCode = "b14707ea-2cd2-4674-92ec-7eb452b7fa46";
            this.Edit_ConstructType.Location = new System.Drawing.Point(88, 145);
            this.Edit_ConstructType.Name = "Edit_ConstructType";
            this.Edit_ConstructType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ConstructType.Size = new System.Drawing.Size(130, 21);
            this.Edit_ConstructType.TabIndex = 25;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(31, 94);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 86;
            this.labelControl12.Text = "招标方式";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(31, 148);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 87;
            this.labelControl9.Text = "结构类型";
            // 
            // Edit_BuildPurpose
            // 
            this.Edit_BuildPurpose.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjPurpose", true));
            this.Edit_BuildPurpose.DictionaryCode = "000001000000000178086";
            this.Edit_BuildPurpose.Location = new System.Drawing.Point(579, 146);
            this.Edit_BuildPurpose.Name = "Edit_BuildPurpose";
            this.Edit_BuildPurpose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BuildPurpose.Size = new System.Drawing.Size(130, 21);
            this.Edit_BuildPurpose.TabIndex = 27;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(516, 150);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 90;
            this.labelControl18.Text = "建设用途";
            // 
            // Date_PlanBegin
            // 
            this.Date_PlanBegin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PlanBeginDate", true));
            this.Date_PlanBegin.EditValue = null;
            this.Date_PlanBegin.Location = new System.Drawing.Point(88, 202);
            this.Date_PlanBegin.Name = "Date_PlanBegin";
            this.Date_PlanBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBegin.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanBegin.TabIndex = 30;
            this.Date_PlanBegin.EditValueChanged += new System.EventHandler(this.Date_PlanDate_EditValueChanged);
            // 
            // Date_RealEnd
            // 
            this.Date_RealEnd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RealEndDate", true));
            this.Date_RealEnd.EditValue = null;
            this.Date_RealEnd.Location = new System.Drawing.Point(330, 228);
            this.Date_RealEnd.Name = "Date_RealEnd";
            this.Date_RealEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_RealEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_RealEnd.Size = new System.Drawing.Size(130, 21);
            this.Date_RealEnd.TabIndex = 34;
            this.Date_RealEnd.EditValueChanged += new System.EventHandler(this.Date_RealDate_EditValueChanged);
            // 
            // Eit
            // 
            this.Eit.Location = new System.Drawing.Point(249, 231);
            this.Eit.Name = "Eit";
            this.Eit.Size = new System.Drawing.Size(72, 14);
            this.Eit.TabIndex = 81;
            this.Eit.Text = "实际竣工日期";
            // 
            // Date_PlanEnd
            // 
            this.Date_PlanEnd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PlanEndDate", true));
            this.Date_PlanEnd.EditValue = null;
            this.Date_PlanEnd.Location = new System.Drawing.Point(330, 202);
            this.Date_PlanEnd.Name = "Date_PlanEnd";
            this.Date_PlanEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEnd.Size = new System.Drawing.Size(130, 21);
            this.Date_PlanEnd.TabIndex = 31;
            this.Date_PlanEnd.EditValueChanged += new System.EventHandler(this.Date_PlanDate_EditValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(249, 205);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 14);
            this.labelControl21.TabIndex = 80;
            this.labelControl21.Text = "计划竣工日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 205);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 78;
            this.labelControl20.Text = "计划开工日期";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(28, 121);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 67;
            this.labelControl6.Text = "合同金额";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(245, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 14);
            this.labelControl5.TabIndex = 68;
            this.labelControl5.Text = "工程地址/邮编";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(267, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "项目编码*";
            // 
            // Edit_ContractMoney
            // 
            this.Edit_ContractMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_ContractMoney.EditValue = "";
            this.Edit_ContractMoney.Location = new System.Drawing.Point(88, 118);
            this.Edit_ContractMoney.Name = "Edit_ContractMoney";
            this.Edit_ContractMoney.Size = new System.Drawing.Size(130, 21);
            this.Edit_ContractMoney.TabIndex = 22;
            this.Edit_ContractMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_ContractMoney_CustomDisplayText);
            // 
            // Edit_Address
            // 
            this.Edit_Address.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.Edit_Address.EditValue = "";
            this.Edit_Address.Location = new System.Drawing.Point(427, 91);
            this.Edit_Address.Name = "Edit_Address";
            this.Edit_Address.Size = new System.Drawing.Size(281, 21);
            this.Edit_Address.TabIndex = 21;
            // 
            // Edit_QTName
            // 
            this.Edit_QTName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QTUnit.Name", true));
            this.Edit_QTName.Location = new System.Drawing.Point(85, 16);
            this.Edit_QTName.Name = "Edit_QTName";
            this.Edit_QTName.Size = new System.Drawing.Size(130, 21);
            this.Edit_QTName.TabIndex = 59;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(25, 18);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 59;
            this.labelControl16.Text = "顾问名称";
            // 
            // Edit_SJName
            // 
            this.Edit_SJName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit.Name", true));
            this.Edit_SJName.Location = new System.Drawing.Point(85, 15);
            this.Edit_SJName.Name = "Edit_SJName";
            this.Edit_SJName.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJName.TabIndex = 54;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(37, 333);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 57;
            this.labelControl24.Text = "项目状态";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(19, 18);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 58;
            this.labelControl22.Text = "设计公司一";
            // 
            // Edit_JLName
            // 
            this.Edit_JLName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JLUnit.Name", true));
            this.Edit_JLName.Location = new System.Drawing.Point(85, 15);
            this.Edit_JLName.Name = "Edit_JLName";
            this.Edit_JLName.Size = new System.Drawing.Size(130, 21);
            this.Edit_JLName.TabIndex = 49;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 16);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 62;
            this.labelControl17.Text = "监理公司";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(11, 11);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 64;
            this.labelControl15.Text = "建设单位名称";
            // 
            // Edit_PrjManager
            // 
            this.Edit_PrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjManager", true));
            this.Edit_PrjManager.Location = new System.Drawing.Point(88, 66);
            this.Edit_PrjManager.Name = "Edit_PrjManager";
            this.Edit_PrjManager.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjManager.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 63;
            this.labelControl4.Text = "项目经理";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PrjName", true));
            this.Edit_PrjName.Location = new System.Drawing.Point(88, 16);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjName.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "项目名称*";
            // 
            // Edit_PrjTele
            // 
            this.Edit_PrjTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjTele", true));
            this.Edit_PrjTele.EditValue = "";
            this.Edit_PrjTele.Location = new System.Drawing.Point(330, 66);
            this.Edit_PrjTele.Name = "Edit_PrjTele";
            this.Edit_PrjTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjTele.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(261, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 68;
            this.labelControl8.Text = "项目部电话";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(282, 11);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.TabIndex = 67;
            this.labelControl25.Text = "联系人";
            // 
            // Edit_YZTele
            // 
            this.Edit_YZTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.ContactPhone", true));
            this.Edit_YZTele.EditValue = "";
            this.Edit_YZTele.Location = new System.Drawing.Point(575, 8);
            this.Edit_YZTele.Name = "Edit_YZTele";
            this.Edit_YZTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_YZTele.TabIndex = 41;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(513, 11);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 67;
            this.labelControl26.Text = "联系电话";
            // 
            // Edit_YZContact
            // 
            this.Edit_YZContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.Contact", true));
            this.Edit_YZContact.Location = new System.Drawing.Point(327, 8);
            this.Edit_YZContact.Name = "Edit_YZContact";
            this.Edit_YZContact.Size = new System.Drawing.Size(130, 21);
            this.Edit_YZContact.TabIndex = 40;
            // 
            // Edit_BuildingArea
            // 
            this.Edit_BuildingArea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BuildArea", true));
            this.Edit_BuildingArea.Location = new System.Drawing.Point(88, 172);
            this.Edit_BuildingArea.Name = "Edit_BuildingArea";
            this.Edit_BuildingArea.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_BuildingArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_BuildingArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_BuildingArea.Size = new System.Drawing.Size(130, 21);
            this.Edit_BuildingArea.TabIndex = 28;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(31, 174);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 107;
            this.labelControl30.Text = "建筑面积";
            // 
            // Edit_Quality
            // 
            this.Edit_Quality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QualityAim", true));
            this.Edit_Quality.Location = new System.Drawing.Point(330, 175);
            this.Edit_Quality.Name = "Edit_Quality";
            this.Edit_Quality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Quality.Properties.ReadOnly = true;
            this.Edit_Quality.Size = new System.Drawing.Size(378, 21);
            this.Edit_Quality.TabIndex = 29;
            this.Edit_Quality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Quality_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(249, 178);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 123;
            this.labelControl7.Text = "质量安全目标";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 231);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 78;
            this.labelControl11.Text = "实际开工日期";
            // 
            // Date_RealBegin
            // 
            this.Date_RealBegin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RealBeginDate", true));
            this.Date_RealBegin.EditValue = null;
            this.Date_RealBegin.Location = new System.Drawing.Point(88, 228);
            this.Date_RealBegin.Name = "Date_RealBegin";
            this.Date_RealBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_RealBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_RealBegin.Size = new System.Drawing.Size(130, 21);
            this.Date_RealBegin.TabIndex = 33;
            this.Date_RealBegin.EditValueChanged += new System.EventHandler(this.Date_RealDate_EditValueChanged);
            // 
            // Edit_Domain
            // 
            this.Edit_Domain.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DomainType", true));
            this.Edit_Domain.DictionaryCode = "44248370-a26f-4eda-8ee9-23908d2b2450";
            this.Edit_Domain.Location = new System.Drawing.Point(330, 40);
            this.Edit_Domain.Name = "Edit_Domain";
            this.Edit_Domain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Domain.Size = new System.Drawing.Size(130, 21);
            this.Edit_Domain.TabIndex = 14;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(273, 42);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 124;
            this.labelControl28.Text = "行业类别";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(516, 20);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 124;
            this.labelControl29.Text = "项目类别";
            // 
            // Edit_PrjType
            // 
            this.Edit_PrjType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjStyle", true));
            this.Edit_PrjType.DictionaryCode = "c95e92ab-742e-4950-a744-74cc5b0bbbfa";
            this.Edit_PrjType.Location = new System.Drawing.Point(579, 18);
            this.Edit_PrjType.Name = "Edit_PrjType";
            this.Edit_PrjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjType.Size = new System.Drawing.Size(130, 21);
            this.Edit_PrjType.TabIndex = 12;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(516, 44);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 124;
            this.labelControl31.Text = "承包方式";
            // 
            // Edit_CBStyle
            // 
            this.Edit_CBStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CBStyle", true));
            this.Edit_CBStyle.DictionaryCode = "1cede931-aa6c-40fd-b2d2-8dc9905dd7a0";
            this.Edit_CBStyle.Location = new System.Drawing.Point(579, 42);
            this.Edit_CBStyle.Name = "Edit_CBStyle";
            this.Edit_CBStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_CBStyle.Size = new System.Drawing.Size(130, 21);
            this.Edit_CBStyle.TabIndex = 15;
            // 
            // Edit_SettlementMoney
            // 
            this.Edit_SettlementMoney.CausesValidation = false;
            this.Edit_SettlementMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SettlementMoney", true));
            this.Edit_SettlementMoney.EditValue = "";
            this.Edit_SettlementMoney.Location = new System.Drawing.Point(330, 118);
            this.Edit_SettlementMoney.Name = "Edit_SettlementMoney";
            this.Edit_SettlementMoney.Size = new System.Drawing.Size(130, 21);
            this.Edit_SettlementMoney.TabIndex = 23;
            this.Edit_SettlementMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_ContractMoney_CustomDisplayText);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(268, 121);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 67;
            this.labelControl32.Text = "结算金额";
            // 
            // Edit_PlanDays
            // 
            this.Edit_PlanDays.EditValue = "";
            this.Edit_PlanDays.Location = new System.Drawing.Point(579, 202);
            this.Edit_PlanDays.Name = "Edit_PlanDays";
            this.Edit_PlanDays.Properties.ReadOnly = true;
            this.Edit_PlanDays.Size = new System.Drawing.Size(130, 21);
            this.Edit_PlanDays.TabIndex = 32;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(492, 207);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(72, 14);
            this.labelControl33.TabIndex = 67;
            this.labelControl33.Text = "计划工期天数";
            // 
            // Edit_RealDays
            // 
            this.Edit_RealDays.EditValue = "";
            this.Edit_RealDays.Location = new System.Drawing.Point(579, 230);
            this.Edit_RealDays.Name = "Edit_RealDays";
            this.Edit_RealDays.Properties.ReadOnly = true;
            this.Edit_RealDays.Size = new System.Drawing.Size(130, 21);
            this.Edit_RealDays.TabIndex = 35;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(492, 233);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 14);
            this.labelControl34.TabIndex = 67;
            this.labelControl34.Text = "实际工期天数";
            // 
            // Edit_Province
            // 
            this.Edit_Province.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Province", true));
            this.Edit_Province.DictionaryCode = "43224b14-6ebe-4b9b-9645-9fa064975713";
            this.Edit_Province.Location = new System.Drawing.Point(330, 91);
            this.Edit_Province.Name = "Edit_Province";
            this.Edit_Province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Province.Size = new System.Drawing.Size(90, 21);
            this.Edit_Province.TabIndex = 20;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(516, 121);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.TabIndex = 80;
            this.labelControl35.Text = "结算日期";
            // 
            // Date_Settlement
            // 
            this.Date_Settlement.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SettlementDate", true));
            this.Date_Settlement.EditValue = null;
            this.Date_Settlement.Location = new System.Drawing.Point(579, 118);
            this.Date_Settlement.Name = "Date_Settlement";
            this.Date_Settlement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Settlement.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Settlement.Size = new System.Drawing.Size(130, 21);
            this.Date_Settlement.TabIndex = 24;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(16, 282);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 105;
            this.labelControl36.Text = "承包范围";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(388, 282);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(36, 14);
            this.labelControl37.TabIndex = 104;
            this.labelControl37.Text = "实物量";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(388, 268);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.TabIndex = 104;
            this.labelControl38.Text = "工程主要";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(758, 397);
            this.xtraTabControl1.TabIndex = 126;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textEdit3);
            this.xtraTabPage1.Controls.Add(this.textEdit2);
            this.xtraTabPage1.Controls.Add(this.textEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl62);
            this.xtraTabPage1.Controls.Add(this.labelControl61);
            this.xtraTabPage1.Controls.Add(this.labelControl60);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.Edit_YZName);
            this.xtraTabPage1.Controls.Add(this.labelControl39);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.Edit_YZAddress);
            this.xtraTabPage1.Controls.Add(this.labelControl26);
            this.xtraTabPage1.Controls.Add(this.Edit_YZFax);
            this.xtraTabPage1.Controls.Add(this.Edit_YZTele);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.Edit_YZContact);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(749, 365);
            this.xtraTabPage1.Text = "建设单位";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.DoBody", true));
            this.textEdit3.Location = new System.Drawing.Point(90, 108);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(216, 21);
            this.textEdit3.TabIndex = 73;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.UnionSignBody", true));
            this.textEdit2.Location = new System.Drawing.Point(427, 75);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(215, 21);
            this.textEdit2.TabIndex = 72;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.SignBody", true));
            this.textEdit1.Location = new System.Drawing.Point(89, 75);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(217, 21);
            this.textEdit1.TabIndex = 71;
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(11, 108);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(72, 14);
            this.labelControl62.TabIndex = 70;
            this.labelControl62.Text = "乙方实施主体";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(327, 78);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(96, 14);
            this.labelControl61.TabIndex = 69;
            this.labelControl61.Text = "乙方联合签约主体";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(11, 78);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(72, 14);
            this.labelControl60.TabIndex = 68;
            this.labelControl60.Text = "乙方签约主体";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(30, 50);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(53, 14);
            this.labelControl39.TabIndex = 67;
            this.labelControl39.Text = "地址/邮编";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(513, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 67;
            this.labelControl14.Text = "传真电话";
            // 
            // Edit_YZAddress
            // 
            this.Edit_YZAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.Address", true));
            this.Edit_YZAddress.EditValue = "";
            this.Edit_YZAddress.Location = new System.Drawing.Point(89, 47);
            this.Edit_YZAddress.Name = "Edit_YZAddress";
            this.Edit_YZAddress.Size = new System.Drawing.Size(368, 21);
            this.Edit_YZAddress.TabIndex = 42;
            // 
            // Edit_YZFax
            // 
            this.Edit_YZFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YZUnit.Fax", true));
            this.Edit_YZFax.EditValue = "";
            this.Edit_YZFax.Location = new System.Drawing.Point(575, 47);
            this.Edit_YZFax.Name = "Edit_YZFax";
            this.Edit_YZFax.Size = new System.Drawing.Size(130, 21);
            this.Edit_YZFax.TabIndex = 43;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl40);
            this.xtraTabPage2.Controls.Add(this.labelControl41);
            this.xtraTabPage2.Controls.Add(this.Edit_JFContact);
            this.xtraTabPage2.Controls.Add(this.Edit_JFAddress);
            this.xtraTabPage2.Controls.Add(this.labelControl42);
            this.xtraTabPage2.Controls.Add(this.Edit_JFFax);
            this.xtraTabPage2.Controls.Add(this.Edit_JFTele);
            this.xtraTabPage2.Controls.Add(this.labelControl43);
            this.xtraTabPage2.Controls.Add(this.Edit_JFName);
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(749, 365);
            this.xtraTabPage2.Text = "甲方信息";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(266, 49);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(53, 14);
            this.labelControl40.TabIndex = 104;
            this.labelControl40.Text = "地址/邮编";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(513, 49);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.TabIndex = 103;
            this.labelControl41.Text = "传真电话";
            // 
            // Edit_JFContact
            // 
            this.Edit_JFContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JFUnit.Contact", true));
            this.Edit_JFContact.EditValue = "";
            this.Edit_JFContact.Location = new System.Drawing.Point(327, 13);
            this.Edit_JFContact.Name = "Edit_JFContact";
            this.Edit_JFContact.Size = new System.Drawing.Size(130, 21);
            this.Edit_JFContact.TabIndex = 45;
            // 
            // Edit_JFAddress
            // 
            this.Edit_JFAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JFUnit.Address", true));
            this.Edit_JFAddress.EditValue = "";
            this.Edit_JFAddress.Location = new System.Drawing.Point(327, 46);
            this.Edit_JFAddress.Name = "Edit_JFAddress";
            this.Edit_JFAddress.Size = new System.Drawing.Size(130, 21);
            this.Edit_JFAddress.TabIndex = 47;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(513, 16);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 101;
            this.labelControl42.Text = "联系电话";
            // 
            // Edit_JFFax
            // 
            this.Edit_JFFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JFUnit.Fax", true));
            this.Edit_JFFax.EditValue = "";
            this.Edit_JFFax.Location = new System.Drawing.Point(575, 46);
            this.Edit_JFFax.Name = "Edit_JFFax";
            this.Edit_JFFax.Size = new System.Drawing.Size(130, 21);
            this.Edit_JFFax.TabIndex = 48;
            // 
            // Edit_JFTele
            // 
            this.Edit_JFTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JFUnit.ContactPhone", true));
            this.Edit_JFTele.EditValue = "";
            this.Edit_JFTele.Location = new System.Drawing.Point(575, 13);
            this.Edit_JFTele.Name = "Edit_JFTele";
            this.Edit_JFTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_JFTele.TabIndex = 46;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(282, 16);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 14);
            this.labelControl43.TabIndex = 102;
            this.labelControl43.Text = "联系人";
            // 
            // Edit_JFName
            // 
            this.Edit_JFName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JFUnit.Name", true));
            this.Edit_JFName.Location = new System.Drawing.Point(85, 13);
            this.Edit_JFName.Name = "Edit_JFName";
            this.Edit_JFName.Size = new System.Drawing.Size(130, 21);
            this.Edit_JFName.TabIndex = 44;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 16);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 70;
            this.labelControl19.Text = "甲方名称";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl44);
            this.xtraTabPage3.Controls.Add(this.labelControl45);
            this.xtraTabPage3.Controls.Add(this.Edit_JLAddress);
            this.xtraTabPage3.Controls.Add(this.labelControl46);
            this.xtraTabPage3.Controls.Add(this.Edit_JLFax);
            this.xtraTabPage3.Controls.Add(this.Edit_JLTele);
            this.xtraTabPage3.Controls.Add(this.labelControl47);
            this.xtraTabPage3.Controls.Add(this.Edit_JLContact);
            this.xtraTabPage3.Controls.Add(this.Edit_JLName);
            this.xtraTabPage3.Controls.Add(this.labelControl17);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(749, 365);
            this.xtraTabPage3.Text = "监理信息";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(266, 50);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(53, 14);
            this.labelControl44.TabIndex = 104;
            this.labelControl44.Text = "地址/邮编";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(513, 50);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 103;
            this.labelControl45.Text = "传真电话";
            // 
            // Edit_JLAddress
            // 
            this.Edit_JLAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JLUnit.Address", true));
            this.Edit_JLAddress.EditValue = "";
            this.Edit_JLAddress.Location = new System.Drawing.Point(327, 47);
            this.Edit_JLAddress.Name = "Edit_JLAddress";
            this.Edit_JLAddress.Size = new System.Drawing.Size(130, 21);
            this.Edit_JLAddress.TabIndex = 52;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(513, 18);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(48, 14);
            this.labelControl46.TabIndex = 101;
            this.labelControl46.Text = "联系电话";
            // 
            // Edit_JLFax
            // 
            this.Edit_JLFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JLUnit.Fax", true));
            this.Edit_JLFax.EditValue = "";
            this.Edit_JLFax.Location = new System.Drawing.Point(575, 47);
            this.Edit_JLFax.Name = "Edit_JLFax";
            this.Edit_JLFax.Size = new System.Drawing.Size(130, 21);
            this.Edit_JLFax.TabIndex = 53;
            // 
            // Edit_JLTele
            // 
            this.Edit_JLTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JLUnit.ContactPhone", true));
            this.Edit_JLTele.EditValue = "";
            this.Edit_JLTele.Location = new System.Drawing.Point(575, 15);
            this.Edit_JLTele.Name = "Edit_JLTele";
            this.Edit_JLTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_JLTele.TabIndex = 51;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(282, 18);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(36, 14);
            this.labelControl47.TabIndex = 102;
            this.labelControl47.Text = "联系人";
            // 
            // Edit_JLContact
            // 
            this.Edit_JLContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JLUnit.Contact", true));
            this.Edit_JLContact.Location = new System.Drawing.Point(327, 15);
            this.Edit_JLContact.Name = "Edit_JLContact";
            this.Edit_JLContact.Size = new System.Drawing.Size(130, 21);
            this.Edit_JLContact.TabIndex = 50;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.labelControl59);
            this.xtraTabPage4.Controls.Add(this.labelControl58);
            this.xtraTabPage4.Controls.Add(this.labelControl23);
            this.xtraTabPage4.Controls.Add(this.Edit_SJAddress2);
            this.xtraTabPage4.Controls.Add(this.labelControl48);
            this.xtraTabPage4.Controls.Add(this.labelControl57);
            this.xtraTabPage4.Controls.Add(this.Edit_SJAddress);
            this.xtraTabPage4.Controls.Add(this.Edit_SJFax2);
            this.xtraTabPage4.Controls.Add(this.labelControl49);
            this.xtraTabPage4.Controls.Add(this.Edit_SJTele2);
            this.xtraTabPage4.Controls.Add(this.Edit_SJFax);
            this.xtraTabPage4.Controls.Add(this.labelControl56);
            this.xtraTabPage4.Controls.Add(this.Edit_SJTele);
            this.xtraTabPage4.Controls.Add(this.Edit_SJContact2);
            this.xtraTabPage4.Controls.Add(this.labelControl50);
            this.xtraTabPage4.Controls.Add(this.Edit_SJName2);
            this.xtraTabPage4.Controls.Add(this.Edit_SJContact);
            this.xtraTabPage4.Controls.Add(this.labelControl55);
            this.xtraTabPage4.Controls.Add(this.Edit_SJName);
            this.xtraTabPage4.Controls.Add(this.labelControl22);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(749, 365);
            this.xtraTabPage4.Text = "设计单位信息";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(266, 134);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(53, 14);
            this.labelControl59.TabIndex = 112;
            this.labelControl59.Text = "地址/邮编";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(513, 134);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(48, 14);
            this.labelControl58.TabIndex = 111;
            this.labelControl58.Text = "传真电话";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(266, 50);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(53, 14);
            this.labelControl23.TabIndex = 112;
            this.labelControl23.Text = "地址/邮编";
            // 
            // Edit_SJAddress2
            // 
            this.Edit_SJAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit2.Address", true));
            this.Edit_SJAddress2.EditValue = "";
            this.Edit_SJAddress2.Location = new System.Drawing.Point(327, 131);
            this.Edit_SJAddress2.Name = "Edit_SJAddress2";
            this.Edit_SJAddress2.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJAddress2.TabIndex = 57;
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(513, 50);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(48, 14);
            this.labelControl48.TabIndex = 111;
            this.labelControl48.Text = "传真电话";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(513, 102);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 109;
            this.labelControl57.Text = "联系电话";
            // 
            // Edit_SJAddress
            // 
            this.Edit_SJAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit.Address", true));
            this.Edit_SJAddress.EditValue = "";
            this.Edit_SJAddress.Location = new System.Drawing.Point(327, 47);
            this.Edit_SJAddress.Name = "Edit_SJAddress";
            this.Edit_SJAddress.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJAddress.TabIndex = 57;
            // 
            // Edit_SJFax2
            // 
            this.Edit_SJFax2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit2.Fax", true));
            this.Edit_SJFax2.EditValue = "";
            this.Edit_SJFax2.Location = new System.Drawing.Point(575, 131);
            this.Edit_SJFax2.Name = "Edit_SJFax2";
            this.Edit_SJFax2.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJFax2.TabIndex = 58;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(513, 18);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(48, 14);
            this.labelControl49.TabIndex = 109;
            this.labelControl49.Text = "联系电话";
            // 
            // Edit_SJTele2
            // 
            this.Edit_SJTele2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit2.ContactPhone", true));
            this.Edit_SJTele2.EditValue = "";
            this.Edit_SJTele2.Location = new System.Drawing.Point(575, 99);
            this.Edit_SJTele2.Name = "Edit_SJTele2";
            this.Edit_SJTele2.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJTele2.TabIndex = 56;
            // 
            // Edit_SJFax
            // 
            this.Edit_SJFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit.Fax", true));
            this.Edit_SJFax.EditValue = "";
            this.Edit_SJFax.Location = new System.Drawing.Point(575, 47);
            this.Edit_SJFax.Name = "Edit_SJFax";
            this.Edit_SJFax.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJFax.TabIndex = 58;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(282, 102);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(36, 14);
            this.labelControl56.TabIndex = 110;
            this.labelControl56.Text = "联系人";
            // 
            // Edit_SJTele
            // 
            this.Edit_SJTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit.ContactPhone", true));
            this.Edit_SJTele.EditValue = "";
            this.Edit_SJTele.Location = new System.Drawing.Point(575, 15);
            this.Edit_SJTele.Name = "Edit_SJTele";
            this.Edit_SJTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJTele.TabIndex = 56;
            // 
            // Edit_SJContact2
            // 
            this.Edit_SJContact2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit2.Contact", true));
            this.Edit_SJContact2.Location = new System.Drawing.Point(327, 99);
            this.Edit_SJContact2.Name = "Edit_SJContact2";
            this.Edit_SJContact2.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJContact2.TabIndex = 55;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(282, 18);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(36, 14);
            this.labelControl50.TabIndex = 110;
            this.labelControl50.Text = "联系人";
            // 
            // Edit_SJName2
            // 
            this.Edit_SJName2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit2.Name", true));
            this.Edit_SJName2.Location = new System.Drawing.Point(85, 99);
            this.Edit_SJName2.Name = "Edit_SJName2";
            this.Edit_SJName2.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJName2.TabIndex = 54;
            // 
            // Edit_SJContact
            // 
            this.Edit_SJContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SJUnit.Contact", true));
            this.Edit_SJContact.Location = new System.Drawing.Point(327, 15);
            this.Edit_SJContact.Name = "Edit_SJContact";
            this.Edit_SJContact.Size = new System.Drawing.Size(130, 21);
            this.Edit_SJContact.TabIndex = 55;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(19, 102);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(60, 14);
            this.labelControl55.TabIndex = 58;
            this.labelControl55.Text = "设计公司二";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.labelControl51);
            this.xtraTabPage5.Controls.Add(this.labelControl52);
            this.xtraTabPage5.Controls.Add(this.Edit_QTAddress);
            this.xtraTabPage5.Controls.Add(this.labelControl53);
            this.xtraTabPage5.Controls.Add(this.Edit_QTFax);
            this.xtraTabPage5.Controls.Add(this.Edit_QTTele);
            this.xtraTabPage5.Controls.Add(this.labelControl54);
            this.xtraTabPage5.Controls.Add(this.Edit_QTContact);
            this.xtraTabPage5.Controls.Add(this.labelControl16);
            this.xtraTabPage5.Controls.Add(this.Edit_QTName);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(749, 365);
            this.xtraTabPage5.Text = "其它相关方信息";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(266, 51);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(53, 14);
            this.labelControl51.TabIndex = 112;
            this.labelControl51.Text = "地址/邮编";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(513, 51);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(48, 14);
            this.labelControl52.TabIndex = 111;
            this.labelControl52.Text = "传真电话";
            // 
            // Edit_QTAddress
            // 
            this.Edit_QTAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QTUnit.Address", true));
            this.Edit_QTAddress.EditValue = "";
            this.Edit_QTAddress.Location = new System.Drawing.Point(327, 48);
            this.Edit_QTAddress.Name = "Edit_QTAddress";
            this.Edit_QTAddress.Size = new System.Drawing.Size(130, 21);
            this.Edit_QTAddress.TabIndex = 62;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(513, 18);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(48, 14);
            this.labelControl53.TabIndex = 109;
            this.labelControl53.Text = "联系电话";
            // 
            // Edit_QTFax
            // 
            this.Edit_QTFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QTUnit.Fax", true));
            this.Edit_QTFax.EditValue = "";
            this.Edit_QTFax.Location = new System.Drawing.Point(575, 48);
            this.Edit_QTFax.Name = "Edit_QTFax";
            this.Edit_QTFax.Size = new System.Drawing.Size(130, 21);
            this.Edit_QTFax.TabIndex = 63;
            // 
            // Edit_QTTele
            // 
            this.Edit_QTTele.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QTUnit.ContactPhone", true));
            this.Edit_QTTele.EditValue = "";
            this.Edit_QTTele.Location = new System.Drawing.Point(575, 16);
            this.Edit_QTTele.Name = "Edit_QTTele";
            this.Edit_QTTele.Size = new System.Drawing.Size(130, 21);
            this.Edit_QTTele.TabIndex = 61;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(282, 18);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(36, 14);
            this.labelControl54.TabIndex = 110;
            this.labelControl54.Text = "联系人";
            // 
            // Edit_QTContact
            // 
            this.Edit_QTContact.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "QTUnit.Contact", true));
            this.Edit_QTContact.Location = new System.Drawing.Point(327, 16);
            this.Edit_QTContact.Name = "Edit_QTContact";
            this.Edit_QTContact.Size = new System.Drawing.Size(130, 21);
            this.Edit_QTContact.TabIndex = 60;
            // 
            // Edit_PrjStateTime
            // 
            this.Edit_PrjStateTime.EditValue = "";
            this.Edit_PrjStateTime.Location = new System.Drawing.Point(86, 390);
            this.Edit_PrjStateTime.Name = "Edit_PrjStateTime";
            this.Edit_PrjStateTime.Properties.ReadOnly = true;
            this.Edit_PrjStateTime.Size = new System.Drawing.Size(621, 21);
            this.Edit_PrjStateTime.TabIndex = 76;
            this.Edit_PrjStateTime.Visible = false;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl2.Size = new System.Drawing.Size(767, 471);
            this.xtraTabControl2.TabIndex = 127;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.panelPrjState);
            this.xtraTabPage6.Controls.Add(this.Edit_MajorType);
            this.xtraTabPage6.Controls.Add(this.labelControl2);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjName);
            this.xtraTabPage6.Controls.Add(this.labelControl3);
            this.xtraTabPage6.Controls.Add(this.Edit_Province);
            this.xtraTabPage6.Controls.Add(this.labelControl4);
            this.xtraTabPage6.Controls.Add(this.Edit_CBStyle);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjManager);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjType);
            this.xtraTabPage6.Controls.Add(this.labelControl24);
            this.xtraTabPage6.Controls.Add(this.Edit_Domain);
            this.xtraTabPage6.Controls.Add(this.Edit_Address);
            this.xtraTabPage6.Controls.Add(this.labelControl31);
            this.xtraTabPage6.Controls.Add(this.Edit_ContractMoney);
            this.xtraTabPage6.Controls.Add(this.labelControl29);
            this.xtraTabPage6.Controls.Add(this.Edit_SettlementMoney);
            this.xtraTabPage6.Controls.Add(this.labelControl28);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjTele);
            this.xtraTabPage6.Controls.Add(this.Edit_Quality);
            this.xtraTabPage6.Controls.Add(this.Edit_PlanDays);
            this.xtraTabPage6.Controls.Add(this.labelControl7);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjStateTime);
            this.xtraTabPage6.Controls.Add(this.Edit_BuildingArea);
            this.xtraTabPage6.Controls.Add(this.Edit_RealDays);
            this.xtraTabPage6.Controls.Add(this.labelControl30);
            this.xtraTabPage6.Controls.Add(this.labelControl5);
            this.xtraTabPage6.Controls.Add(this.labelControl8);
            this.xtraTabPage6.Controls.Add(this.labelControl37);
            this.xtraTabPage6.Controls.Add(this.labelControl6);
            this.xtraTabPage6.Controls.Add(this.labelControl38);
            this.xtraTabPage6.Controls.Add(this.labelControl32);
            this.xtraTabPage6.Controls.Add(this.labelControl36);
            this.xtraTabPage6.Controls.Add(this.labelControl33);
            this.xtraTabPage6.Controls.Add(this.labelControl27);
            this.xtraTabPage6.Controls.Add(this.labelControl34);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjQuantity);
            this.xtraTabPage6.Controls.Add(this.labelControl20);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjDescribe);
            this.xtraTabPage6.Controls.Add(this.labelControl11);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjCode);
            this.xtraTabPage6.Controls.Add(this.labelControl21);
            this.xtraTabPage6.Controls.Add(this.Edit_Area);
            this.xtraTabPage6.Controls.Add(this.labelControl35);
            this.xtraTabPage6.Controls.Add(this.labelControl1);
            this.xtraTabPage6.Controls.Add(this.Date_PlanEnd);
            this.xtraTabPage6.Controls.Add(this.Edit_PrjScope);
            this.xtraTabPage6.Controls.Add(this.Date_Settlement);
            this.xtraTabPage6.Controls.Add(this.Eit);
            this.xtraTabPage6.Controls.Add(this.labelControl13);
            this.xtraTabPage6.Controls.Add(this.Date_RealEnd);
            this.xtraTabPage6.Controls.Add(this.labelControl10);
            this.xtraTabPage6.Controls.Add(this.Date_PlanBegin);
            this.xtraTabPage6.Controls.Add(this.Edit_BidsType);
            this.xtraTabPage6.Controls.Add(this.Date_RealBegin);
            this.xtraTabPage6.Controls.Add(this.Edit_ConstructType);
            this.xtraTabPage6.Controls.Add(this.labelControl18);
            this.xtraTabPage6.Controls.Add(this.labelControl12);
            this.xtraTabPage6.Controls.Add(this.Edit_BuildPurpose);
            this.xtraTabPage6.Controls.Add(this.labelControl9);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(758, 439);
            this.xtraTabPage6.Text = "基本信息";
            // 
            // panelPrjState
            // 
            this.panelPrjState.Controls.Add(this.btnPrjState);
            this.panelPrjState.Controls.Add(this.labelControl64);
            this.panelPrjState.Controls.Add(this.txtTaxRate);
            this.panelPrjState.Controls.Add(this.labelControl63);
            this.panelPrjState.Controls.Add(this.RGState);
            this.panelPrjState.Location = new System.Drawing.Point(88, 327);
            this.panelPrjState.Name = "panelPrjState";
            this.panelPrjState.Size = new System.Drawing.Size(621, 27);
            this.panelPrjState.TabIndex = 130;
            // 
            // btnPrjState
            // 
            this.btnPrjState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjStateName", true));
            this.btnPrjState.Location = new System.Drawing.Point(3, 3);
            this.btnPrjState.Name = "btnPrjState";
            this.btnPrjState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPrjState.Size = new System.Drawing.Size(147, 21);
            this.btnPrjState.TabIndex = 126;
            this.btnPrjState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPrjState_ButtonClick);
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(365, 8);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(12, 14);
            this.labelControl64.TabIndex = 129;
            this.labelControl64.Text = "%";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TaxRate", true));
            this.txtTaxRate.Location = new System.Drawing.Point(229, 4);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(131, 21);
            this.txtTaxRate.TabIndex = 128;
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(199, 8);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(24, 14);
            this.labelControl63.TabIndex = 127;
            this.labelControl63.Text = "税率";
            // 
            // Edit_MajorType
            // 
            this.Edit_MajorType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MajorType", true));
            this.Edit_MajorType.DictionaryCode = "000001000000000178094";
            this.Edit_MajorType.Location = new System.Drawing.Point(330, 145);
            this.Edit_MajorType.Name = "Edit_MajorType";
            this.Edit_MajorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MajorType.Size = new System.Drawing.Size(130, 21);
            this.Edit_MajorType.TabIndex = 125;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(758, 439);
            this.xtraTabPage7.Text = "相关方信息";
            // 
            // PrjDetailInfoCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl2);
            this.Name = "PrjDetailInfoCtl";
            this.Size = new System.Drawing.Size(767, 471);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjDescribe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BidsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildPurpose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildingArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_RealBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Domain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CBStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SettlementMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PlanDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RealDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Settlement.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Settlement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YZFax.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JFName.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JLContact.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJFax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJTele2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJContact2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SJContact.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTTele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QTContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjStateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.panelPrjState.ResumeLayout(false);
            this.panelPrjState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrjState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorType.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.MemoEdit Edit_PrjQuantity;
        private DevExpress.XtraEditors.MemoEdit Edit_PrjDescribe;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjCode;
        private Jalvovia.Dlg.DictionaryEdit Edit_Area;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Jalvovia.Dlg.DictionaryEdit Edit_PrjScope;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit Edit_YZName;
        private Jalvovia.Dlg.DictionaryEdit Edit_BidsType;
        private Jalvovia.Dlg.DictionaryEdit Edit_ConstructType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Jalvovia.Dlg.DictionaryEdit Edit_BuildPurpose;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.DateEdit Date_PlanBegin;
        private DevExpress.XtraEditors.DateEdit Date_RealEnd;
        private DevExpress.XtraEditors.LabelControl Eit;
        private DevExpress.XtraEditors.DateEdit Date_PlanEnd;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Edit_ContractMoney;
        private DevExpress.XtraEditors.TextEdit Edit_Address;
        private DevExpress.XtraEditors.TextEdit Edit_QTName;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit Edit_SJName;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_JLName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit Edit_PrjManager;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Edit_PrjTele;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_YZTele;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit Edit_YZContact;
        private DevExpress.XtraEditors.TextEdit Edit_BuildingArea;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ButtonEdit Edit_Quality;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit Date_RealBegin;
        private Jalvovia.Dlg.DictionaryEdit Edit_Domain;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Jalvovia.Dlg.DictionaryEdit Edit_PrjType;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private Jalvovia.Dlg.DictionaryEdit Edit_CBStyle;
        private DevExpress.XtraEditors.TextEdit Edit_SettlementMoney;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit Edit_PlanDays;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit Edit_RealDays;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private Jalvovia.Dlg.DictionaryEdit Edit_Province;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.DateEdit Date_Settlement;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.TextEdit Edit_JFName;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit Edit_YZFax;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit Edit_YZAddress;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit Edit_JFAddress;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit Edit_JFFax;
        private DevExpress.XtraEditors.TextEdit Edit_JFTele;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit Edit_JLAddress;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit Edit_JLFax;
        private DevExpress.XtraEditors.TextEdit Edit_JLTele;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit Edit_JLContact;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit Edit_SJAddress;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit Edit_SJFax;
        private DevExpress.XtraEditors.TextEdit Edit_SJTele;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit Edit_SJContact;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit Edit_QTAddress;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit Edit_QTFax;
        private DevExpress.XtraEditors.TextEdit Edit_QTTele;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit Edit_QTContact;
        private DevExpress.XtraEditors.TextEdit Edit_JFContact;
        private DevExpress.XtraEditors.TextEdit Edit_PrjStateTime;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit Edit_SJAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit Edit_SJFax2;
        private DevExpress.XtraEditors.TextEdit Edit_SJTele2;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit Edit_SJContact2;
        private DevExpress.XtraEditors.TextEdit Edit_SJName2;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private Jalvovia.Dlg.DictionaryEdit Edit_MajorType;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.ButtonEdit btnPrjState;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.TextEdit txtTaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private System.Windows.Forms.Panel panelPrjState;
    }
}
