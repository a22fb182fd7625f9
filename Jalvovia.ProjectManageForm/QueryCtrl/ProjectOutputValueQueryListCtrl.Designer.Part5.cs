namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    partial class ProjectOutputValueQueryListCtrl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectOutputValueQueryListCtrl));
            this.gridBand230.Width = 60;
            this.bandedGridColumn202.Caption = "合约部";
            this.bandedGridColumn202.FieldName = "C199XMRY15";
            this.bandedGridColumn202.Name = "bandedGridColumn202";
            this.bandedGridColumn202.Visible = true;
            this.bandedGridColumn202.Width = 60;
            this.gridBand231.Caption = "物资部";
            this.gridBand231.Columns.Add(this.bandedGridColumn203);
            this.gridBand231.Name = "gridBand231";
            this.gridBand231.Width = 60;
            this.bandedGridColumn203.Caption = "物资部";
            this.bandedGridColumn203.FieldName = "C200XMRY16";
            this.bandedGridColumn203.Name = "bandedGridColumn203";
            this.bandedGridColumn203.Visible = true;
            this.bandedGridColumn203.Width = 60;
            this.gridBand232.Caption = "其他部门";
            this.gridBand232.Columns.Add(this.bandedGridColumn204);
            this.gridBand232.Name = "gridBand232";
            this.bandedGridColumn204.Caption = "其他部门";
            this.bandedGridColumn204.FieldName = "C201XMRY17";
            this.bandedGridColumn204.Name = "bandedGridColumn204";
            this.bandedGridColumn204.Visible = true;
            this.bandedGridColumn204.Width = 70;
            this.gridBand21.Caption = "设备情况";
            this.gridBand21.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand233,
            this.gridBand243});
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 880;
            this.gridBand233.Caption = "项目主要设备情况";
            this.gridBand233.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand234,
            this.gridBand237,
            this.gridBand240});
            this.gridBand233.Name = "gridBand233";
            this.gridBand233.Width = 690;
            this.gridBand234.Caption = "塔吊（台）";
            this.gridBand234.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand235,
            this.gridBand236});
            this.gridBand234.Name = "gridBand234";
            this.gridBand234.Width = 200;
            this.gridBand235.Caption = "自有数量";
            this.gridBand235.Columns.Add(this.bandedGridColumn205);
            this.gridBand235.Name = "gridBand235";
            this.gridBand235.Width = 100;
            this.bandedGridColumn205.Caption = "自有塔吊数量";
            this.bandedGridColumn205.FieldName = "C202XMSB1";
            this.bandedGridColumn205.Name = "bandedGridColumn205";
            this.bandedGridColumn205.Visible = true;
            this.bandedGridColumn205.Width = 100;
            this.gridBand236.Caption = "外租数量";
            this.gridBand236.Columns.Add(this.bandedGridColumn206);
            this.gridBand236.Name = "gridBand236";
            this.gridBand236.Width = 100;
            this.bandedGridColumn206.Caption = "外租塔吊数量";
            this.bandedGridColumn206.FieldName = "C203XMSB2";
            this.bandedGridColumn206.Name = "bandedGridColumn206";
            this.bandedGridColumn206.Visible = true;
            this.bandedGridColumn206.Width = 100;
            this.gridBand237.Caption = "施工电梯（台）";
            this.gridBand237.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand238,
            this.gridBand239});
            this.gridBand237.Name = "gridBand237";
            this.gridBand237.Width = 240;
            this.gridBand238.Caption = "自有数量";
            this.gridBand238.Columns.Add(this.bandedGridColumn207);
            this.gridBand238.Name = "gridBand238";
            this.gridBand238.Width = 120;
            this.bandedGridColumn207.Caption = "自有施工电梯数量";
            this.bandedGridColumn207.FieldName = "C204XMSB3";
            this.bandedGridColumn207.Name = "bandedGridColumn207";
            this.bandedGridColumn207.Visible = true;
            this.bandedGridColumn207.Width = 120;
            this.gridBand239.Caption = "外租数量";
            this.gridBand239.Columns.Add(this.bandedGridColumn208);
            this.gridBand239.Name = "gridBand239";
            this.gridBand239.Width = 120;
            this.bandedGridColumn208.Caption = "外租施工电梯数量";
            this.bandedGridColumn208.FieldName = "C205XMSB4";
            this.bandedGridColumn208.Name = "bandedGridColumn208";
            this.bandedGridColumn208.Visible = true;
            this.bandedGridColumn208.Width = 120;
            this.gridBand240.Caption = "物料提升机（台）";
            this.gridBand240.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand241,
            this.gridBand242});
            this.gridBand240.Name = "gridBand240";
            this.gridBand240.Width = 250;
            this.gridBand241.Caption = "自有数量";
            this.gridBand241.Columns.Add(this.bandedGridColumn209);
            this.gridBand241.Name = "gridBand241";
            this.gridBand241.Width = 130;
            this.bandedGridColumn209.Caption = "自有物料提升机数量";
            this.bandedGridColumn209.FieldName = "C206XMSB5";
            this.bandedGridColumn209.Name = "bandedGridColumn209";
            this.bandedGridColumn209.Visible = true;
            this.bandedGridColumn209.Width = 130;
            this.gridBand242.Caption = "外租数量";
            this.gridBand242.Columns.Add(this.bandedGridColumn210);
            this.gridBand242.Name = "gridBand242";
            this.gridBand242.Width = 120;
            this.bandedGridColumn210.Caption = "外租提升机数量";
            this.bandedGridColumn210.FieldName = "C207XMSB6";
            this.bandedGridColumn210.Name = "bandedGridColumn210";
            this.bandedGridColumn210.Visible = true;
            this.bandedGridColumn210.Width = 120;
            this.gridBand243.Caption = "项目重大事项";
            this.gridBand243.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand244,
            this.gridBand245});
            this.gridBand243.Name = "gridBand243";
            this.gridBand243.RowCount = 2;
            this.gridBand243.Width = 190;
            this.gridBand244.Caption = "存在问题";
            this.gridBand244.Columns.Add(this.bandedGridColumn211);
            this.gridBand244.Name = "gridBand244";
            this.gridBand244.Width = 80;
            this.bandedGridColumn211.Caption = "存在问题";
            this.bandedGridColumn211.FieldName = "C208XMSX1";
            this.bandedGridColumn211.Name = "bandedGridColumn211";
            this.bandedGridColumn211.Visible = true;
            this.bandedGridColumn211.Width = 80;
            this.gridBand245.Caption = "重大事项及亮点";
            this.gridBand245.Columns.Add(this.bandedGridColumn212);
            this.gridBand245.Name = "gridBand245";
            this.gridBand245.Width = 110;
            this.bandedGridColumn212.Caption = "重大事项及亮点";
            this.bandedGridColumn212.FieldName = "C209XMSX2";
            this.bandedGridColumn212.Name = "bandedGridColumn212";
            this.bandedGridColumn212.Visible = true;
            this.bandedGridColumn212.Width = 110;
            this.gridBand22.Caption = "月度计划产值";
            this.gridBand22.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand246});
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Width = 960;
            this.gridBand246.Caption = "本年度各月计划产值";
            this.gridBand246.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand247,
            this.gridBand248,
            this.gridBand249,
            this.gridBand250,
            this.gridBand251,
            this.gridBand252,
            this.gridBand253,
            this.gridBand254,
            this.gridBand255,
            this.gridBand256,
            this.gridBand257,
            this.gridBand258});
            this.gridBand246.Name = "gridBand246";
            this.gridBand246.RowCount = 2;
            this.gridBand246.Width = 960;
            this.gridBand247.Caption = "1月";
            this.gridBand247.Columns.Add(this.bandedGridColumn213);
            this.gridBand247.Name = "gridBand247";
            this.gridBand247.Width = 80;
            this.bandedGridColumn213.Caption = "1月";
            this.bandedGridColumn213.FieldName = "C210GYJH1";
            this.bandedGridColumn213.Name = "bandedGridColumn213";
            this.bandedGridColumn213.Visible = true;
            this.bandedGridColumn213.Width = 80;
            this.gridBand248.Caption = "2月";
            this.gridBand248.Columns.Add(this.bandedGridColumn214);
            this.gridBand248.Name = "gridBand248";
            this.gridBand248.Width = 80;
            this.bandedGridColumn214.Caption = "2月";
            this.bandedGridColumn214.FieldName = "C211GYJH2";
            this.bandedGridColumn214.Name = "bandedGridColumn214";
            this.bandedGridColumn214.Visible = true;
            this.bandedGridColumn214.Width = 80;
            this.gridBand249.Caption = "3月";
            this.gridBand249.Columns.Add(this.bandedGridColumn215);
            this.gridBand249.Name = "gridBand249";
            this.gridBand249.Width = 80;
            this.bandedGridColumn215.Caption = "3月";
            this.bandedGridColumn215.FieldName = "C212GYJH3";
            this.bandedGridColumn215.Name = "bandedGridColumn215";
            this.bandedGridColumn215.Visible = true;
            this.bandedGridColumn215.Width = 80;
            this.gridBand250.Caption = "4月";
            this.gridBand250.Columns.Add(this.bandedGridColumn216);
            this.gridBand250.Name = "gridBand250";
            this.gridBand250.Width = 80;
            this.bandedGridColumn216.Caption = "4月";
            this.bandedGridColumn216.FieldName = "C213GYJH4";
            this.bandedGridColumn216.Name = "bandedGridColumn216";
            this.bandedGridColumn216.Visible = true;
            this.bandedGridColumn216.Width = 80;
            this.gridBand251.Caption = "5月";
            this.gridBand251.Columns.Add(this.bandedGridColumn217);
            this.gridBand251.Name = "gridBand251";
            this.gridBand251.Width = 80;
            this.bandedGridColumn217.Caption = "5月";
            this.bandedGridColumn217.FieldName = "C214GYJH5";
            this.bandedGridColumn217.Name = "bandedGridColumn217";
            this.bandedGridColumn217.Visible = true;
            this.bandedGridColumn217.Width = 80;
            this.gridBand252.Caption = "6月";
            this.gridBand252.Columns.Add(this.bandedGridColumn218);
            this.gridBand252.Name = "gridBand252";
            this.gridBand252.Width = 80;
            this.bandedGridColumn218.Caption = "6月";
            this.bandedGridColumn218.FieldName = "C215GYJH6";
            this.bandedGridColumn218.Name = "bandedGridColumn218";
            this.bandedGridColumn218.Visible = true;
            this.bandedGridColumn218.Width = 80;
            this.gridBand253.Caption = "7月";
            this.gridBand253.Columns.Add(this.bandedGridColumn219);
            this.gridBand253.Name = "gridBand253";
            this.gridBand253.Width = 80;
            this.bandedGridColumn219.Caption = "7月";
            this.bandedGridColumn219.FieldName = "C216GYJH7";
            this.bandedGridColumn219.Name = "bandedGridColumn219";
            this.bandedGridColumn219.Visible = true;
            this.bandedGridColumn219.Width = 80;
            this.gridBand254.Caption = "8月";
            this.gridBand254.Columns.Add(this.bandedGridColumn220);
            this.gridBand254.Name = "gridBand254";
            this.gridBand254.Width = 80;
            this.bandedGridColumn220.Caption = "8月";
            this.bandedGridColumn220.FieldName = "C217GYJH8";
            this.bandedGridColumn220.Name = "bandedGridColumn220";
            this.bandedGridColumn220.Visible = true;
            this.bandedGridColumn220.Width = 80;
            this.gridBand255.Caption = "9月";
            this.gridBand255.Columns.Add(this.bandedGridColumn221);
            this.gridBand255.Name = "gridBand255";
            this.gridBand255.Width = 80;
            this.bandedGridColumn221.Caption = "9月";
            this.bandedGridColumn221.FieldName = "C218GYJH9";
            this.bandedGridColumn221.Name = "bandedGridColumn221";
            this.bandedGridColumn221.Visible = true;
            this.bandedGridColumn221.Width = 80;
            this.gridBand256.Caption = "10月";
            this.gridBand256.Columns.Add(this.bandedGridColumn222);
            this.gridBand256.Name = "gridBand256";
            this.gridBand256.Width = 80;
            this.bandedGridColumn222.Caption = "10月";
            this.bandedGridColumn222.FieldName = "C219GYJH10";
            this.bandedGridColumn222.Name = "bandedGridColumn222";
            this.bandedGridColumn222.Visible = true;
            this.bandedGridColumn222.Width = 80;
            this.gridBand257.Caption = "11月";
            this.gridBand257.Columns.Add(this.bandedGridColumn223);
            this.gridBand257.Name = "gridBand257";
            this.gridBand257.Width = 80;
            this.bandedGridColumn223.Caption = "11月";
            this.bandedGridColumn223.FieldName = "C220GYJH11";
            this.bandedGridColumn223.Name = "bandedGridColumn223";
            this.bandedGridColumn223.Visible = true;
            this.bandedGridColumn223.Width = 80;
            this.gridBand258.Caption = "12月";
            this.gridBand258.Columns.Add(this.bandedGridColumn224);
            this.gridBand258.Name = "gridBand258";
            this.gridBand258.Width = 80;
            this.bandedGridColumn224.Caption = "12月";
            this.bandedGridColumn224.FieldName = "C221GYJH12";
            this.bandedGridColumn224.Name = "bandedGridColumn224";
            this.bandedGridColumn224.Visible = true;
            this.bandedGridColumn224.Width = 80;
            this.gridBand23.Caption = "劳动力数量";
            this.gridBand23.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand259});
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.Width = 960;
            this.gridBand259.Caption = "劳动力数量（期末从业人员合计）";
            this.gridBand259.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand260,
            this.gridBand261,
            this.gridBand262,
            this.gridBand263,
            this.gridBand264,
            this.gridBand265,
            this.gridBand266,
            this.gridBand267,
            this.gridBand268,
            this.gridBand269,
            this.gridBand270,
            this.gridBand271});
            this.gridBand259.Name = "gridBand259";
            this.gridBand259.RowCount = 2;
            this.gridBand259.Width = 960;
            this.gridBand260.Caption = "1月";
            this.gridBand260.Columns.Add(this.bandedGridColumn225);
            this.gridBand260.Name = "gridBand260";
            this.gridBand260.Width = 80;
            this.bandedGridColumn225.Caption = "1月";
            this.bandedGridColumn225.FieldName = "C222LDSL1";
            this.bandedGridColumn225.Name = "bandedGridColumn225";
            this.bandedGridColumn225.Visible = true;
            this.bandedGridColumn225.Width = 80;
            this.gridBand261.Caption = "2月";
            this.gridBand261.Columns.Add(this.bandedGridColumn226);
            this.gridBand261.Name = "gridBand261";
            this.gridBand261.Width = 80;
            this.bandedGridColumn226.Caption = "2月";
            this.bandedGridColumn226.FieldName = "C223LDSL2";
            this.bandedGridColumn226.Name = "bandedGridColumn226";
            this.bandedGridColumn226.Visible = true;
            this.bandedGridColumn226.Width = 80;
            this.gridBand262.Caption = "3月";
            this.gridBand262.Columns.Add(this.bandedGridColumn227);
            this.gridBand262.Name = "gridBand262";
            this.gridBand262.Width = 80;
            this.bandedGridColumn227.Caption = "3月";
            this.bandedGridColumn227.FieldName = "C224LDSL3";
            this.bandedGridColumn227.Name = "bandedGridColumn227";
            this.bandedGridColumn227.Visible = true;
            this.bandedGridColumn227.Width = 80;
            this.gridBand263.Caption = "4月";
            this.gridBand263.Columns.Add(this.bandedGridColumn228);
            this.gridBand263.Name = "gridBand263";
            this.gridBand263.Width = 80;
            this.bandedGridColumn228.Caption = "4月";
            this.bandedGridColumn228.FieldName = "C225LDSL4";
            this.bandedGridColumn228.Name = "bandedGridColumn228";
            this.bandedGridColumn228.Visible = true;
            this.bandedGridColumn228.Width = 80;
            this.gridBand264.Caption = "5月";
            this.gridBand264.Columns.Add(this.bandedGridColumn229);
            this.gridBand264.Name = "gridBand264";
            this.gridBand264.Width = 80;
            this.bandedGridColumn229.Caption = "5月";
            this.bandedGridColumn229.FieldName = "C226LDSL5";
            this.bandedGridColumn229.Name = "bandedGridColumn229";
            this.bandedGridColumn229.Visible = true;
            this.bandedGridColumn229.Width = 80;
            this.gridBand265.Caption = "6月";
            this.gridBand265.Columns.Add(this.bandedGridColumn230);
            this.gridBand265.Name = "gridBand265";
            this.gridBand265.Width = 80;
            this.bandedGridColumn230.Caption = "6月";
            this.bandedGridColumn230.FieldName = "C227LDSL6";
            this.bandedGridColumn230.Name = "bandedGridColumn230";
            this.bandedGridColumn230.Visible = true;
            this.bandedGridColumn230.Width = 80;
            this.gridBand266.Caption = "7月";
            this.gridBand266.Columns.Add(this.bandedGridColumn231);
            this.gridBand266.Name = "gridBand266";
            this.gridBand266.Width = 80;
            this.bandedGridColumn231.Caption = "7月";
            this.bandedGridColumn231.FieldName = "C228LDSL7";
            this.bandedGridColumn231.Name = "bandedGridColumn231";
            this.bandedGridColumn231.Visible = true;
            this.bandedGridColumn231.Width = 80;
            this.gridBand267.Caption = "8月";
            this.gridBand267.Columns.Add(this.bandedGridColumn232);
            this.gridBand267.Name = "gridBand267";
            this.gridBand267.Width = 80;
            this.bandedGridColumn232.Caption = "8月";
            this.bandedGridColumn232.FieldName = "C229LDSL8";
            this.bandedGridColumn232.Name = "bandedGridColumn232";
            this.bandedGridColumn232.Visible = true;
            this.bandedGridColumn232.Width = 80;
            this.gridBand268.Caption = "9月";
            this.gridBand268.Columns.Add(this.bandedGridColumn233);
            this.gridBand268.Name = "gridBand268";
            this.gridBand268.Width = 80;
            this.bandedGridColumn233.Caption = "9月";
            this.bandedGridColumn233.FieldName = "C230LDSL9";
            this.bandedGridColumn233.Name = "bandedGridColumn233";
            this.bandedGridColumn233.Visible = true;
            this.bandedGridColumn233.Width = 80;
            this.gridBand269.Caption = "10月";
            this.gridBand269.Columns.Add(this.bandedGridColumn234);
            this.gridBand269.Name = "gridBand269";
            this.gridBand269.Width = 80;
            this.bandedGridColumn234.Caption = "10月";
            this.bandedGridColumn234.FieldName = "C231LDSL10";
            this.bandedGridColumn234.Name = "bandedGridColumn234";
            this.bandedGridColumn234.Visible = true;
            this.bandedGridColumn234.Width = 80;
            this.gridBand270.Caption = "11月";
            this.gridBand270.Columns.Add(this.bandedGridColumn235);
            this.gridBand270.Name = "gridBand270";
            this.gridBand270.Width = 80;
            this.bandedGridColumn235.Caption = "11月";
            this.bandedGridColumn235.FieldName = "C232LDSL11";
            this.bandedGridColumn235.Name = "bandedGridColumn235";
            this.bandedGridColumn235.Visible = true;
            this.bandedGridColumn235.Width = 80;
            this.gridBand271.Caption = "12月";
            this.gridBand271.Columns.Add(this.bandedGridColumn236);
            this.gridBand271.Name = "gridBand271";
            this.gridBand271.Width = 80;
            this.bandedGridColumn236.Caption = "12月";
            this.bandedGridColumn236.FieldName = "C233LDSL12";
            this.bandedGridColumn236.Name = "bandedGridColumn236";
            this.bandedGridColumn236.Visible = true;
            this.bandedGridColumn236.Width = 80;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(308, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.btnEdit_Month);
            this.panel_Condition.Controls.Add(this.labelControl2);
            this.panel_Condition.Controls.Add(this.comboBoxEdit1);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(908, 38);
            this.panel_Condition.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(634, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 36;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new System.Drawing.Point(543, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 35;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btnEdit_Month
            // 
            this.btnEdit_Month.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectOutputValuedBizBindingSource, "DisplayMonth", true));
            this.btnEdit_Month.Location = new System.Drawing.Point(82, 8);
            this.btnEdit_Month.Name = "btnEdit_Month";
            this.btnEdit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdit_Month.Size = new System.Drawing.Size(179, 21);
            this.btnEdit_Month.TabIndex = 34;
            this.btnEdit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_Month_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "月份";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxEdit1.Location = new System.Drawing.Point(760, 6);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEdit1.TabIndex = 31;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            this.comboBoxEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit1_KeyDown);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(362, 8);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(127, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入设备名称或编码可模糊查询";
            this.Edit_Filter.EditValueChanged += new System.EventHandler(this.Edit_Filter_EditValueChanged);
            // 
            // ProjectOutputValueQueryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "ProjectOutputValueQueryListCtrl";
            this.Size = new System.Drawing.Size(908, 459);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_DocList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectOutputValuedBizBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
