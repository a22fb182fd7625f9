namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    partial class ProjectImplementationManageCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonEdit8 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit7 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit5 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dateEdit4 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit3 = new DevExpress.XtraEditors.DateEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.label59 = new System.Windows.Forms.Label();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.label60 = new System.Windows.Forms.Label();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.label58 = new System.Windows.Forms.Label();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.label56 = new System.Windows.Forms.Label();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.label54 = new System.Windows.Forms.Label();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.label53 = new System.Windows.Forms.Label();
            this.linkLabel35 = new System.Windows.Forms.LinkLabel();
            this.linkLabel29 = new System.Windows.Forms.LinkLabel();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.label50 = new System.Windows.Forms.Label();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.label49 = new System.Windows.Forms.Label();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.linkLabel53 = new System.Windows.Forms.LinkLabel();
            this.linkLabel54 = new System.Windows.Forms.LinkLabel();
            this.linkLabel55 = new System.Windows.Forms.LinkLabel();
            this.linkLabel56 = new System.Windows.Forms.LinkLabel();
            this.linkLabel44 = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.label78 = new System.Windows.Forms.Label();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.label79 = new System.Windows.Forms.Label();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.label81 = new System.Windows.Forms.Label();
            this.checkEdit26 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.label82 = new System.Windows.Forms.Label();
            this.checkEdit30 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit27 = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel39 = new System.Windows.Forms.LinkLabel();
            this.linkLabel38 = new System.Windows.Forms.LinkLabel();
            this.linkLabel37 = new System.Windows.Forms.LinkLabel();
            this.linkLabel36 = new System.Windows.Forms.LinkLabel();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.dateEdit7 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit6 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit5 = new DevExpress.XtraEditors.DateEdit();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.textEdit37 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit38 = new DevExpress.XtraEditors.TextEdit();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.textEdit35 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit36 = new DevExpress.XtraEditors.TextEdit();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.textEdit34 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit33 = new DevExpress.XtraEditors.TextEdit();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textEdit30 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit29 = new DevExpress.XtraEditors.TextEdit();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.label72 = new System.Windows.Forms.Label();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.label71 = new System.Windows.Forms.Label();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel57 = new System.Windows.Forms.LinkLabel();
            this.label102 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.linkLabel75 = new System.Windows.Forms.LinkLabel();
            this.linkLabel73 = new System.Windows.Forms.LinkLabel();
            this.linkLabel70 = new System.Windows.Forms.LinkLabel();
            this.linkLabel71 = new System.Windows.Forms.LinkLabel();
            this.linkLabel72 = new System.Windows.Forms.LinkLabel();
            this.linkLabel69 = new System.Windows.Forms.LinkLabel();
            this.linkLabel68 = new System.Windows.Forms.LinkLabel();
            this.linkLabel67 = new System.Windows.Forms.LinkLabel();
            this.linkLabel66 = new System.Windows.Forms.LinkLabel();
            this.label110 = new System.Windows.Forms.Label();
            this.linkLabel65 = new System.Windows.Forms.LinkLabel();
            this.linkLabel64 = new System.Windows.Forms.LinkLabel();
            this.linkLabel63 = new System.Windows.Forms.LinkLabel();
            this.linkLabel62 = new System.Windows.Forms.LinkLabel();
            this.label109 = new System.Windows.Forms.Label();
            this.linkLabel61 = new System.Windows.Forms.LinkLabel();
            this.linkLabel60 = new System.Windows.Forms.LinkLabel();
            this.linkLabel59 = new System.Windows.Forms.LinkLabel();
            this.linkLabel49 = new System.Windows.Forms.LinkLabel();
            this.label97 = new System.Windows.Forms.Label();
            this.linkLabel50 = new System.Windows.Forms.LinkLabel();
            this.linkLabel51 = new System.Windows.Forms.LinkLabel();
            this.linkLabel52 = new System.Windows.Forms.LinkLabel();
            this.linkLabel48 = new System.Windows.Forms.LinkLabel();
            this.linkLabel47 = new System.Windows.Forms.LinkLabel();
            this.linkLabel46 = new System.Windows.Forms.LinkLabel();
            this.linkLabel45 = new System.Windows.Forms.LinkLabel();
            this.linkLabel43 = new System.Windows.Forms.LinkLabel();
            this.linkLabel42 = new System.Windows.Forms.LinkLabel();
            this.linkLabel41 = new System.Windows.Forms.LinkLabel();
            this.linkLabel24 = new System.Windows.Forms.LinkLabel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.linkLabel19 = new System.Windows.Forms.LinkLabel();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.linkLabel21 = new System.Windows.Forms.LinkLabel();
            this.linkLabel22 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.label101 = new System.Windows.Forms.Label();
            this.linkLabel58 = new System.Windows.Forms.LinkLabel();
            this.linkLabel30 = new System.Windows.Forms.LinkLabel();
            this.label30 = new System.Windows.Forms.Label();
            this.linkLabel31 = new System.Windows.Forms.LinkLabel();
            this.label31 = new System.Windows.Forms.Label();
            this.linkLabel32 = new System.Windows.Forms.LinkLabel();
            this.label32 = new System.Windows.Forms.Label();
            this.linkLabel25 = new System.Windows.Forms.LinkLabel();
            this.label25 = new System.Windows.Forms.Label();
            this.linkLabel26 = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.Label();
            this.linkLabel27 = new System.Windows.Forms.LinkLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.linkLabel28 = new System.Windows.Forms.LinkLabel();
            this.label28 = new System.Windows.Forms.Label();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.linkLabel33 = new System.Windows.Forms.LinkLabel();
            this.label33 = new System.Windows.Forms.Label();
            this.linkLabel34 = new System.Windows.Forms.LinkLabel();
            this.label34 = new System.Windows.Forms.Label();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "Skin";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage8;
            this.xtraTabControl1.Size = new System.Drawing.Size(849, 572);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage8,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.groupBox2);
            this.xtraTabPage8.Controls.Add(this.groupBox1);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage8.Text = "表单基本信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textEdit9);
            this.groupBox2.Controls.Add(this.textEdit8);
            this.groupBox2.Controls.Add(this.textEdit7);
            this.groupBox2.Controls.Add(this.textEdit6);
            this.groupBox2.Controls.Add(this.textEdit5);
            this.groupBox2.Controls.Add(this.textEdit4);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Location = new System.Drawing.Point(4, 131);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(791, 121);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "预警信息";
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "hbyj", true));
            this.textEdit9.Location = new System.Drawing.Point(491, 77);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(269, 21);
            this.textEdit9.TabIndex = 14;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.LeaderAnalysisBiz.ProjectImplementManageBiz);
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "aqyj", true));
            this.textEdit8.Location = new System.Drawing.Point(121, 77);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(303, 21);
            this.textEdit8.TabIndex = 13;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "cbyj", true));
            this.textEdit7.Location = new System.Drawing.Point(122, 50);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(302, 21);
            this.textEdit7.TabIndex = 12;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "zlyj", true));
            this.textEdit6.Location = new System.Drawing.Point(491, 50);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(269, 21);
            this.textEdit6.TabIndex = 11;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "gqyj", true));
            this.textEdit5.Location = new System.Drawing.Point(491, 23);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(269, 21);
            this.textEdit5.TabIndex = 10;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "zjyj", true));
            this.textEdit4.Location = new System.Drawing.Point(121, 22);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(303, 21);
            this.textEdit4.TabIndex = 9;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(60, 25);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(55, 14);
            this.label47.TabIndex = 8;
            this.label47.Text = "资金预警";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(61, 53);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(55, 14);
            this.label46.TabIndex = 7;
            this.label46.Text = "成本预警";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(430, 26);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 14);
            this.label45.TabIndex = 6;
            this.label45.Text = "工期预警";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(430, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 14);
            this.label44.TabIndex = 5;
            this.label44.Text = "质量预警";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(430, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 14);
            this.label43.TabIndex = 4;
            this.label43.Text = "环保预警";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(60, 80);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 14);
            this.label42.TabIndex = 3;
            this.label42.Text = "安全预警";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textEdit3);
            this.groupBox1.Controls.Add(this.textEdit2);
            this.groupBox1.Controls.Add(this.dateEdit2);
            this.groupBox1.Controls.Add(this.dateEdit1);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.textEdit1);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Location = new System.Drawing.Point(3, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 118);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表单修订情况";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ywgc", true));
            this.textEdit3.Location = new System.Drawing.Point(361, 71);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(169, 21);
            this.textEdit3.TabIndex = 9;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "yysj", true));
            this.textEdit2.Location = new System.Drawing.Point(122, 71);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(160, 21);
            this.textEdit2.TabIndex = 8;
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "jgsj", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(597, 35);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(177, 21);
            this.dateEdit2.TabIndex = 7;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "qdsj", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(361, 35);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(169, 21);
            this.dateEdit1.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(288, 74);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 14);
            this.label40.TabIndex = 5;
            this.label40.Text = "已完工程%";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(50, 74);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(67, 14);
            this.label41.TabIndex = 4;
            this.label41.Text = "已用时间%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(536, 38);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 14);
            this.label39.TabIndex = 3;
            this.label39.Text = "竣工时间";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(300, 38);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(55, 14);
            this.label38.TabIndex = 2;
            this.label38.Text = "启动时间";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "zgbmry", true));
            this.textEdit1.Location = new System.Drawing.Point(123, 35);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(160, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(26, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(91, 14);
            this.label37.TabIndex = 0;
            this.label37.Text = "主管部门及人员";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupBox4);
            this.xtraTabPage6.Controls.Add(this.groupBox3);
            this.xtraTabPage6.Controls.Add(this.textEdit14);
            this.xtraTabPage6.Controls.Add(this.label54);
            this.xtraTabPage6.Controls.Add(this.textEdit13);
            this.xtraTabPage6.Controls.Add(this.label53);
            this.xtraTabPage6.Controls.Add(this.linkLabel35);
            this.xtraTabPage6.Controls.Add(this.linkLabel29);
            this.xtraTabPage6.Controls.Add(this.label52);
            this.xtraTabPage6.Controls.Add(this.label51);
            this.xtraTabPage6.Controls.Add(this.textEdit12);
            this.xtraTabPage6.Controls.Add(this.label50);
            this.xtraTabPage6.Controls.Add(this.textEdit11);
            this.xtraTabPage6.Controls.Add(this.label49);
            this.xtraTabPage6.Controls.Add(this.textEdit10);
            this.xtraTabPage6.Controls.Add(this.label48);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage6.Text = "一、项目概况";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonEdit8);
            this.groupBox4.Controls.Add(this.buttonEdit7);
            this.groupBox4.Controls.Add(this.buttonEdit6);
            this.groupBox4.Controls.Add(this.buttonEdit5);
            this.groupBox4.Controls.Add(this.buttonEdit4);
            this.groupBox4.Controls.Add(this.buttonEdit3);
            this.groupBox4.Controls.Add(this.buttonEdit2);
            this.groupBox4.Controls.Add(this.buttonEdit1);
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.label68);
            this.groupBox4.Controls.Add(this.label69);
            this.groupBox4.Controls.Add(this.label70);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.label66);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox4.Location = new System.Drawing.Point(3, 249);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(797, 193);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "项目基本特性";
            // 
            // buttonEdit8
            // 
            this.buttonEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ssjd", true));
            this.buttonEdit8.Location = new System.Drawing.Point(450, 127);
            this.buttonEdit8.Name = "buttonEdit8";
            this.buttonEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit8.Size = new System.Drawing.Size(326, 21);
            this.buttonEdit8.TabIndex = 35;
            this.buttonEdit8.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit8_ButtonClick);
            // 
            // buttonEdit7
            // 
            this.buttonEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "cjms", true));
            this.buttonEdit7.Location = new System.Drawing.Point(73, 127);
            this.buttonEdit7.Name = "buttonEdit7";
            this.buttonEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit7.Size = new System.Drawing.Size(291, 21);
            this.buttonEdit7.TabIndex = 34;
            this.buttonEdit7.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit7_ButtonClick);
            // 
            // buttonEdit6
            // 
            this.buttonEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "sgjs", true));
            this.buttonEdit6.Location = new System.Drawing.Point(449, 93);
            this.buttonEdit6.Name = "buttonEdit6";
            this.buttonEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit6.Size = new System.Drawing.Size(327, 21);
            this.buttonEdit6.TabIndex = 33;
            this.buttonEdit6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit6_ButtonClick);
            // 
            // buttonEdit5
            // 
            this.buttonEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "gcxz", true));
            this.buttonEdit5.Location = new System.Drawing.Point(74, 93);
            this.buttonEdit5.Name = "buttonEdit5";
            this.buttonEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit5.Size = new System.Drawing.Size(290, 21);
            this.buttonEdit5.TabIndex = 32;
            this.buttonEdit5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit5_ButtonClick);
            // 
            // buttonEdit4
            // 
            this.buttonEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "tzfl", true));
            this.buttonEdit4.Location = new System.Drawing.Point(448, 65);
            this.buttonEdit4.Name = "buttonEdit4";
            this.buttonEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit4.Size = new System.Drawing.Size(328, 21);
            this.buttonEdit4.TabIndex = 31;
            this.buttonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit4_ButtonClick);
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "gnfl", true));
            this.buttonEdit3.Location = new System.Drawing.Point(73, 65);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit3.Size = new System.Drawing.Size(291, 21);
            this.buttonEdit3.TabIndex = 30;
            this.buttonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit3_ButtonClick);
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "gmfl", true));
            this.buttonEdit2.Location = new System.Drawing.Point(448, 30);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Size = new System.Drawing.Size(328, 21);
            this.buttonEdit2.TabIndex = 29;
            this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "xmsx", true));
            this.buttonEdit1.Location = new System.Drawing.Point(73, 30);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(291, 21);
            this.buttonEdit1.TabIndex = 28;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label67.Location = new System.Drawing.Point(389, 65);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(55, 14);
            this.label67.TabIndex = 26;
            this.label67.Text = "投资分类";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label68.Location = new System.Drawing.Point(13, 65);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(55, 14);
            this.label68.TabIndex = 24;
            this.label68.Text = "功能分类";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label69.Location = new System.Drawing.Point(391, 33);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(55, 14);
            this.label69.TabIndex = 22;
            this.label69.Text = "规模分类";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label70.Location = new System.Drawing.Point(12, 33);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(55, 14);
            this.label70.TabIndex = 20;
            this.label70.Text = "项目属性";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label63.Location = new System.Drawing.Point(396, 130);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(55, 14);
            this.label63.TabIndex = 18;
            this.label63.Text = "实施阶段";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label64.Location = new System.Drawing.Point(16, 130);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(55, 14);
            this.label64.TabIndex = 16;
            this.label64.Text = "承建模式";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label65.Location = new System.Drawing.Point(387, 96);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(55, 14);
            this.label65.TabIndex = 14;
            this.label65.Text = "施工技术";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label66.Location = new System.Drawing.Point(13, 96);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 14);
            this.label66.TabIndex = 12;
            this.label66.Text = "工程性质";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dateEdit4);
            this.groupBox3.Controls.Add(this.dateEdit3);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.textEdit19);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.textEdit20);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.textEdit18);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.textEdit17);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.textEdit16);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.textEdit15);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(3, 126);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(816, 117);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "项目基本情况信息";
            // 
            // dateEdit4
            // 
            this.dateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "jhjgq", true));
            this.dateEdit4.EditValue = null;
            this.dateEdit4.Location = new System.Drawing.Point(340, 85);
            this.dateEdit4.Name = "dateEdit4";
            this.dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit4.Size = new System.Drawing.Size(162, 21);
            this.dateEdit4.TabIndex = 19;
            // 
            // dateEdit3
            // 
            this.dateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "jhkgq", true));
            this.dateEdit3.EditValue = null;
            this.dateEdit3.Location = new System.Drawing.Point(79, 85);
            this.dateEdit3.Name = "dateEdit3";
            this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit3.Size = new System.Drawing.Size(172, 21);
            this.dateEdit3.TabIndex = 18;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label62.Location = new System.Drawing.Point(261, 88);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(79, 14);
            this.label62.TabIndex = 17;
            this.label62.Text = "计划竣工日期";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label61.Location = new System.Drawing.Point(2, 88);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(79, 14);
            this.label61.TabIndex = 16;
            this.label61.Text = "计划开工日期";
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "tbfw", true));
            this.textEdit19.Location = new System.Drawing.Point(450, 52);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(326, 21);
            this.textEdit19.TabIndex = 15;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label59.Location = new System.Drawing.Point(391, 55);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(55, 14);
            this.label59.TabIndex = 14;
            this.label59.Text = "投标范围";
            // 
            // textEdit20
            // 
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jzyt", true));
            this.textEdit20.Location = new System.Drawing.Point(74, 52);
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(311, 21);
            this.textEdit20.TabIndex = 13;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label60.Location = new System.Drawing.Point(13, 55);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(55, 14);
            this.label60.TabIndex = 12;
            this.label60.Text = "建筑用途";
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "gd", true));
            this.textEdit18.Location = new System.Drawing.Point(640, 21);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(136, 21);
            this.textEdit18.TabIndex = 11;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label58.Location = new System.Drawing.Point(603, 24);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(31, 14);
            this.label58.TabIndex = 10;
            this.label58.Text = "高度";
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jglx", true));
            this.textEdit17.Location = new System.Drawing.Point(448, 21);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Size = new System.Drawing.Size(127, 21);
            this.textEdit17.TabIndex = 9;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label57.Location = new System.Drawing.Point(387, 24);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(55, 14);
            this.label57.TabIndex = 8;
            this.label57.Text = "结构类型";
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "cs", true));
            this.textEdit16.Location = new System.Drawing.Point(258, 21);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Size = new System.Drawing.Size(127, 21);
            this.textEdit16.TabIndex = 7;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label56.Location = new System.Drawing.Point(215, 24);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(31, 14);
            this.label56.TabIndex = 6;
            this.label56.Text = "层数";
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jzmj", true));
            this.textEdit15.Location = new System.Drawing.Point(74, 21);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(127, 21);
            this.textEdit15.TabIndex = 5;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label55.Location = new System.Drawing.Point(13, 24);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(55, 14);
            this.label55.TabIndex = 4;
            this.label55.Text = "建筑面积";
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jldw", true));
            this.textEdit14.Location = new System.Drawing.Point(77, 101);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(290, 21);
            this.textEdit14.TabIndex = 15;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 104);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 14);
            this.label54.TabIndex = 14;
            this.label54.Text = "监理单位";
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "sjdw", true));
            this.textEdit13.Location = new System.Drawing.Point(451, 101);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(330, 21);
            this.textEdit13.TabIndex = 13;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(390, 104);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(55, 14);
            this.label53.TabIndex = 12;
            this.label53.Text = "设计单位";
            // 
            // linkLabel35
            // 
            this.linkLabel35.AutoSize = true;
            this.linkLabel35.Location = new System.Drawing.Point(518, 76);
            this.linkLabel35.Name = "linkLabel35";
            this.linkLabel35.Size = new System.Drawing.Size(178, 14);
            this.linkLabel35.TabIndex = 11;
            this.linkLabel35.TabStop = true;
            this.linkLabel35.Text = "现场调查表（MELLETRO-PM-0202）";
            this.linkLabel35.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel35_LinkClicked);
            // 
            // linkLabel29
            // 
            this.linkLabel29.AutoSize = true;
            this.linkLabel29.Location = new System.Drawing.Point(133, 76);
            this.linkLabel29.Name = "linkLabel29";
            this.linkLabel29.Size = new System.Drawing.Size(178, 14);
            this.linkLabel29.TabIndex = 10;
            this.linkLabel29.TabStop = true;
            this.linkLabel29.Text = "业主调查表（MELLETRO-PM-0201）";
            this.linkLabel29.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel29_LinkClicked);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(390, 76);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 14);
            this.label52.TabIndex = 9;
            this.label52.Text = "工程现场情况";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(16, 76);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(55, 14);
            this.label51.TabIndex = 8;
            this.label51.Text = "建设单位";
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "xmwz", true));
            this.textEdit12.Location = new System.Drawing.Point(77, 46);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(704, 21);
            this.textEdit12.TabIndex = 7;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(16, 49);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 14);
            this.label50.TabIndex = 6;
            this.label50.Text = "项目位置";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjCode", true));
            this.textEdit11.Enabled = false;
            this.textEdit11.Location = new System.Drawing.Point(451, 19);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(330, 21);
            this.textEdit11.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(390, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 14);
            this.label49.TabIndex = 4;
            this.label49.Text = "工程编码";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.textEdit10.Enabled = false;
            this.textEdit10.Location = new System.Drawing.Point(77, 19);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(290, 21);
            this.textEdit10.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(16, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 14);
            this.label48.TabIndex = 2;
            this.label48.Text = "工程名称";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.label103);
            this.xtraTabPage7.Controls.Add(this.label104);
            this.xtraTabPage7.Controls.Add(this.label105);
            this.xtraTabPage7.Controls.Add(this.linkLabel53);
            this.xtraTabPage7.Controls.Add(this.linkLabel54);
            this.xtraTabPage7.Controls.Add(this.linkLabel55);
            this.xtraTabPage7.Controls.Add(this.linkLabel56);
            this.xtraTabPage7.Controls.Add(this.linkLabel44);
            this.xtraTabPage7.Controls.Add(this.groupBox6);
            this.xtraTabPage7.Controls.Add(this.linkLabel39);
            this.xtraTabPage7.Controls.Add(this.linkLabel38);
            this.xtraTabPage7.Controls.Add(this.linkLabel37);
            this.xtraTabPage7.Controls.Add(this.linkLabel36);
            this.xtraTabPage7.Controls.Add(this.label95);
            this.xtraTabPage7.Controls.Add(this.label94);
            this.xtraTabPage7.Controls.Add(this.label93);
            this.xtraTabPage7.Controls.Add(this.label92);
            this.xtraTabPage7.Controls.Add(this.dateEdit7);
            this.xtraTabPage7.Controls.Add(this.dateEdit6);
            this.xtraTabPage7.Controls.Add(this.dateEdit5);
            this.xtraTabPage7.Controls.Add(this.label91);
            this.xtraTabPage7.Controls.Add(this.label90);
            this.xtraTabPage7.Controls.Add(this.label89);
            this.xtraTabPage7.Controls.Add(this.textEdit37);
            this.xtraTabPage7.Controls.Add(this.textEdit38);
            this.xtraTabPage7.Controls.Add(this.label87);
            this.xtraTabPage7.Controls.Add(this.label88);
            this.xtraTabPage7.Controls.Add(this.textEdit35);
            this.xtraTabPage7.Controls.Add(this.textEdit36);
            this.xtraTabPage7.Controls.Add(this.label85);
            this.xtraTabPage7.Controls.Add(this.label86);
            this.xtraTabPage7.Controls.Add(this.textEdit34);
            this.xtraTabPage7.Controls.Add(this.textEdit33);
            this.xtraTabPage7.Controls.Add(this.label84);
            this.xtraTabPage7.Controls.Add(this.label83);
            this.xtraTabPage7.Controls.Add(this.groupBox5);
            this.xtraTabPage7.Controls.Add(this.checkEdit6);
            this.xtraTabPage7.Controls.Add(this.checkEdit5);
            this.xtraTabPage7.Controls.Add(this.checkEdit4);
            this.xtraTabPage7.Controls.Add(this.checkEdit3);
            this.xtraTabPage7.Controls.Add(this.checkEdit2);
            this.xtraTabPage7.Controls.Add(this.checkEdit1);
            this.xtraTabPage7.Controls.Add(this.label71);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage7.Text = "二、项目投标及签约阶段";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(42, 452);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(98, 14);
            this.label103.TabIndex = 83;
            this.label103.Text = "5、业主合同管理";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(508, 452);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(74, 14);
            this.label104.TabIndex = 82;
            this.label104.Text = "7、项目启动";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(211, 452);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(98, 14);
            this.label105.TabIndex = 81;
            this.label105.Text = "6、项目授权管理";
            // 
            // linkLabel53
            // 
            this.linkLabel53.AutoSize = true;
            this.linkLabel53.Location = new System.Drawing.Point(526, 479);
            this.linkLabel53.Name = "linkLabel53";
            this.linkLabel53.Size = new System.Drawing.Size(67, 14);
            this.linkLabel53.TabIndex = 80;
            this.linkLabel53.TabStop = true;
            this.linkLabel53.Text = "项目启动令";
            this.linkLabel53.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel53_LinkClicked);
            // 
            // linkLabel54
            // 
            this.linkLabel54.AutoSize = true;
            this.linkLabel54.Location = new System.Drawing.Point(40, 479);
            this.linkLabel54.Name = "linkLabel54";
            this.linkLabel54.Size = new System.Drawing.Size(91, 14);
            this.linkLabel54.TabIndex = 79;
            this.linkLabel54.TabStop = true;
            this.linkLabel54.Text = "合同谈判策划书";
            this.linkLabel54.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel54_LinkClicked);
            // 
            // linkLabel55
            // 
            this.linkLabel55.AutoSize = true;
            this.linkLabel55.Location = new System.Drawing.Point(348, 479);
            this.linkLabel55.Name = "linkLabel55";
            this.linkLabel55.Size = new System.Drawing.Size(91, 14);
            this.linkLabel55.TabIndex = 78;
            this.linkLabel55.TabStop = true;
            this.linkLabel55.Text = "项目授权管理书";
            this.linkLabel55.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel55_LinkClicked);
            // 
            // linkLabel56
            // 
            this.linkLabel56.AutoSize = true;
            this.linkLabel56.Location = new System.Drawing.Point(233, 479);
            this.linkLabel56.Name = "linkLabel56";
            this.linkLabel56.Size = new System.Drawing.Size(91, 14);
            this.linkLabel56.TabIndex = 77;
            this.linkLabel56.TabStop = true;
            this.linkLabel56.Text = "项目授权申请表";
            this.linkLabel56.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel56_LinkClicked);
            // 
            // linkLabel44
            // 
            this.linkLabel44.AutoSize = true;
            this.linkLabel44.Location = new System.Drawing.Point(350, 423);
            this.linkLabel44.Name = "linkLabel44";
            this.linkLabel44.Size = new System.Drawing.Size(151, 14);
            this.linkLabel44.TabIndex = 72;
            this.linkLabel44.TabStop = true;
            this.linkLabel44.Text = "工程管理、进度、技术风险";
            this.linkLabel44.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel44_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label96);
            this.groupBox6.Controls.Add(this.label80);
            this.groupBox6.Controls.Add(this.label76);
            this.groupBox6.Controls.Add(this.label77);
            this.groupBox6.Controls.Add(this.checkEdit13);
            this.groupBox6.Controls.Add(this.checkEdit14);
            this.groupBox6.Controls.Add(this.checkEdit15);
            this.groupBox6.Controls.Add(this.label78);
            this.groupBox6.Controls.Add(this.textEdit31);
            this.groupBox6.Controls.Add(this.textEdit32);
            this.groupBox6.Controls.Add(this.label79);
            this.groupBox6.Controls.Add(this.checkEdit16);
            this.groupBox6.Controls.Add(this.checkEdit17);
            this.groupBox6.Controls.Add(this.checkEdit18);
            this.groupBox6.Controls.Add(this.checkEdit19);
            this.groupBox6.Controls.Add(this.checkEdit20);
            this.groupBox6.Controls.Add(this.checkEdit21);
            this.groupBox6.Controls.Add(this.checkEdit22);
            this.groupBox6.Controls.Add(this.label81);
            this.groupBox6.Controls.Add(this.checkEdit26);
            this.groupBox6.Controls.Add(this.checkEdit25);
            this.groupBox6.Controls.Add(this.checkEdit24);
            this.groupBox6.Controls.Add(this.checkEdit23);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.checkEdit30);
            this.groupBox6.Controls.Add(this.checkEdit29);
            this.groupBox6.Controls.Add(this.checkEdit28);
            this.groupBox6.Controls.Add(this.checkEdit27);
            this.groupBox6.Location = new System.Drawing.Point(3, 119);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(784, 130);
            this.groupBox6.TabIndex = 71;
            this.groupBox6.TabStop = false;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(660, 21);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(19, 14);
            this.label96.TabIndex = 45;
            this.label96.Text = "%";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(21, 49);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(55, 14);
            this.label80.TabIndex = 27;
            this.label80.Text = "社会效应";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(21, 22);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(55, 14);
            this.label76.TabIndex = 13;
            this.label76.Text = "承包方式";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(418, 21);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(67, 14);
            this.label77.TabIndex = 14;
            this.label77.Text = "预期收益率";
            // 
            // checkEdit13
            // 
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "bxj", true));
            this.checkEdit13.Location = new System.Drawing.Point(344, 20);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "保修金";
            this.checkEdit13.Size = new System.Drawing.Size(68, 19);
            this.checkEdit13.TabIndex = 15;
            // 
            // checkEdit14
            // 
            this.checkEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "jdk", true));
            this.checkEdit14.Location = new System.Drawing.Point(272, 20);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "进度款";
            this.checkEdit14.Size = new System.Drawing.Size(66, 19);
            this.checkEdit14.TabIndex = 16;
            // 
            // checkEdit15
            // 
            this.checkEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "cbyfk", true));
            this.checkEdit15.Location = new System.Drawing.Point(91, 20);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "预付款";
            this.checkEdit15.Size = new System.Drawing.Size(60, 19);
            this.checkEdit15.TabIndex = 17;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(242, 22);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(19, 14);
            this.label78.TabIndex = 22;
            this.label78.Text = "%";
            // 
            // textEdit31
            // 
            this.textEdit31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "yfkbfb", true));
            this.textEdit31.Location = new System.Drawing.Point(157, 18);
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Size = new System.Drawing.Size(88, 21);
            this.textEdit31.TabIndex = 23;
            // 
            // textEdit32
            // 
            this.textEdit32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "yqsyl", true));
            this.textEdit32.Location = new System.Drawing.Point(489, 18);
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Size = new System.Drawing.Size(170, 21);
            this.textEdit32.TabIndex = 25;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(233, 52);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(55, 14);
            this.label79.TabIndex = 26;
            this.label79.Text = "保函要求";
            // 
            // checkEdit16
            // 
            this.checkEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "sxd", true));
            this.checkEdit16.Location = new System.Drawing.Point(93, 48);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "大";
            this.checkEdit16.Size = new System.Drawing.Size(33, 19);
            this.checkEdit16.TabIndex = 28;
            // 
            // checkEdit17
            // 
            this.checkEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "sxz", true));
            this.checkEdit17.Location = new System.Drawing.Point(132, 48);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "中";
            this.checkEdit17.Size = new System.Drawing.Size(37, 19);
            this.checkEdit17.TabIndex = 29;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "sxx", true));
            this.checkEdit18.Location = new System.Drawing.Point(175, 48);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "小";
            this.checkEdit18.Size = new System.Drawing.Size(41, 19);
            this.checkEdit18.TabIndex = 30;
            // 
            // checkEdit19
            // 
            this.checkEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "tbbh", true));
            this.checkEdit19.Location = new System.Drawing.Point(294, 50);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = "投标保函";
            this.checkEdit19.Size = new System.Drawing.Size(75, 19);
            this.checkEdit19.TabIndex = 31;
            // 
            // checkEdit20
            // 
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "wx", true));
            this.checkEdit20.Location = new System.Drawing.Point(524, 50);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "维修";
            this.checkEdit20.Size = new System.Drawing.Size(54, 19);
            this.checkEdit20.TabIndex = 32;
            // 
            // checkEdit21
            // 
            this.checkEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "lybh", true));
            this.checkEdit21.Location = new System.Drawing.Point(443, 50);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "履约保函";
            this.checkEdit21.Size = new System.Drawing.Size(75, 19);
            this.checkEdit21.TabIndex = 33;
            // 
            // checkEdit22
            // 
            this.checkEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "yfk", true));
            this.checkEdit22.Location = new System.Drawing.Point(375, 50);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = "预付款";
            this.checkEdit22.Size = new System.Drawing.Size(61, 19);
            this.checkEdit22.TabIndex = 34;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(21, 77);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(91, 14);
            this.label81.TabIndex = 35;
            this.label81.Text = "与竞争对手比较";
            // 
            // checkEdit26
            // 
            this.checkEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "yxyys", true));
            this.checkEdit26.Location = new System.Drawing.Point(118, 75);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Caption = "有信誉优势";
            this.checkEdit26.Size = new System.Drawing.Size(86, 19);
            this.checkEdit26.TabIndex = 36;
            // 
            // checkEdit25
            // 
            this.checkEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "wjjys", true));
            this.checkEdit25.Location = new System.Drawing.Point(395, 75);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "无技术优势";
            this.checkEdit25.Size = new System.Drawing.Size(90, 19);
            this.checkEdit25.TabIndex = 37;
            // 
            // checkEdit24
            // 
            this.checkEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "yjjys", true));
            this.checkEdit24.Location = new System.Drawing.Point(302, 75);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "有技术优势";
            this.checkEdit24.Size = new System.Drawing.Size(90, 19);
            this.checkEdit24.TabIndex = 38;
            // 
            // checkEdit23
            // 
            this.checkEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "wxyys", true));
            this.checkEdit23.Location = new System.Drawing.Point(210, 75);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "无信誉优势";
            this.checkEdit23.Size = new System.Drawing.Size(86, 19);
            this.checkEdit23.TabIndex = 39;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(21, 104);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(55, 14);
            this.label82.TabIndex = 40;
            this.label82.Text = "招标方式";
            // 
            // checkEdit30
            // 
            this.checkEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "gkzb", true));
            this.checkEdit30.Location = new System.Drawing.Point(91, 102);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Caption = "公开招标";
            this.checkEdit30.Size = new System.Drawing.Size(82, 19);
            this.checkEdit30.TabIndex = 41;
            // 
            // checkEdit29
            // 
            this.checkEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "zbqt", true));
            this.checkEdit29.Location = new System.Drawing.Point(368, 102);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = "其它";
            this.checkEdit29.Size = new System.Drawing.Size(54, 19);
            this.checkEdit29.TabIndex = 42;
            // 
            // checkEdit28
            // 
            this.checkEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "djfb", true));
            this.checkEdit28.Location = new System.Drawing.Point(275, 102);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "独家发包";
            this.checkEdit28.Size = new System.Drawing.Size(72, 19);
            this.checkEdit28.TabIndex = 43;
            // 
            // checkEdit27
            // 
            this.checkEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "yqzb", true));
            this.checkEdit27.Location = new System.Drawing.Point(183, 102);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Caption = "邀请招标";
            this.checkEdit27.Size = new System.Drawing.Size(78, 19);
            this.checkEdit27.TabIndex = 44;
            // 
            // linkLabel39
            // 
            this.linkLabel39.AutoSize = true;
            this.linkLabel39.Location = new System.Drawing.Point(667, 423);
            this.linkLabel39.Name = "linkLabel39";
            this.linkLabel39.Size = new System.Drawing.Size(91, 14);
            this.linkLabel39.TabIndex = 70;
            this.linkLabel39.TabStop = true;
            this.linkLabel39.Text = "工程投标总结表";
            this.linkLabel39.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel39_LinkClicked);
            // 
            // linkLabel38
            // 
            this.linkLabel38.AutoSize = true;
            this.linkLabel38.Location = new System.Drawing.Point(527, 423);
            this.linkLabel38.Name = "linkLabel38";
            this.linkLabel38.Size = new System.Drawing.Size(55, 14);
            this.linkLabel38.TabIndex = 69;
            this.linkLabel38.TabStop = true;
            this.linkLabel38.Text = "投标文件";
            this.linkLabel38.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel38_LinkClicked);
            // 
            // linkLabel37
            // 
            this.linkLabel37.AutoSize = true;
            this.linkLabel37.Location = new System.Drawing.Point(233, 423);
            this.linkLabel37.Name = "linkLabel37";
            this.linkLabel37.Size = new System.Drawing.Size(115, 14);
            this.linkLabel37.TabIndex = 68;
            this.linkLabel37.TabStop = true;
            this.linkLabel37.Text = "商务及合同风险评估";
            this.linkLabel37.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel37_LinkClicked);
            // 
            // linkLabel36
            // 
            this.linkLabel36.AutoSize = true;
            this.linkLabel36.Location = new System.Drawing.Point(62, 423);
            this.linkLabel36.Name = "linkLabel36";
            this.linkLabel36.Size = new System.Drawing.Size(67, 14);
            this.linkLabel36.TabIndex = 67;
            this.linkLabel36.TabStop = true;
            this.linkLabel36.Text = "评审记录表";
            this.linkLabel36.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel36_LinkClicked);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(212, 395);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(168, 14);
            this.label95.TabIndex = 66;
            this.label95.Text = "2、项目风险评估(风险评估表)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(508, 395);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(74, 14);
            this.label94.TabIndex = 65;
            this.label94.Text = "3、投标文件";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(667, 395);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(74, 14);
            this.label93.TabIndex = 64;
            this.label93.Text = "4、投标总结";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(42, 395);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(74, 14);
            this.label92.TabIndex = 63;
            this.label92.Text = "1、招标评审";
            // 
            // dateEdit7
            // 
            this.dateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "zbsj", true));
            this.dateEdit7.EditValue = null;
            this.dateEdit7.Location = new System.Drawing.Point(340, 358);
            this.dateEdit7.Name = "dateEdit7";
            this.dateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit7.Size = new System.Drawing.Size(187, 21);
            this.dateEdit7.TabIndex = 62;
            // 
            // dateEdit6
            // 
            this.dateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "htqdsj", true));
            this.dateEdit6.EditValue = null;
            this.dateEdit6.Location = new System.Drawing.Point(618, 358);
            this.dateEdit6.Name = "dateEdit6";
            this.dateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit6.Size = new System.Drawing.Size(169, 21);
            this.dateEdit6.TabIndex = 61;
            // 
            // dateEdit5
            // 
            this.dateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "tbsj", true));
            this.dateEdit5.EditValue = null;
            this.dateEdit5.Location = new System.Drawing.Point(103, 358);
            this.dateEdit5.Name = "dateEdit5";
            this.dateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit5.Size = new System.Drawing.Size(177, 21);
            this.dateEdit5.TabIndex = 60;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(286, 361);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(55, 14);
            this.label91.TabIndex = 59;
            this.label91.Text = "中标时间";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(533, 361);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(79, 14);
            this.label90.TabIndex = 58;
            this.label90.Text = "合同签订时间";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(42, 361);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(55, 14);
            this.label89.TabIndex = 57;
            this.label89.Text = "投标时间";
            // 
            // textEdit37
            // 
            this.textEdit37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "zyzgzs", true));
            this.textEdit37.Location = new System.Drawing.Point(500, 326);
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Size = new System.Drawing.Size(287, 21);
            this.textEdit37.TabIndex = 56;
            // 
            // textEdit38
            // 
            this.textEdit38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "tbxmjl", true));
            this.textEdit38.Location = new System.Drawing.Point(105, 326);
            this.textEdit38.Name = "textEdit38";
            this.textEdit38.Size = new System.Drawing.Size(292, 21);
            this.textEdit38.TabIndex = 55;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(20, 329);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(79, 14);
            this.label87.TabIndex = 54;
            this.label87.Text = "投标项目经理";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(425, 329);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(79, 14);
            this.label88.TabIndex = 53;
            this.label88.Text = "执业资格证书";
            // 
            // textEdit35
            // 
            this.textEdit35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jxyq1", true));
            this.textEdit35.Location = new System.Drawing.Point(500, 298);
            this.textEdit35.Name = "textEdit35";
            this.textEdit35.Size = new System.Drawing.Size(287, 21);
            this.textEdit35.TabIndex = 52;
            // 
            // textEdit36
            // 
            this.textEdit36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "aqwmyq", true));
            this.textEdit36.Location = new System.Drawing.Point(105, 298);
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Size = new System.Drawing.Size(292, 21);
            this.textEdit36.TabIndex = 51;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 301);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(103, 14);
            this.label85.TabIndex = 50;
            this.label85.Text = "安全文明施工要求";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(439, 301);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(55, 14);
            this.label86.TabIndex = 49;
            this.label86.Text = "奖项要求";
            // 
            // textEdit34
            // 
            this.textEdit34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "jxyq", true));
            this.textEdit34.Location = new System.Drawing.Point(500, 268);
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Size = new System.Drawing.Size(287, 21);
            this.textEdit34.TabIndex = 48;
            // 
            // textEdit33
            // 
            this.textEdit33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "zlyq", true));
            this.textEdit33.Location = new System.Drawing.Point(105, 268);
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Size = new System.Drawing.Size(292, 21);
            this.textEdit33.TabIndex = 47;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(44, 271);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(55, 14);
            this.label84.TabIndex = 46;
            this.label84.Text = "质量要求";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(439, 271);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(55, 14);
            this.label83.TabIndex = 45;
            this.label83.Text = "奖项要求";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textEdit30);
            this.groupBox5.Controls.Add(this.textEdit29);
            this.groupBox5.Controls.Add(this.label75);
            this.groupBox5.Controls.Add(this.label74);
            this.groupBox5.Controls.Add(this.label73);
            this.groupBox5.Controls.Add(this.checkEdit10);
            this.groupBox5.Controls.Add(this.checkEdit11);
            this.groupBox5.Controls.Add(this.checkEdit12);
            this.groupBox5.Controls.Add(this.checkEdit7);
            this.groupBox5.Controls.Add(this.checkEdit8);
            this.groupBox5.Controls.Add(this.checkEdit9);
            this.groupBox5.Controls.Add(this.label72);
            this.groupBox5.Location = new System.Drawing.Point(3, 41);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(778, 78);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "资金情况";
            // 
            // textEdit30
            // 
            this.textEdit30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "dzje", true));
            this.textEdit30.Location = new System.Drawing.Point(559, 51);
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Size = new System.Drawing.Size(88, 21);
            this.textEdit30.TabIndex = 22;
            // 
            // textEdit29
            // 
            this.textEdit29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "dzbfb", true));
            this.textEdit29.Location = new System.Drawing.Point(407, 49);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Size = new System.Drawing.Size(94, 21);
            this.textEdit29.TabIndex = 21;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(534, 53);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(19, 14);
            this.label75.TabIndex = 20;
            this.label75.Text = "约";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(648, 53);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(31, 14);
            this.label74.TabIndex = 19;
            this.label74.Text = "万元";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(498, 53);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(19, 14);
            this.label73.TabIndex = 18;
            this.label73.Text = "%";
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "zjbq", true));
            this.checkEdit10.Location = new System.Drawing.Point(181, 51);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "资金不齐但无垫资要求";
            this.checkEdit10.Size = new System.Drawing.Size(143, 19);
            this.checkEdit10.TabIndex = 17;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "xdz", true));
            this.checkEdit11.Location = new System.Drawing.Point(339, 51);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "需垫资:";
            this.checkEdit11.Size = new System.Drawing.Size(62, 19);
            this.checkEdit11.TabIndex = 16;
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "yzc", true));
            this.checkEdit12.Location = new System.Drawing.Point(79, 51);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "已筹齐";
            this.checkEdit12.Size = new System.Drawing.Size(63, 19);
            this.checkEdit12.TabIndex = 15;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "zcbk", true));
            this.checkEdit7.Location = new System.Drawing.Point(181, 26);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "自筹+拨款+贷款+其它";
            this.checkEdit7.Size = new System.Drawing.Size(152, 19);
            this.checkEdit7.TabIndex = 14;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "qbzc", true));
            this.checkEdit8.Location = new System.Drawing.Point(339, 26);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "全部自筹";
            this.checkEdit8.Size = new System.Drawing.Size(83, 19);
            this.checkEdit8.TabIndex = 13;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "zfbk", true));
            this.checkEdit9.Location = new System.Drawing.Point(79, 26);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "政府拨款";
            this.checkEdit9.Size = new System.Drawing.Size(80, 19);
            this.checkEdit9.TabIndex = 12;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(31, 28);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(31, 14);
            this.label72.TabIndex = 4;
            this.label72.Text = "来源";
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "sjsgzcb", true));
            this.checkEdit6.Location = new System.Drawing.Point(184, 16);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "设计施工总承包";
            this.checkEdit6.Size = new System.Drawing.Size(116, 19);
            this.checkEdit6.TabIndex = 11;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "sgzcb", true));
            this.checkEdit5.Location = new System.Drawing.Point(306, 16);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "施工总承包";
            this.checkEdit5.Size = new System.Drawing.Size(85, 19);
            this.checkEdit5.TabIndex = 10;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "wbfb", true));
            this.checkEdit4.Location = new System.Drawing.Point(408, 16);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "外部分包";
            this.checkEdit4.Size = new System.Drawing.Size(96, 19);
            this.checkEdit4.TabIndex = 9;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "nbfb", true));
            this.checkEdit3.Location = new System.Drawing.Point(502, 16);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "内部分包";
            this.checkEdit3.Size = new System.Drawing.Size(78, 19);
            this.checkEdit3.TabIndex = 8;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "qt", true));
            this.checkEdit2.Location = new System.Drawing.Point(604, 16);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "其它";
            this.checkEdit2.Size = new System.Drawing.Size(58, 19);
            this.checkEdit2.TabIndex = 7;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "gczcb", true));
            this.checkEdit1.Location = new System.Drawing.Point(82, 16);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "工程总承包";
            this.checkEdit1.Size = new System.Drawing.Size(96, 19);
            this.checkEdit1.TabIndex = 6;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 18);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(55, 14);
            this.label71.TabIndex = 3;
            this.label71.Text = "承包方式";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.ForeColor = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.PageClient.Options.UseForeColor = true;
            this.xtraTabPage1.Controls.Add(this.linkLabel4);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.linkLabel57);
            this.xtraTabPage1.Controls.Add(this.label102);
            this.xtraTabPage1.Controls.Add(this.linkLabel3);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.linkLabel2);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage1.Text = "三、项目策划阶段";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(242, 160);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(127, 14);
            this.linkLabel4.TabIndex = 9;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "项目部岗位职务说明书";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(52, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "5、项目信息";
            // 
            // linkLabel57
            // 
            this.linkLabel57.AutoSize = true;
            this.linkLabel57.Location = new System.Drawing.Point(242, 126);
            this.linkLabel57.Name = "linkLabel57";
            this.linkLabel57.Size = new System.Drawing.Size(175, 14);
            this.linkLabel57.TabIndex = 7;
            this.linkLabel57.TabStop = true;
            this.linkLabel57.Text = "《项目部实施计划》编写任务表";
            this.linkLabel57.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel57_LinkClicked);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Black;
            this.label102.Location = new System.Drawing.Point(52, 126);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(74, 14);
            this.label102.TabIndex = 6;
            this.label102.Text = "4、计划管理";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(242, 93);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(115, 14);
            this.linkLabel3.TabIndex = 5;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "项目主要人员审批表";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(52, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "3、项目组织机构及职责";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(242, 60);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(115, 14);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "目标责任书基本信息";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(52, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "2、项目部责任书";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(242, 27);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(91, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "项目策划任务表";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(50, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "1、项目策划书";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.linkLabel7);
            this.xtraTabPage2.Controls.Add(this.label7);
            this.xtraTabPage2.Controls.Add(this.label9);
            this.xtraTabPage2.Controls.Add(this.label11);
            this.xtraTabPage2.Controls.Add(this.label6);
            this.xtraTabPage2.Controls.Add(this.label4);
            this.xtraTabPage2.Controls.Add(this.label98);
            this.xtraTabPage2.Controls.Add(this.label107);
            this.xtraTabPage2.Controls.Add(this.label106);
            this.xtraTabPage2.Controls.Add(this.label100);
            this.xtraTabPage2.Controls.Add(this.label99);
            this.xtraTabPage2.Controls.Add(this.label113);
            this.xtraTabPage2.Controls.Add(this.linkLabel75);
            this.xtraTabPage2.Controls.Add(this.linkLabel73);
            this.xtraTabPage2.Controls.Add(this.linkLabel70);
            this.xtraTabPage2.Controls.Add(this.linkLabel71);
            this.xtraTabPage2.Controls.Add(this.linkLabel72);
            this.xtraTabPage2.Controls.Add(this.linkLabel69);
            this.xtraTabPage2.Controls.Add(this.linkLabel68);
            this.xtraTabPage2.Controls.Add(this.linkLabel67);
            this.xtraTabPage2.Controls.Add(this.linkLabel66);
            this.xtraTabPage2.Controls.Add(this.label110);
            this.xtraTabPage2.Controls.Add(this.linkLabel65);
            this.xtraTabPage2.Controls.Add(this.linkLabel64);
            this.xtraTabPage2.Controls.Add(this.linkLabel63);
            this.xtraTabPage2.Controls.Add(this.linkLabel62);
            this.xtraTabPage2.Controls.Add(this.label109);
            this.xtraTabPage2.Controls.Add(this.linkLabel61);
            this.xtraTabPage2.Controls.Add(this.linkLabel60);
            this.xtraTabPage2.Controls.Add(this.linkLabel59);
            this.xtraTabPage2.Controls.Add(this.linkLabel49);
            this.xtraTabPage2.Controls.Add(this.label97);
            this.xtraTabPage2.Controls.Add(this.linkLabel50);
            this.xtraTabPage2.Controls.Add(this.linkLabel51);
            this.xtraTabPage2.Controls.Add(this.linkLabel52);
            this.xtraTabPage2.Controls.Add(this.linkLabel48);
            this.xtraTabPage2.Controls.Add(this.linkLabel47);
            this.xtraTabPage2.Controls.Add(this.linkLabel46);
            this.xtraTabPage2.Controls.Add(this.linkLabel45);
            this.xtraTabPage2.Controls.Add(this.linkLabel43);
            this.xtraTabPage2.Controls.Add(this.linkLabel42);
            this.xtraTabPage2.Controls.Add(this.linkLabel41);
            this.xtraTabPage2.Controls.Add(this.linkLabel24);
            this.xtraTabPage2.Controls.Add(this.linkLabel14);
            this.xtraTabPage2.Controls.Add(this.label14);
            this.xtraTabPage2.Controls.Add(this.linkLabel15);
            this.xtraTabPage2.Controls.Add(this.linkLabel16);
            this.xtraTabPage2.Controls.Add(this.linkLabel17);
            this.xtraTabPage2.Controls.Add(this.linkLabel19);
            this.xtraTabPage2.Controls.Add(this.linkLabel20);
            this.xtraTabPage2.Controls.Add(this.linkLabel21);
            this.xtraTabPage2.Controls.Add(this.linkLabel22);
            this.xtraTabPage2.Controls.Add(this.linkLabel9);
            this.xtraTabPage2.Controls.Add(this.linkLabel10);
            this.xtraTabPage2.Controls.Add(this.linkLabel11);
            this.xtraTabPage2.Controls.Add(this.linkLabel12);
            this.xtraTabPage2.Controls.Add(this.linkLabel6);
            this.xtraTabPage2.Controls.Add(this.linkLabel5);
            this.xtraTabPage2.Controls.Add(this.label5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage2.Text = "四、项目实施阶段";
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(626, 244);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(91, 14);
            this.linkLabel7.TabIndex = 121;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "项目部实施计划";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 14);
            this.label7.TabIndex = 120;
            this.label7.Text = "10、风险管理";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 14);
            this.label9.TabIndex = 119;
            this.label9.Text = "1、项目启动";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(50, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 14);
            this.label11.TabIndex = 118;
            this.label11.Text = "8、资金管理";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 425);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 14);
            this.label6.TabIndex = 117;
            this.label6.Text = "15、成本管理(二)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 116;
            this.label4.Text = "2、合同管理";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(41, 358);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(81, 14);
            this.label98.TabIndex = 115;
            this.label98.Text = "12、成本管理";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(41, 403);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(81, 14);
            this.label107.TabIndex = 114;
            this.label107.Text = "14、项目信息";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(50, 159);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(74, 14);
            this.label106.TabIndex = 113;
            this.label106.Text = "6、环境管理";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(50, 72);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(74, 14);
            this.label100.TabIndex = 112;
            this.label100.Text = "3、质量管理";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(50, 182);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(74, 14);
            this.label99.TabIndex = 111;
            this.label99.Text = "7、计划管理";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(50, 118);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(74, 14);
            this.label113.TabIndex = 110;
            this.label113.Text = "4、安全管理";
            // 
            // linkLabel75
            // 
            this.linkLabel75.AutoSize = true;
            this.linkLabel75.Location = new System.Drawing.Point(627, 335);
            this.linkLabel75.Name = "linkLabel75";
            this.linkLabel75.Size = new System.Drawing.Size(103, 14);
            this.linkLabel75.TabIndex = 109;
            this.linkLabel75.TabStop = true;
            this.linkLabel75.Text = "物资进场验收计划";
            this.linkLabel75.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel75_LinkClicked);
            // 
            // linkLabel73
            // 
            this.linkLabel73.AutoSize = true;
            this.linkLabel73.Location = new System.Drawing.Point(422, 425);
            this.linkLabel73.Name = "linkLabel73";
            this.linkLabel73.Size = new System.Drawing.Size(151, 14);
            this.linkLabel73.TabIndex = 107;
            this.linkLabel73.TabStop = true;
            this.linkLabel73.Text = "项目成本还原及指标分析表";
            this.linkLabel73.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel73_LinkClicked);
            // 
            // linkLabel70
            // 
            this.linkLabel70.AutoSize = true;
            this.linkLabel70.Location = new System.Drawing.Point(422, 72);
            this.linkLabel70.Name = "linkLabel70";
            this.linkLabel70.Size = new System.Drawing.Size(175, 14);
            this.linkLabel70.TabIndex = 106;
            this.linkLabel70.TabStop = true;
            this.linkLabel70.Text = "工艺试验及现场检（试）验计划";
            this.linkLabel70.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel70_LinkClicked);
            // 
            // linkLabel71
            // 
            this.linkLabel71.AutoSize = true;
            this.linkLabel71.Location = new System.Drawing.Point(628, 72);
            this.linkLabel71.Name = "linkLabel71";
            this.linkLabel71.Size = new System.Drawing.Size(139, 14);
            this.linkLabel71.TabIndex = 105;
            this.linkLabel71.TabStop = true;
            this.linkLabel71.Text = "关键部位控制及监测计划";
            this.linkLabel71.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel71_LinkClicked);
            // 
            // linkLabel72
            // 
            this.linkLabel72.AutoSize = true;
            this.linkLabel72.Location = new System.Drawing.Point(185, 72);
            this.linkLabel72.Name = "linkLabel72";
            this.linkLabel72.Size = new System.Drawing.Size(151, 14);
            this.linkLabel72.TabIndex = 104;
            this.linkLabel72.TabStop = true;
            this.linkLabel72.Text = "工程检验批划分及验收计划";
            this.linkLabel72.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel72_LinkClicked);
            // 
            // linkLabel69
            // 
            this.linkLabel69.AutoSize = true;
            this.linkLabel69.Location = new System.Drawing.Point(185, 95);
            this.linkLabel69.Name = "linkLabel69";
            this.linkLabel69.Size = new System.Drawing.Size(139, 14);
            this.linkLabel69.TabIndex = 102;
            this.linkLabel69.TabStop = true;
            this.linkLabel69.Text = "项目主要技术方案计划表";
            this.linkLabel69.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel69_LinkClicked);
            // 
            // linkLabel68
            // 
            this.linkLabel68.AutoSize = true;
            this.linkLabel68.Location = new System.Drawing.Point(626, 182);
            this.linkLabel68.Name = "linkLabel68";
            this.linkLabel68.Size = new System.Drawing.Size(175, 14);
            this.linkLabel68.TabIndex = 100;
            this.linkLabel68.TabStop = true;
            this.linkLabel68.Text = "项目部综合事务管理计划编制表";
            this.linkLabel68.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel68_LinkClicked);
            // 
            // linkLabel67
            // 
            this.linkLabel67.AutoSize = true;
            this.linkLabel67.Location = new System.Drawing.Point(420, 182);
            this.linkLabel67.Name = "linkLabel67";
            this.linkLabel67.Size = new System.Drawing.Size(151, 14);
            this.linkLabel67.TabIndex = 99;
            this.linkLabel67.TabStop = true;
            this.linkLabel67.Text = "项目部信息管理计划编制表";
            this.linkLabel67.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel67_LinkClicked);
            // 
            // linkLabel66
            // 
            this.linkLabel66.AutoSize = true;
            this.linkLabel66.Location = new System.Drawing.Point(185, 289);
            this.linkLabel66.Name = "linkLabel66";
            this.linkLabel66.Size = new System.Drawing.Size(163, 14);
            this.linkLabel66.TabIndex = 98;
            this.linkLabel66.TabStop = true;
            this.linkLabel66.Text = "项目新技术开发及应用计划表";
            this.linkLabel66.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel66_LinkClicked);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(48, 289);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(74, 14);
            this.label110.TabIndex = 97;
            this.label110.Text = "9、科技管理";
            // 
            // linkLabel65
            // 
            this.linkLabel65.AutoSize = true;
            this.linkLabel65.Location = new System.Drawing.Point(628, 425);
            this.linkLabel65.Name = "linkLabel65";
            this.linkLabel65.Size = new System.Drawing.Size(151, 14);
            this.linkLabel65.TabIndex = 96;
            this.linkLabel65.TabStop = true;
            this.linkLabel65.Text = "项目成本控制及措施计划表";
            this.linkLabel65.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel65_LinkClicked);
            // 
            // linkLabel64
            // 
            this.linkLabel64.AutoSize = true;
            this.linkLabel64.Location = new System.Drawing.Point(180, 379);
            this.linkLabel64.Name = "linkLabel64";
            this.linkLabel64.Size = new System.Drawing.Size(103, 14);
            this.linkLabel64.TabIndex = 95;
            this.linkLabel64.TabStop = true;
            this.linkLabel64.Text = "设备进场验收计划";
            this.linkLabel64.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel64_LinkClicked);
            // 
            // linkLabel63
            // 
            this.linkLabel63.AutoSize = true;
            this.linkLabel63.Location = new System.Drawing.Point(422, 447);
            this.linkLabel63.Name = "linkLabel63";
            this.linkLabel63.Size = new System.Drawing.Size(139, 14);
            this.linkLabel63.TabIndex = 94;
            this.linkLabel63.TabStop = true;
            this.linkLabel63.Text = "分包月度考核评分汇总表";
            this.linkLabel63.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel63_LinkClicked);
            // 
            // linkLabel62
            // 
            this.linkLabel62.AutoSize = true;
            this.linkLabel62.Location = new System.Drawing.Point(628, 447);
            this.linkLabel62.Name = "linkLabel62";
            this.linkLabel62.Size = new System.Drawing.Size(127, 14);
            this.linkLabel62.TabIndex = 93;
            this.linkLabel62.TabStop = true;
            this.linkLabel62.Text = "分包商月度评审计分表";
            this.linkLabel62.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel62_LinkClicked);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(41, 379);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(81, 14);
            this.label109.TabIndex = 92;
            this.label109.Text = "13、设备管理";
            // 
            // linkLabel61
            // 
            this.linkLabel61.AutoSize = true;
            this.linkLabel61.Location = new System.Drawing.Point(420, 403);
            this.linkLabel61.Name = "linkLabel61";
            this.linkLabel61.Size = new System.Drawing.Size(163, 14);
            this.linkLabel61.TabIndex = 91;
            this.linkLabel61.TabStop = true;
            this.linkLabel61.Text = "项目部信息及沟通需求识别表";
            this.linkLabel61.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel61_LinkClicked);
            // 
            // linkLabel60
            // 
            this.linkLabel60.AutoSize = true;
            this.linkLabel60.Location = new System.Drawing.Point(181, 159);
            this.linkLabel60.Name = "linkLabel60";
            this.linkLabel60.Size = new System.Drawing.Size(115, 14);
            this.linkLabel60.TabIndex = 89;
            this.linkLabel60.TabStop = true;
            this.linkLabel60.Text = "项目节能减排计划表";
            this.linkLabel60.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel60_LinkClicked);
            // 
            // linkLabel59
            // 
            this.linkLabel59.AutoSize = true;
            this.linkLabel59.Location = new System.Drawing.Point(180, 182);
            this.linkLabel59.Name = "linkLabel59";
            this.linkLabel59.Size = new System.Drawing.Size(199, 14);
            this.linkLabel59.TabIndex = 87;
            this.linkLabel59.TabStop = true;
            this.linkLabel59.Text = "《项目生产与进度管理计划》编制表";
            this.linkLabel59.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel59_LinkClicked);
            // 
            // linkLabel49
            // 
            this.linkLabel49.AutoSize = true;
            this.linkLabel49.Location = new System.Drawing.Point(180, 447);
            this.linkLabel49.Name = "linkLabel49";
            this.linkLabel49.Size = new System.Drawing.Size(91, 14);
            this.linkLabel49.TabIndex = 85;
            this.linkLabel49.TabStop = true;
            this.linkLabel49.Text = "工程分包计划表";
            this.linkLabel49.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel49_LinkClicked);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(40, 447);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(81, 14);
            this.label97.TabIndex = 84;
            this.label97.Text = "16、分包管理";
            // 
            // linkLabel50
            // 
            this.linkLabel50.AutoSize = true;
            this.linkLabel50.Location = new System.Drawing.Point(180, 403);
            this.linkLabel50.Name = "linkLabel50";
            this.linkLabel50.Size = new System.Drawing.Size(127, 14);
            this.linkLabel50.TabIndex = 83;
            this.linkLabel50.TabStop = true;
            this.linkLabel50.Text = "项目部绩效考核汇总表";
            this.linkLabel50.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel50_LinkClicked);
            // 
            // linkLabel51
            // 
            this.linkLabel51.AutoSize = true;
            this.linkLabel51.Location = new System.Drawing.Point(422, 118);
            this.linkLabel51.Name = "linkLabel51";
            this.linkLabel51.Size = new System.Drawing.Size(127, 14);
            this.linkLabel51.TabIndex = 81;
            this.linkLabel51.TabStop = true;
            this.linkLabel51.Text = "项目重大危险源识别表";
            this.linkLabel51.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel51_LinkClicked);
            // 
            // linkLabel52
            // 
            this.linkLabel52.AutoSize = true;
            this.linkLabel52.Location = new System.Drawing.Point(182, 118);
            this.linkLabel52.Name = "linkLabel52";
            this.linkLabel52.Size = new System.Drawing.Size(187, 14);
            this.linkLabel52.TabIndex = 79;
            this.linkLabel52.TabStop = true;
            this.linkLabel52.Text = "工程项目安全生产费用投入计划表";
            this.linkLabel52.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel52_LinkClicked);
            // 
            // linkLabel48
            // 
            this.linkLabel48.AutoSize = true;
            this.linkLabel48.Location = new System.Drawing.Point(423, 473);
            this.linkLabel48.Name = "linkLabel48";
            this.linkLabel48.Size = new System.Drawing.Size(115, 14);
            this.linkLabel48.TabIndex = 49;
            this.linkLabel48.TabStop = true;
            this.linkLabel48.Text = "项目劳务管理周报表";
            this.linkLabel48.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel48_LinkClicked);
            // 
            // linkLabel47
            // 
            this.linkLabel47.AutoSize = true;
            this.linkLabel47.Location = new System.Drawing.Point(420, 159);
            this.linkLabel47.Name = "linkLabel47";
            this.linkLabel47.Size = new System.Drawing.Size(175, 14);
            this.linkLabel47.TabIndex = 48;
            this.linkLabel47.TabStop = true;
            this.linkLabel47.Text = "项目文明施工、环保管理周报表";
            this.linkLabel47.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel47_LinkClicked);
            // 
            // linkLabel46
            // 
            this.linkLabel46.AutoSize = true;
            this.linkLabel46.Location = new System.Drawing.Point(422, 244);
            this.linkLabel46.Name = "linkLabel46";
            this.linkLabel46.Size = new System.Drawing.Size(115, 14);
            this.linkLabel46.TabIndex = 47;
            this.linkLabel46.TabStop = true;
            this.linkLabel46.Text = "项目施工进度周报表";
            this.linkLabel46.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel46_LinkClicked);
            // 
            // linkLabel45
            // 
            this.linkLabel45.AutoSize = true;
            this.linkLabel45.Location = new System.Drawing.Point(185, 244);
            this.linkLabel45.Name = "linkLabel45";
            this.linkLabel45.Size = new System.Drawing.Size(103, 14);
            this.linkLabel45.TabIndex = 46;
            this.linkLabel45.TabStop = true;
            this.linkLabel45.Text = "项目经理月度报告";
            this.linkLabel45.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel45_LinkClicked);
            // 
            // linkLabel43
            // 
            this.linkLabel43.AutoSize = true;
            this.linkLabel43.Location = new System.Drawing.Point(423, 313);
            this.linkLabel43.Name = "linkLabel43";
            this.linkLabel43.Size = new System.Drawing.Size(79, 14);
            this.linkLabel43.TabIndex = 45;
            this.linkLabel43.TabStop = true;
            this.linkLabel43.Text = "实际进度预警";
            this.linkLabel43.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel43_LinkClicked);
            // 
            // linkLabel42
            // 
            this.linkLabel42.AutoSize = true;
            this.linkLabel42.Location = new System.Drawing.Point(425, 335);
            this.linkLabel42.Name = "linkLabel42";
            this.linkLabel42.Size = new System.Drawing.Size(67, 14);
            this.linkLabel42.TabIndex = 44;
            this.linkLabel42.TabStop = true;
            this.linkLabel42.Text = "供应商信息";
            this.linkLabel42.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel42_LinkClicked);
            // 
            // linkLabel41
            // 
            this.linkLabel41.AutoSize = true;
            this.linkLabel41.Location = new System.Drawing.Point(185, 224);
            this.linkLabel41.Name = "linkLabel41";
            this.linkLabel41.Size = new System.Drawing.Size(139, 14);
            this.linkLabel41.TabIndex = 43;
            this.linkLabel41.TabStop = true;
            this.linkLabel41.Text = "项目总控计划调整申请表";
            this.linkLabel41.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel41_LinkClicked);
            // 
            // linkLabel24
            // 
            this.linkLabel24.AutoSize = true;
            this.linkLabel24.Location = new System.Drawing.Point(422, 224);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Size = new System.Drawing.Size(139, 14);
            this.linkLabel24.TabIndex = 41;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Text = "项目总控计划调整申请表";
            this.linkLabel24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel24_LinkClicked);
            // 
            // linkLabel14
            // 
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Location = new System.Drawing.Point(184, 139);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(115, 14);
            this.linkLabel14.TabIndex = 39;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "项目管控状态周报表";
            this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(50, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 14);
            this.label14.TabIndex = 38;
            this.label14.Text = "5、安全管理新";
            // 
            // linkLabel15
            // 
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Location = new System.Drawing.Point(628, 403);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(67, 14);
            this.linkLabel15.TabIndex = 37;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "基础信息卡";
            this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
            // 
            // linkLabel16
            // 
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Location = new System.Drawing.Point(182, 313);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(79, 14);
            this.linkLabel16.TabIndex = 35;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "项目风险预警";
            this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Location = new System.Drawing.Point(183, 266);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(163, 14);
            this.linkLabel17.TabIndex = 33;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "工程保函（保险）管理计划表";
            this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel17_LinkClicked);
            // 
            // linkLabel19
            // 
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.Location = new System.Drawing.Point(185, 204);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(151, 14);
            this.linkLabel19.TabIndex = 29;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "项目部重要活动管理计划表";
            this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel19_LinkClicked);
            // 
            // linkLabel20
            // 
            this.linkLabel20.AutoSize = true;
            this.linkLabel20.Location = new System.Drawing.Point(626, 204);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(79, 14);
            this.linkLabel20.TabIndex = 27;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Text = "施工照片日志";
            this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel20_LinkClicked);
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Location = new System.Drawing.Point(628, 118);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(79, 14);
            this.linkLabel21.TabIndex = 25;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Text = "项目安全报表";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // linkLabel22
            // 
            this.linkLabel22.AutoSize = true;
            this.linkLabel22.Location = new System.Drawing.Point(425, 95);
            this.linkLabel22.Name = "linkLabel22";
            this.linkLabel22.Size = new System.Drawing.Size(79, 14);
            this.linkLabel22.TabIndex = 23;
            this.linkLabel22.TabStop = true;
            this.linkLabel22.Text = "项目质量报表";
            this.linkLabel22.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel22_LinkClicked);
            // 
            // linkLabel9
            // 
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Location = new System.Drawing.Point(627, 225);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(79, 14);
            this.linkLabel9.TabIndex = 19;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "监理会议纪要";
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Location = new System.Drawing.Point(422, 204);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(103, 14);
            this.linkLabel10.TabIndex = 17;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "项目每日情况报告";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            // 
            // linkLabel11
            // 
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Location = new System.Drawing.Point(183, 50);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(127, 14);
            this.linkLabel11.TabIndex = 15;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "合同责任分解及交底表";
            this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Location = new System.Drawing.Point(180, 425);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(115, 14);
            this.linkLabel12.TabIndex = 13;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Text = "项目部商务月度报告";
            this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(180, 473);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(67, 14);
            this.linkLabel6.TabIndex = 5;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "分包信息表";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(183, 335);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(79, 14);
            this.linkLabel5.TabIndex = 3;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "物资需用计划";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 335);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "11、物资管理";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.label101);
            this.xtraTabPage3.Controls.Add(this.linkLabel58);
            this.xtraTabPage3.Controls.Add(this.linkLabel30);
            this.xtraTabPage3.Controls.Add(this.label30);
            this.xtraTabPage3.Controls.Add(this.linkLabel31);
            this.xtraTabPage3.Controls.Add(this.label31);
            this.xtraTabPage3.Controls.Add(this.linkLabel32);
            this.xtraTabPage3.Controls.Add(this.label32);
            this.xtraTabPage3.Controls.Add(this.linkLabel25);
            this.xtraTabPage3.Controls.Add(this.label25);
            this.xtraTabPage3.Controls.Add(this.linkLabel26);
            this.xtraTabPage3.Controls.Add(this.label26);
            this.xtraTabPage3.Controls.Add(this.linkLabel27);
            this.xtraTabPage3.Controls.Add(this.label27);
            this.xtraTabPage3.Controls.Add(this.linkLabel28);
            this.xtraTabPage3.Controls.Add(this.label28);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage3.Text = "五、项目竣工交付及保修阶段";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(406, 110);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(74, 14);
            this.label101.TabIndex = 44;
            this.label101.Text = "8、项目撤销";
            // 
            // linkLabel58
            // 
            this.linkLabel58.AutoSize = true;
            this.linkLabel58.Location = new System.Drawing.Point(556, 110);
            this.linkLabel58.Name = "linkLabel58";
            this.linkLabel58.Size = new System.Drawing.Size(79, 14);
            this.linkLabel58.TabIndex = 43;
            this.linkLabel58.TabStop = true;
            this.linkLabel58.Text = "项目部撤销令";
            this.linkLabel58.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel58_LinkClicked);
            // 
            // linkLabel30
            // 
            this.linkLabel30.AutoSize = true;
            this.linkLabel30.Location = new System.Drawing.Point(556, 80);
            this.linkLabel30.Name = "linkLabel30";
            this.linkLabel30.Size = new System.Drawing.Size(79, 14);
            this.linkLabel30.TabIndex = 41;
            this.linkLabel30.TabStop = true;
            this.linkLabel30.Text = "维修保养记录";
            this.linkLabel30.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel30_LinkClicked);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(406, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 14);
            this.label30.TabIndex = 40;
            this.label30.Text = "7、工程保修";
            // 
            // linkLabel31
            // 
            this.linkLabel31.AutoSize = true;
            this.linkLabel31.Location = new System.Drawing.Point(556, 50);
            this.linkLabel31.Name = "linkLabel31";
            this.linkLabel31.Size = new System.Drawing.Size(55, 14);
            this.linkLabel31.TabIndex = 39;
            this.linkLabel31.TabStop = true;
            this.linkLabel31.Text = "考核报告";
            this.linkLabel31.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel31_LinkClicked);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(406, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 14);
            this.label31.TabIndex = 38;
            this.label31.Text = "6、项目最终考核";
            // 
            // linkLabel32
            // 
            this.linkLabel32.AutoSize = true;
            this.linkLabel32.Location = new System.Drawing.Point(556, 19);
            this.linkLabel32.Name = "linkLabel32";
            this.linkLabel32.Size = new System.Drawing.Size(79, 14);
            this.linkLabel32.TabIndex = 37;
            this.linkLabel32.TabStop = true;
            this.linkLabel32.Text = "工程竣工结算";
            this.linkLabel32.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel32_LinkClicked);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(406, 19);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(98, 14);
            this.label32.TabIndex = 36;
            this.label32.Text = "5、项目竣工结算";
            // 
            // linkLabel25
            // 
            this.linkLabel25.AutoSize = true;
            this.linkLabel25.Location = new System.Drawing.Point(170, 110);
            this.linkLabel25.Name = "linkLabel25";
            this.linkLabel25.Size = new System.Drawing.Size(103, 14);
            this.linkLabel25.TabIndex = 35;
            this.linkLabel25.TabStop = true;
            this.linkLabel25.Text = "项目完工总结报告";
            this.linkLabel25.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel25_LinkClicked);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(74, 14);
            this.label25.TabIndex = 34;
            this.label25.Text = "4、项目总结";
            // 
            // linkLabel26
            // 
            this.linkLabel26.AutoSize = true;
            this.linkLabel26.Location = new System.Drawing.Point(170, 80);
            this.linkLabel26.Name = "linkLabel26";
            this.linkLabel26.Size = new System.Drawing.Size(127, 14);
            this.linkLabel26.TabIndex = 33;
            this.linkLabel26.TabStop = true;
            this.linkLabel26.Text = "项目部管理资料归档表";
            this.linkLabel26.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel26_LinkClicked);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 14);
            this.label26.TabIndex = 32;
            this.label26.Text = "3、项目管理档案";
            // 
            // linkLabel27
            // 
            this.linkLabel27.AutoSize = true;
            this.linkLabel27.Location = new System.Drawing.Point(170, 50);
            this.linkLabel27.Name = "linkLabel27";
            this.linkLabel27.Size = new System.Drawing.Size(79, 14);
            this.linkLabel27.TabIndex = 31;
            this.linkLabel27.TabStop = true;
            this.linkLabel27.Text = "有关档案文本";
            this.linkLabel27.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel27_LinkClicked);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 50);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 14);
            this.label27.TabIndex = 30;
            this.label27.Text = "2、项目竣工档案";
            // 
            // linkLabel28
            // 
            this.linkLabel28.AutoSize = true;
            this.linkLabel28.Location = new System.Drawing.Point(170, 19);
            this.linkLabel28.Name = "linkLabel28";
            this.linkLabel28.Size = new System.Drawing.Size(115, 14);
            this.linkLabel28.TabIndex = 29;
            this.linkLabel28.TabStop = true;
            this.linkLabel28.Text = "项目部收尾工作计划";
            this.linkLabel28.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel28_LinkClicked);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 14);
            this.label28.TabIndex = 28;
            this.label28.Text = "1、项目收尾计划";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.label35);
            this.xtraTabPage4.Controls.Add(this.label36);
            this.xtraTabPage4.Controls.Add(this.label29);
            this.xtraTabPage4.Controls.Add(this.linkLabel33);
            this.xtraTabPage4.Controls.Add(this.label33);
            this.xtraTabPage4.Controls.Add(this.linkLabel34);
            this.xtraTabPage4.Controls.Add(this.label34);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage4.Text = "六、工程使用阶段";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(335, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(170, 14);
            this.label35.TabIndex = 42;
            this.label35.Text = "5、工程设计使用寿命期满通知";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(335, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(160, 14);
            this.label36.TabIndex = 40;
            this.label36.Text = "4、主体结构每10年回访记录";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(22, 90);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(122, 14);
            this.label29.TabIndex = 38;
            this.label29.Text = "3、项目保修期满通知";
            // 
            // linkLabel33
            // 
            this.linkLabel33.AutoSize = true;
            this.linkLabel33.Location = new System.Drawing.Point(172, 60);
            this.linkLabel33.Name = "linkLabel33";
            this.linkLabel33.Size = new System.Drawing.Size(55, 14);
            this.linkLabel33.TabIndex = 37;
            this.linkLabel33.TabStop = true;
            this.linkLabel33.Text = "回访记录";
            this.linkLabel33.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel33_LinkClicked);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(22, 60);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(98, 14);
            this.label33.TabIndex = 36;
            this.label33.Text = "2、项目回访记录";
            // 
            // linkLabel34
            // 
            this.linkLabel34.AutoSize = true;
            this.linkLabel34.Location = new System.Drawing.Point(172, 29);
            this.linkLabel34.Name = "linkLabel34";
            this.linkLabel34.Size = new System.Drawing.Size(55, 14);
            this.linkLabel34.TabIndex = 35;
            this.linkLabel34.TabStop = true;
            this.linkLabel34.Text = "回访计划";
            this.linkLabel34.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel34_LinkClicked);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(22, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(98, 14);
            this.label34.TabIndex = 34;
            this.label34.Text = "1、项目回访计划";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(840, 540);
            this.xtraTabPage5.Text = "七、项目信息存档利用情况";
            // 
            // ProjectImplementationManageCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ProjectImplementationManageCtrl";
            this.Size = new System.Drawing.Size(849, 572);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit33.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private System.Windows.Forms.Label label54;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.LinkLabel linkLabel35;
        private System.Windows.Forms.LinkLabel linkLabel29;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private System.Windows.Forms.Label label49;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private System.Windows.Forms.Label label78;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private System.Windows.Forms.Label label79;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private System.Windows.Forms.Label label81;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private System.Windows.Forms.Label label82;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private System.Windows.Forms.LinkLabel linkLabel39;
        private System.Windows.Forms.LinkLabel linkLabel38;
        private System.Windows.Forms.LinkLabel linkLabel37;
        private System.Windows.Forms.LinkLabel linkLabel36;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private DevExpress.XtraEditors.DateEdit dateEdit7;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit8;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit7;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit6;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit5;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private System.Windows.Forms.Label label59;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private System.Windows.Forms.Label label60;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private System.Windows.Forms.Label label58;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private System.Windows.Forms.Label label57;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private System.Windows.Forms.Label label56;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.LinkLabel linkLabel44;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.LinkLabel linkLabel53;
        private System.Windows.Forms.LinkLabel linkLabel54;
        private System.Windows.Forms.LinkLabel linkLabel55;
        private System.Windows.Forms.LinkLabel linkLabel56;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel57;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.LinkLabel linkLabel75;
        private System.Windows.Forms.LinkLabel linkLabel73;
        private System.Windows.Forms.LinkLabel linkLabel70;
        private System.Windows.Forms.LinkLabel linkLabel71;
        private System.Windows.Forms.LinkLabel linkLabel72;
        private System.Windows.Forms.LinkLabel linkLabel69;
        private System.Windows.Forms.LinkLabel linkLabel68;
        private System.Windows.Forms.LinkLabel linkLabel67;
        private System.Windows.Forms.LinkLabel linkLabel66;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.LinkLabel linkLabel65;
        private System.Windows.Forms.LinkLabel linkLabel64;
        private System.Windows.Forms.LinkLabel linkLabel63;
        private System.Windows.Forms.LinkLabel linkLabel62;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.LinkLabel linkLabel61;
        private System.Windows.Forms.LinkLabel linkLabel60;
        private System.Windows.Forms.LinkLabel linkLabel59;
        private System.Windows.Forms.LinkLabel linkLabel49;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.LinkLabel linkLabel50;
        private System.Windows.Forms.LinkLabel linkLabel51;
        private System.Windows.Forms.LinkLabel linkLabel52;
        private System.Windows.Forms.LinkLabel linkLabel48;
        private System.Windows.Forms.LinkLabel linkLabel47;
        private System.Windows.Forms.LinkLabel linkLabel46;
        private System.Windows.Forms.LinkLabel linkLabel45;
        private System.Windows.Forms.LinkLabel linkLabel43;
        private System.Windows.Forms.LinkLabel linkLabel42;
        private System.Windows.Forms.LinkLabel linkLabel41;
        private System.Windows.Forms.LinkLabel linkLabel24;
        private System.Windows.Forms.LinkLabel linkLabel14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.LinkLabel linkLabel15;
        private System.Windows.Forms.LinkLabel linkLabel16;
        private System.Windows.Forms.LinkLabel linkLabel17;
        private System.Windows.Forms.LinkLabel linkLabel19;
        private System.Windows.Forms.LinkLabel linkLabel20;
        private System.Windows.Forms.LinkLabel linkLabel21;
        private System.Windows.Forms.LinkLabel linkLabel22;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.LinkLabel linkLabel11;
        private System.Windows.Forms.LinkLabel linkLabel12;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkLabel58;
        private System.Windows.Forms.LinkLabel linkLabel30;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.LinkLabel linkLabel31;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.LinkLabel linkLabel32;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.LinkLabel linkLabel25;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.LinkLabel linkLabel26;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.LinkLabel linkLabel27;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.LinkLabel linkLabel28;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.LinkLabel linkLabel33;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.LinkLabel linkLabel34;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label96;


    }
}
