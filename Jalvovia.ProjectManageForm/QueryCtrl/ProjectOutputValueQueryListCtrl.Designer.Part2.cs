namespace Jalvovia.ProjectManageForm.QueryCtrl
{
	partial class ProjectOutputValueQueryListCtrl :Jalvovia.BaseBizForm.BaseLeaderAnalysisControl
	{
		#region InitializeComponent
        private void InitializeComponentPart2()
        {
			this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.bandedGridColumn23,
            this.bandedGridColumn24,
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn27,
            this.bandedGridColumn28,
            this.bandedGridColumn29,
            this.bandedGridColumn30,
            this.bandedGridColumn31,
            this.bandedGridColumn32,
            this.bandedGridColumn33,
            this.bandedGridColumn34,
            this.bandedGridColumn35,
            this.bandedGridColumn36,
            this.bandedGridColumn37,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn40,
            this.bandedGridColumn41,
            this.bandedGridColumn42,
            this.bandedGridColumn43,
            this.bandedGridColumn44,
            this.bandedGridColumn45,
            this.bandedGridColumn46,
            this.bandedGridColumn47,
            this.bandedGridColumn48,
            this.bandedGridColumn49,
            this.bandedGridColumn50,
            this.bandedGridColumn51,
            this.bandedGridColumn52,
            this.bandedGridColumn53,
            this.bandedGridColumn54,
            this.bandedGridColumn55,
            this.bandedGridColumn56,
            this.bandedGridColumn57,
            this.bandedGridColumn58,
            this.bandedGridColumn59,
            this.bandedGridColumn60,
            this.bandedGridColumn61,
            this.bandedGridColumn62,
            this.bandedGridColumn63,
            this.bandedGridColumn64,
            this.bandedGridColumn65,
            this.bandedGridColumn66,
            this.bandedGridColumn67,
            this.bandedGridColumn68,
            this.bandedGridColumn69,
            this.bandedGridColumn70,
            this.bandedGridColumn71,
            this.bandedGridColumn72,
            this.bandedGridColumn73,
            this.bandedGridColumn74,
            this.bandedGridColumn75,
            this.bandedGridColumn76,
            this.bandedGridColumn77,
            this.bandedGridColumn78,
            this.bandedGridColumn79,
            this.bandedGridColumn80,
            this.bandedGridColumn81,
            this.bandedGridColumn82,
            this.bandedGridColumn83,
            this.bandedGridColumn84,
            this.bandedGridColumn85,
            this.bandedGridColumn86,
            this.bandedGridColumn87,
            this.bandedGridColumn88,
            this.bandedGridColumn89,
            this.bandedGridColumn90,
            this.bandedGridColumn91,
            this.bandedGridColumn92,
            this.bandedGridColumn93,
            this.bandedGridColumn94,
            this.bandedGridColumn95,
            this.bandedGridColumn96,
            this.bandedGridColumn97,
            this.bandedGridColumn98,
            this.bandedGridColumn99,
            this.bandedGridColumn100,
            this.bandedGridColumn101,
            this.bandedGridColumn102,
            this.bandedGridColumn103,
            this.bandedGridColumn104,
            this.bandedGridColumn105,
            this.bandedGridColumn106,
            this.bandedGridColumn107,
            this.bandedGridColumn108,
            this.bandedGridColumn109,
            this.bandedGridColumn110,
            this.bandedGridColumn111,
            this.bandedGridColumn112,
            this.bandedGridColumn113,
            this.bandedGridColumn114,
            this.bandedGridColumn115,
            this.bandedGridColumn116,
            this.bandedGridColumn117,
            this.bandedGridColumn118,
            this.bandedGridColumn119,
            this.bandedGridColumn120,
            this.bandedGridColumn121,
            this.bandedGridColumn122,
            this.bandedGridColumn123,
            this.bandedGridColumn124,
            this.bandedGridColumn125,
            this.bandedGridColumn126,
            this.bandedGridColumn127,
            this.bandedGridColumn128,
            this.bandedGridColumn129,
            this.bandedGridColumn130,
            this.bandedGridColumn131,
            this.bandedGridColumn132,
            this.bandedGridColumn133,
            this.bandedGridColumn134,
            this.bandedGridColumn135,
            this.bandedGridColumn136,
            this.bandedGridColumn137,
            this.bandedGridColumn138,
            this.bandedGridColumn139,
            this.bandedGridColumn140,
            this.bandedGridColumn141,
            this.bandedGridColumn142,
            this.bandedGridColumn143,
            this.bandedGridColumn144,
            this.bandedGridColumn145,
            this.bandedGridColumn146,
            this.bandedGridColumn147,
            this.bandedGridColumn148,
            this.bandedGridColumn149,
            this.bandedGridColumn150,
            this.bandedGridColumn151,
            this.bandedGridColumn152,
            this.bandedGridColumn153,
            this.bandedGridColumn154,
            this.bandedGridColumn155,
            this.bandedGridColumn156,
            this.bandedGridColumn157,
            this.bandedGridColumn158,
            this.bandedGridColumn159,
            this.bandedGridColumn160,
            this.bandedGridColumn161,
            this.bandedGridColumn162,
            this.bandedGridColumn163,
            this.bandedGridColumn164,
            this.bandedGridColumn165,
            this.bandedGridColumn166,
            this.bandedGridColumn167,
            this.bandedGridColumn168,
            this.bandedGridColumn169,
            this.bandedGridColumn170,
            this.bandedGridColumn171,
            this.bandedGridColumn172,
            this.bandedGridColumn173,
            this.bandedGridColumn174,
            this.bandedGridColumn175,
            this.bandedGridColumn176,
            this.bandedGridColumn177,
            this.bandedGridColumn178,
            this.bandedGridColumn179,
            this.bandedGridColumn180,
            this.bandedGridColumn181,
            this.bandedGridColumn182,
            this.bandedGridColumn183,
            this.bandedGridColumn184,
            this.bandedGridColumn185,
            this.bandedGridColumn186,
            this.bandedGridColumn187,
            this.bandedGridColumn188,
            this.bandedGridColumn189,
            this.bandedGridColumn190,
            this.bandedGridColumn191,
            this.bandedGridColumn192,
            this.bandedGridColumn193,
            this.bandedGridColumn194,
            this.bandedGridColumn195,
            this.bandedGridColumn196,
            this.bandedGridColumn197,
            this.bandedGridColumn198,
            this.bandedGridColumn199,
            this.bandedGridColumn200,
            this.bandedGridColumn201,
            this.bandedGridColumn202,
            this.bandedGridColumn203,
            this.bandedGridColumn204,
            this.bandedGridColumn205,
            this.bandedGridColumn206,
            this.bandedGridColumn207,
            this.bandedGridColumn208,
            this.bandedGridColumn209,
            this.bandedGridColumn210,
            this.bandedGridColumn211,
            this.bandedGridColumn212,
            this.bandedGridColumn213,
            this.bandedGridColumn214,
            this.bandedGridColumn215,
            this.bandedGridColumn216,
            this.bandedGridColumn217,
            this.bandedGridColumn218,
            this.bandedGridColumn219,
            this.bandedGridColumn220,
            this.bandedGridColumn221,
            this.bandedGridColumn222,
            this.bandedGridColumn223,
            this.bandedGridColumn224,
            this.bandedGridColumn225,
            this.bandedGridColumn226,
            this.bandedGridColumn227,
            this.bandedGridColumn228,
            this.bandedGridColumn229,
            this.bandedGridColumn230,
            this.bandedGridColumn231,
            this.bandedGridColumn232,
            this.bandedGridColumn233,
            this.bandedGridColumn234,
            this.bandedGridColumn235,
            this.bandedGridColumn236});
			this.bandedGridView2.GridControl = this.grid_DocList;
			this.bandedGridView2.Name = "bandedGridView2";
			this.bandedGridView2.OptionsDetail.ShowDetailTabs = false;
			this.bandedGridView2.OptionsDetail.SmartDetailExpand = false;
			this.bandedGridView2.OptionsSelection.MultiSelect = true;
			this.bandedGridView2.OptionsView.ColumnAutoWidth = false;
			this.bandedGridView2.OptionsView.ShowDetailButtons = false;
			this.bandedGridView2.OptionsView.ShowFooter = true;
			this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand24,
            this.gridBand25,
            this.gridBand26});
			this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 377;
			this.gridBand24.Caption = "施工地点";
			this.gridBand24.Columns.Add(this.bandedGridColumn4);
			this.gridBand24.Columns.Add(this.bandedGridColumn5);
			this.gridBand24.Name = "gridBand24";
			this.gridBand24.Width = 194;
			this.bandedGridColumn4.Caption = "省或直辖市";
			this.bandedGridColumn4.ColumnEdit = this.repositoryItemComboBoxC1;
			this.bandedGridColumn4.FieldName = "C1";
			this.bandedGridColumn4.Name = "bandedGridColumn4";
			this.bandedGridColumn4.Visible = true;
			this.bandedGridColumn4.Width = 97;
			this.repositoryItemComboBoxC1.AutoHeight = false;
			this.repositoryItemComboBoxC1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC1.Items.AddRange(new object[] {
            "北京",
            "上海",
            "天津",
            "重庆",
            "澳门",
            "香港",
            "吉林",
            "山东",
            "河北",
            "湖南",
            "青海",
            "江苏",
            "浙江",
            "广东",
            "台湾",
            "甘肃",
            "四川",
            "黑龙江",
            "辽宁",
            "河南",
            "湖北",
            "山西",
            "安徽",
            "江西",
            "福建",
            "海南",
            "陕西",
            "云南",
            "贵州",
            "内蒙古",
            "新疆",
            "西藏",
            "广西",
            "宁夏"});
			this.repositoryItemComboBoxC1.Name = "repositoryItemComboBoxC1";
			this.bandedGridColumn5.Caption = "省以下的市、县";
			this.bandedGridColumn5.FieldName = "C2";
			this.bandedGridColumn5.Name = "bandedGridColumn5";
			this.bandedGridColumn5.Visible = true;
			this.bandedGridColumn5.Width = 97;
			this.gridBand25.Caption = "公司所属单位";
			this.gridBand25.Columns.Add(this.bandedGridColumn6);
			this.gridBand25.Name = "gridBand25";
			this.gridBand25.Width = 88;
			this.bandedGridColumn6.Caption = "所属单位";
			this.bandedGridColumn6.ColumnEdit = this.repositoryItemComboBoxC3;
			this.bandedGridColumn6.FieldName = "C3";
			this.bandedGridColumn6.Name = "bandedGridColumn6";
			this.bandedGridColumn6.Visible = true;
			this.bandedGridColumn6.Width = 88;
			this.repositoryItemComboBoxC3.AutoHeight = false;
			this.repositoryItemComboBoxC3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC3.Items.AddRange(new object[] {
            "总部直属",
            "天津分公司",
            "唐山分公司",
            "武汉分公司",
            "华南分公司",
            "装饰分公司",
            "成都分公司"});
			this.repositoryItemComboBoxC3.Name = "repositoryItemComboBoxC3";
			this.gridBand26.Caption = "工程名称";
			this.gridBand26.Columns.Add(this.bandedGridColumn7);
			this.gridBand26.Name = "gridBand26";
			this.gridBand26.Width = 95;
			this.bandedGridColumn7.Caption = "工程名称";
			this.bandedGridColumn7.FieldName = "C4";
			this.bandedGridColumn7.Name = "bandedGridColumn7";
			this.bandedGridColumn7.Visible = true;
			this.bandedGridColumn7.Width = 95;
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridBand4.Caption = "项目基本概况";
			this.gridBand4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand27,
            this.gridBand28,
            this.gridBand29,
            this.gridBand30,
            this.gridBand31,
            this.gridBand32,
            this.gridBand33,
            this.gridBand34,
            this.gridBand35,
            this.gridBand36,
            this.gridBand37});
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.Width = 1646;
			this.gridBand27.Caption = "业主名称";
			this.gridBand27.Columns.Add(this.bandedGridColumn8);
			this.gridBand27.Name = "gridBand27";
			this.gridBand27.Width = 97;
			this.bandedGridColumn8.Caption = "业主名称";
			this.bandedGridColumn8.FieldName = "C5";
			this.bandedGridColumn8.Name = "bandedGridColumn8";
			this.bandedGridColumn8.Visible = true;
			this.bandedGridColumn8.Width = 97;
			this.gridBand28.Caption = "工程设计单位";
			this.gridBand28.Columns.Add(this.bandedGridColumn9);
			this.gridBand28.Name = "gridBand28";
			this.gridBand28.Width = 97;
			this.bandedGridColumn9.Caption = "工程设计单位";
			this.bandedGridColumn9.FieldName = "C6";
			this.bandedGridColumn9.Name = "bandedGridColumn9";
			this.bandedGridColumn9.Visible = true;
			this.bandedGridColumn9.Width = 97;
			this.gridBand29.Caption = "工程项目分类";
			this.gridBand29.Columns.Add(this.bandedGridColumn10);
			this.gridBand29.Columns.Add(this.bandedGridColumn11);
			this.gridBand29.Columns.Add(this.bandedGridColumn12);
			this.gridBand29.Name = "gridBand29";
			this.gridBand29.Width = 427;
			this.bandedGridColumn10.Caption = "大类";
			this.bandedGridColumn10.ColumnEdit = this.repositoryItemComboBoxC7;
			this.bandedGridColumn10.FieldName = "C7";
			this.bandedGridColumn10.Name = "bandedGridColumn10";
			this.bandedGridColumn10.Visible = true;
			this.bandedGridColumn10.Width = 107;
			this.repositoryItemComboBoxC7.AutoHeight = false;
			this.repositoryItemComboBoxC7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC7.Items.AddRange(new object[] {
            "一、普通建筑物",
            "二、工业加工",
            "三、工业制造",
            "四、供排水处理",
            "五、交通运输",
            "六、能源",
            "七、石油",
            "八、环保",
            "九、邮电通讯",
            "十、防卫防灾",
            "十一、其他"});
			this.repositoryItemComboBoxC7.Name = "repositoryItemComboBoxC7";
			this.bandedGridColumn11.Caption = "细分";
			this.bandedGridColumn11.ColumnEdit = this.repositoryItemComboBoxC8;
			this.bandedGridColumn11.FieldName = "C8";
			this.bandedGridColumn11.Name = "bandedGridColumn11";
			this.bandedGridColumn11.Visible = true;
			this.bandedGridColumn11.Width = 200;
			this.repositoryItemComboBoxC8.AutoHeight = false;
			this.repositoryItemComboBoxC8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC8.Items.AddRange(new object[] {
            "一、普通建筑物 1、商用住房",
            "一、普通建筑物 2、商用办公楼、银行",
            "一、普通建筑物 3、政府办公楼",
            "一、普通建筑物 4、教育",
            "一、普通建筑物 5、医疗卫生",
            "一、普通建筑物 6、销售、库房（商厦）",
            "一、普通建筑物 7、旅馆、会议中心",
            "一、普通建筑物 8、体育",
            "一、普通建筑物 9、娱乐",
            "二、工业加工 1、钢铁、有色金属",
            "二、工业加工 2、化工化肥",
            "二、工业加工 3、制药",
            "二、工业加工 4、食品加工",
            "二、工业加工 5、造纸",
            "二、工业加工 6、纺织服装",
            "二、工业加工 7、家具建材",
            "二、工业加工 8、其他",
            "三、工业制造 1、交通运输设备",
            "三、工业制造 2、电子设备",
            "三、工业制造 3、电器仪表",
            "三、工业制造 4、其他",
            "四、供水及水处理 1、输、供水",
            "四、供水及水处理 2、水处理",
            "四、供水及水处理 3、排污、排洪管道",
            "四、供水及水处理 4、地下管网设施",
            "四、供水及水处理 5、其他",
            "五、运输 2、市政道路",
            "五、运输 3、公路桥梁",
            "五、运输 4、公路车站（站房）",
            "五、运输 5、停车场及附属",
            "五、运输 6、交通管控设施",
            "五、运输 7、机场航站楼",
            "五、运输 8、机场跑道及其他",
            "五、运输 9、海洋及港口设施",
            "五、运输 10、铁路",
            "五、运输 11、地铁",
            "五、运输 12、隧道",
            "五、运输 13、铁路桥梁",
            "五、运输 14、其他",
            "六、能源 1、变电站及输电线路",
            "六、能源 2、核电厂",
            "六、能源 3、水电厂",
            "六、能源 4、火电厂",
            "六、能源 5、风电厂",
            "六、能源 6、煤炭化工",
            "六、能源 7、热力工程",
            "六、能源 8、其他",
            "七、石油 1、炼油及石油化工厂",
            "七、石油 2、输油管线及泵房",
            "七、石油 3、燃气管道",
            "七、石油 4、其他"});
			this.repositoryItemComboBoxC8.Name = "repositoryItemComboBoxC8";
			this.bandedGridColumn12.Caption = "工程承包模式";
			this.bandedGridColumn12.ColumnEdit = this.repositoryItemComboBoxC9;
			this.bandedGridColumn12.FieldName = "C9";
			this.bandedGridColumn12.Name = "bandedGridColumn12";
			this.bandedGridColumn12.Visible = true;
			this.bandedGridColumn12.Width = 120;
			this.repositoryItemComboBoxC9.AutoHeight = false;
			this.repositoryItemComboBoxC9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC9.Items.AddRange(new object[] {
            "工程总承包",
            "地基基础专业承包",
            "钢结构专业承包",
            "建筑安装专业承包",
            "装饰装修专业承包"});
			this.repositoryItemComboBoxC9.Name = "repositoryItemComboBoxC9";
			this.gridBand30.Caption = "单位工程个数";
			this.gridBand30.Columns.Add(this.bandedGridColumn13);
			this.gridBand30.Name = "gridBand30";
			this.gridBand30.Width = 100;
			this.bandedGridColumn13.Caption = "单位工程个数";
			this.bandedGridColumn13.FieldName = "C10";
			this.bandedGridColumn13.Name = "bandedGridColumn13";
			this.bandedGridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn13.Visible = true;
			this.bandedGridColumn13.Width = 100;
			this.gridBand31.Caption = "经营方式（自营或联营）";
			this.gridBand31.Columns.Add(this.bandedGridColumn14);
			this.gridBand31.Name = "gridBand31";
			this.gridBand31.Width = 160;
			this.bandedGridColumn14.Caption = "经营方式（自营或联营）";
			this.bandedGridColumn14.ColumnEdit = this.repositoryItemComboBoxC11;
			this.bandedGridColumn14.FieldName = "C11";
			this.bandedGridColumn14.Name = "bandedGridColumn14";
			this.bandedGridColumn14.Visible = true;
			this.bandedGridColumn14.Width = 160;
			this.repositoryItemComboBoxC11.AutoHeight = false;
			this.repositoryItemComboBoxC11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC11.Items.AddRange(new object[] {
            "自营",
            "分包",
            "联合经营"});
			this.repositoryItemComboBoxC11.Name = "repositoryItemComboBoxC11";
			this.gridBand32.Caption = "承接方式（公司或二局）";
			this.gridBand32.Columns.Add(this.bandedGridColumn15);
			this.gridBand32.Name = "gridBand32";
			this.gridBand32.Width = 155;
			this.bandedGridColumn15.Caption = "承接方式（公司或二局）";
			this.bandedGridColumn15.ColumnEdit = this.repositoryItemComboBoxC12;
			this.bandedGridColumn15.FieldName = "C12";
			this.bandedGridColumn15.Name = "bandedGridColumn15";
			this.bandedGridColumn15.Visible = true;
			this.bandedGridColumn15.Width = 155;
			this.repositoryItemComboBoxC12.AutoHeight = false;
			this.repositoryItemComboBoxC12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC12.Items.AddRange(new object[] {
            "三公司",
            "二局"});
			this.repositoryItemComboBoxC12.Name = "repositoryItemComboBoxC12";
			this.gridBand33.Caption = "工程类别";
			this.gridBand33.Columns.Add(this.bandedGridColumn16);
			this.gridBand33.Name = "gridBand33";
			this.gridBand33.Width = 90;
			this.bandedGridColumn16.Caption = "工程类别";
			this.bandedGridColumn16.ColumnEdit = this.repositoryItemComboBoxC13;
			this.bandedGridColumn16.FieldName = "C13";
			this.bandedGridColumn16.Name = "bandedGridColumn16";
			this.bandedGridColumn16.Visible = true;
			this.bandedGridColumn16.Width = 90;
			this.repositoryItemComboBoxC13.AutoHeight = false;
			this.repositoryItemComboBoxC13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC13.Items.AddRange(new object[] {
            "房地产项目",
            "外资项目",
            "政府项目",
            "企业项目",
            "私人项目"});
			this.repositoryItemComboBoxC13.Name = "repositoryItemComboBoxC13";
			this.gridBand34.Caption = "合同额  (万元)";
			this.gridBand34.Columns.Add(this.bandedGridColumn17);
			this.gridBand34.Name = "gridBand34";
			this.gridBand34.Width = 100;
			this.bandedGridColumn17.Caption = "合同额  (万元)";
			this.bandedGridColumn17.FieldName = "C14";
			this.bandedGridColumn17.Name = "bandedGridColumn17";
			this.bandedGridColumn17.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn17.Visible = true;
			this.bandedGridColumn17.Width = 100;
			this.gridBand35.Caption = "结构类型";
			this.gridBand35.Columns.Add(this.bandedGridColumn18);
			this.gridBand35.Name = "gridBand35";
			this.gridBand35.Width = 100;
			this.bandedGridColumn18.Caption = "结构类型";
			this.bandedGridColumn18.ColumnEdit = this.repositoryItemComboBoxC15;
			this.bandedGridColumn18.FieldName = "C15";
			this.bandedGridColumn18.Name = "bandedGridColumn18";
			this.bandedGridColumn18.Visible = true;
			this.bandedGridColumn18.Width = 100;
			this.repositoryItemComboBoxC15.AutoHeight = false;
			this.repositoryItemComboBoxC15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC15.Items.AddRange(new object[] {
            "框架剪力墙结构",
            "框架结构",
            "钢结构",
            "砖混结构"});
			this.repositoryItemComboBoxC15.Name = "repositoryItemComboBoxC15";
			this.gridBand36.Caption = "檐高（米）";
			this.gridBand36.Columns.Add(this.bandedGridColumn19);
			this.gridBand36.Columns.Add(this.bandedGridColumn20);
			this.gridBand36.Name = "gridBand36";
			this.gridBand36.Width = 210;
			this.bandedGridColumn19.Caption = "实际檐高（米）";
			this.bandedGridColumn19.FieldName = "C16";
			this.bandedGridColumn19.Name = "bandedGridColumn19";
			this.bandedGridColumn19.Visible = true;
			this.bandedGridColumn19.Width = 110;
			this.bandedGridColumn20.Caption = "檐高分类";
			this.bandedGridColumn20.ColumnEdit = this.repositoryItemComboBoxC17;
			this.bandedGridColumn20.FieldName = "C17";
			this.bandedGridColumn20.Name = "bandedGridColumn20";
			this.bandedGridColumn20.Visible = true;
			this.bandedGridColumn20.Width = 100;
			this.repositoryItemComboBoxC17.AutoHeight = false;
			this.repositoryItemComboBoxC17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC17.Items.AddRange(new object[] {
            "30（含）米以下",
            "30-100（含）米",
            "100米以上"});
			this.repositoryItemComboBoxC17.Name = "repositoryItemComboBoxC17";
			this.gridBand37.Caption = "层数地上地下";
			this.gridBand37.Columns.Add(this.bandedGridColumn21);
			this.gridBand37.Name = "gridBand37";
			this.gridBand37.Width = 110;
			this.bandedGridColumn21.Caption = "层数地上地下";
			this.bandedGridColumn21.FieldName = "C18";
			this.bandedGridColumn21.Name = "bandedGridColumn21";
			this.bandedGridColumn21.Visible = true;
			this.bandedGridColumn21.Width = 110;
			this.gridBand5.Caption = "项目工期及目前状况";
			this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand38,
            this.gridBand39,
            this.gridBand42,
            this.gridBand45});
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Width = 2320;
			this.gridBand38.Caption = "第一次报产值年月";
			this.gridBand38.Columns.Add(this.bandedGridColumn22);
			this.gridBand38.Name = "gridBand38";
			this.gridBand38.Width = 120;
			this.bandedGridColumn22.Caption = "第一次报产值年月";
			this.bandedGridColumn22.DisplayFormat.FormatString = "{0:D}";
			this.bandedGridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.bandedGridColumn22.FieldName = "C19";
			this.bandedGridColumn22.Name = "bandedGridColumn22";
			this.bandedGridColumn22.Visible = true;
			this.bandedGridColumn22.Width = 120;
			this.gridBand39.Caption = "合同开竣工日期";
			this.gridBand39.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand40,
            this.gridBand41});
			this.gridBand39.Name = "gridBand39";
			this.gridBand39.Width = 200;
			this.gridBand40.Caption = "开工";
			this.gridBand40.Columns.Add(this.bandedGridColumn23);
			this.gridBand40.Name = "gridBand40";
			this.gridBand40.Width = 100;
			this.bandedGridColumn23.Caption = "合同开工日期";
			this.bandedGridColumn23.DisplayFormat.FormatString = "{0:D}";
			this.bandedGridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.bandedGridColumn23.FieldName = "C20";
			this.bandedGridColumn23.Name = "bandedGridColumn23";
			this.bandedGridColumn23.Visible = true;
			this.bandedGridColumn23.Width = 100;
			this.gridBand41.Caption = "竣工";
			this.gridBand41.Columns.Add(this.bandedGridColumn24);
			this.gridBand41.Name = "gridBand41";
			this.gridBand41.Width = 100;
			this.bandedGridColumn24.Caption = "合同竣工日期";
			this.bandedGridColumn24.DisplayFormat.FormatString = "{0:D}";
			this.bandedGridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.bandedGridColumn24.FieldName = "C21";
			this.bandedGridColumn24.Name = "bandedGridColumn24";
			this.bandedGridColumn24.Visible = true;
			this.bandedGridColumn24.Width = 100;
			this.gridBand42.Caption = "实际开竣工日期";
			this.gridBand42.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand43,
            this.gridBand44});
			this.gridBand42.Name = "gridBand42";
			this.gridBand42.Width = 200;
			this.gridBand43.Caption = "开工";
			this.gridBand43.Columns.Add(this.bandedGridColumn25);
			this.gridBand43.Name = "gridBand43";
			this.gridBand43.Width = 100;
			this.bandedGridColumn25.Caption = "实际开工日期";
			this.bandedGridColumn25.DisplayFormat.FormatString = "{0:D}";
			this.bandedGridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.bandedGridColumn25.FieldName = "C22";
			this.bandedGridColumn25.Name = "bandedGridColumn25";
			this.bandedGridColumn25.Visible = true;
			this.bandedGridColumn25.Width = 100;
			this.gridBand44.Caption = "竣工";
			this.gridBand44.Columns.Add(this.bandedGridColumn26);
			this.gridBand44.Name = "gridBand44";
			this.gridBand44.Width = 100;
			this.bandedGridColumn26.Caption = "实际竣工日期";
			this.bandedGridColumn26.DisplayFormat.FormatString = "{0:D}";
			this.bandedGridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.bandedGridColumn26.FieldName = "C23";
			this.bandedGridColumn26.Name = "bandedGridColumn26";
			this.bandedGridColumn26.Visible = true;
			this.bandedGridColumn26.Width = 100;
			this.gridBand45.Caption = "工程目前状态";
			this.gridBand45.Columns.Add(this.bandedGridColumn27);
			this.gridBand45.Columns.Add(this.bandedGridColumn28);
			this.gridBand45.Columns.Add(this.bandedGridColumn29);
			this.gridBand45.Columns.Add(this.bandedGridColumn30);
			this.gridBand45.Columns.Add(this.bandedGridColumn31);
			this.gridBand45.Columns.Add(this.bandedGridColumn32);
			this.gridBand45.Columns.Add(this.bandedGridColumn33);
			this.gridBand45.Columns.Add(this.bandedGridColumn34);
			this.gridBand45.Columns.Add(this.bandedGridColumn35);
			this.gridBand45.Columns.Add(this.bandedGridColumn36);
			this.gridBand45.Columns.Add(this.bandedGridColumn37);
			this.gridBand45.Columns.Add(this.bandedGridColumn38);
			this.gridBand45.Name = "gridBand45";
			this.gridBand45.Width = 1800;
			this.bandedGridColumn27.Caption = "1月";
			this.bandedGridColumn27.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn27.FieldName = "C24ZTM1";
			this.bandedGridColumn27.Name = "bandedGridColumn27";
			this.bandedGridColumn27.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn27.Visible = true;
			this.bandedGridColumn27.Width = 150;
			this.repositoryItemComboBoxC24.AutoHeight = false;
			this.repositoryItemComboBoxC24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxC24.Items.AddRange(new object[] {
            "合同工期内正常施工",
            "超合同工期正在施工",
            "合同工期内完工待备案",
            "超合同工期完工待备案",
            "按合同工期已竣工备案",
            "超合同工期已竣工备案",
            "本年度之前竣工后结算调整",
            "停工状态"});
			this.repositoryItemComboBoxC24.Name = "repositoryItemComboBoxC24";
			this.bandedGridColumn28.Caption = "2月";
			this.bandedGridColumn28.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn28.FieldName = "C25ZTM2";
			this.bandedGridColumn28.Name = "bandedGridColumn28";
			this.bandedGridColumn28.Visible = true;
			this.bandedGridColumn28.Width = 150;
			this.bandedGridColumn29.Caption = "3月";
			this.bandedGridColumn29.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn29.FieldName = "C26ZTM3";
			this.bandedGridColumn29.Name = "bandedGridColumn29";
			this.bandedGridColumn29.Visible = true;
			this.bandedGridColumn29.Width = 150;
			this.bandedGridColumn30.Caption = "4月";
			this.bandedGridColumn30.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn30.FieldName = "C27ZTM4";
			this.bandedGridColumn30.Name = "bandedGridColumn30";
			this.bandedGridColumn30.Visible = true;
			this.bandedGridColumn30.Width = 150;
			this.bandedGridColumn31.Caption = "5月";
			this.bandedGridColumn31.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn31.FieldName = "C28ZTM5";
			this.bandedGridColumn31.Name = "bandedGridColumn31";
			this.bandedGridColumn31.Visible = true;
			this.bandedGridColumn31.Width = 150;
			this.bandedGridColumn32.Caption = "6月";
			this.bandedGridColumn32.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn32.FieldName = "C29ZTM6";
			this.bandedGridColumn32.Name = "bandedGridColumn32";
			this.bandedGridColumn32.Visible = true;
			this.bandedGridColumn32.Width = 150;
			this.bandedGridColumn33.Caption = "7月";
			this.bandedGridColumn33.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn33.FieldName = "C30ZTM7";
			this.bandedGridColumn33.Name = "bandedGridColumn33";
			this.bandedGridColumn33.Visible = true;
			this.bandedGridColumn33.Width = 150;
			this.bandedGridColumn34.Caption = "8月";
			this.bandedGridColumn34.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn34.FieldName = "C31ZTM8";
			this.bandedGridColumn34.Name = "bandedGridColumn34";
			this.bandedGridColumn34.Visible = true;
			this.bandedGridColumn34.Width = 150;
			this.bandedGridColumn35.Caption = "9月";
			this.bandedGridColumn35.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn35.FieldName = "C32ZTM9";
			this.bandedGridColumn35.Name = "bandedGridColumn35";
			this.bandedGridColumn35.Visible = true;
			this.bandedGridColumn35.Width = 150;
			this.bandedGridColumn36.Caption = "10月";
			this.bandedGridColumn36.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn36.FieldName = "C33ZTM10";
			this.bandedGridColumn36.Name = "bandedGridColumn36";
			this.bandedGridColumn36.Visible = true;
			this.bandedGridColumn36.Width = 150;
			this.bandedGridColumn37.Caption = "11月";
			this.bandedGridColumn37.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn37.FieldName = "C34ZTM11";
			this.bandedGridColumn37.Name = "bandedGridColumn37";
			this.bandedGridColumn37.Visible = true;
			this.bandedGridColumn37.Width = 150;
			this.bandedGridColumn38.Caption = "12月";
			this.bandedGridColumn38.ColumnEdit = this.repositoryItemComboBoxC24;
			this.bandedGridColumn38.FieldName = "C35ZTM12";
			this.bandedGridColumn38.Name = "bandedGridColumn38";
			this.bandedGridColumn38.Visible = true;
			this.bandedGridColumn38.Width = 150;
			this.gridBand6.Caption = "工程面积";
			this.gridBand6.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand46,
            this.gridBand47});
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.Width = 1860;
			this.gridBand46.Caption = "总建筑面积（平方米）";
			this.gridBand46.Columns.Add(this.bandedGridColumn39);
			this.gridBand46.Name = "gridBand46";
			this.gridBand46.Width = 130;
			this.bandedGridColumn39.Caption = "总建筑面积";
			this.bandedGridColumn39.FieldName = "C36MJQK1";
			this.bandedGridColumn39.Name = "bandedGridColumn39";
			this.bandedGridColumn39.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn39.Visible = true;
			this.bandedGridColumn39.Width = 130;
			this.gridBand47.Caption = "房屋建筑面积施工情况（平方米）";
			this.gridBand47.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand48,
            this.gridBand54});
			this.gridBand47.Name = "gridBand47";
			this.gridBand47.Width = 1730;
			this.gridBand48.Caption = "施工面积";
			this.gridBand48.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand49,
            this.gridBand50,
            this.gridBand51});
			this.gridBand48.Name = "gridBand48";
			this.gridBand48.Width = 480;
			this.gridBand49.Caption = "本月";
			this.gridBand49.Columns.Add(this.bandedGridColumn40);
			this.gridBand49.Name = "gridBand49";
			this.gridBand49.Width = 120;
			this.bandedGridColumn40.Caption = "本月施工建筑面积";
			this.bandedGridColumn40.FieldName = "C37MJQK2";
			this.bandedGridColumn40.Name = "bandedGridColumn40";
			this.bandedGridColumn40.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn40.Visible = true;
			this.bandedGridColumn40.Width = 120;
			this.gridBand50.Caption = "累计";
			this.gridBand50.Columns.Add(this.bandedGridColumn41);
			this.gridBand50.Name = "gridBand50";
			this.gridBand50.Width = 120;
			this.bandedGridColumn41.Caption = "累计施工建筑面积";
			this.bandedGridColumn41.FieldName = "C38MJQK3";
			this.bandedGridColumn41.Name = "bandedGridColumn41";
			this.bandedGridColumn41.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn41.Visible = true;
			this.bandedGridColumn41.Width = 120;
			this.gridBand51.Caption = "其中:新开工面积";
			this.gridBand51.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand52,
            this.gridBand53});
			this.gridBand51.Name = "gridBand51";
			this.gridBand51.Width = 240;
			this.gridBand52.Caption = "本月";
			this.gridBand52.Columns.Add(this.bandedGridColumn42);
			this.gridBand52.Name = "gridBand52";
			this.gridBand52.Width = 120;
			this.bandedGridColumn43.Caption = "累计新开建筑面积";
			this.bandedGridColumn43.FieldName = "C40MJQK5";
			this.bandedGridColumn43.Name = "bandedGridColumn43";
			this.bandedGridColumn43.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn43.Visible = true;
			this.bandedGridColumn43.Width = 120;
			this.gridBand53.Caption = "累计";
			this.gridBand53.Columns.Add(this.bandedGridColumn43);
			this.gridBand53.Name = "gridBand53";
			this.gridBand53.Width = 120;
			this.bandedGridColumn42.Caption = "本月新开建筑面积";
			this.bandedGridColumn42.FieldName = "C39MJQK4";
			this.bandedGridColumn42.Name = "bandedGridColumn42";
			this.bandedGridColumn42.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn42.Visible = true;
			this.bandedGridColumn42.Width = 120;
			this.gridBand54.Caption = "竣工面积";
			this.gridBand54.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand55,
            this.gridBand56,
            this.gridBand57,
            this.gridBand58,
            this.gridBand59,
            this.gridBand60,
            this.gridBand61,
            this.gridBand62,
            this.gridBand63,
            this.gridBand64,
            this.gridBand65,
            this.gridBand66,
            this.gridBand67,
            this.gridBand68,
            this.gridBand69});
			this.gridBand54.Name = "gridBand54";
			this.gridBand54.Width = 1250;
			this.gridBand55.Caption = "本年度之前竣工面积";
			this.gridBand55.Columns.Add(this.bandedGridColumn44);
			this.gridBand55.Name = "gridBand55";
			this.gridBand55.Width = 130;
			this.bandedGridColumn44.Caption = "本年度之前竣工面积";
			this.bandedGridColumn44.FieldName = "C41MJQK6";
			this.bandedGridColumn44.Name = "bandedGridColumn44";
			this.bandedGridColumn44.Visible = true;
			this.bandedGridColumn44.Width = 130;
			this.gridBand56.Caption = "1月";
			this.gridBand56.Columns.Add(this.bandedGridColumn45);
			this.gridBand56.Name = "gridBand56";
			this.gridBand56.Width = 80;
        }
	}

	#endregion
}
