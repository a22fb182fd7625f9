namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    public partial class ProjectOutputValueQueryListCtrl
    {
        private void InitializeComponentPart4()
        {
            // 
            // bandedGridColumn124
            // 
            this.bandedGridColumn124.Caption = "5月";
            this.bandedGridColumn124.FieldName = "C121ZSGC6";
            this.bandedGridColumn124.Name = "bandedGridColumn124";
            this.bandedGridColumn124.Visible = true;
            this.bandedGridColumn124.Width = 80;
            // 
            // gridBand175
            // 
            this.gridBand175.Caption = "6月";
            this.gridBand175.Columns.Add(this.bandedGridColumn125);
            this.gridBand175.Name = "gridBand175";
            this.gridBand175.Width = 80;
            // 
            // bandedGridColumn125
            // 
            this.bandedGridColumn125.Caption = "6月";
            this.bandedGridColumn125.FieldName = "C122ZSGC7";
            this.bandedGridColumn125.Name = "bandedGridColumn125";
            this.bandedGridColumn125.Visible = true;
            this.bandedGridColumn125.Width = 80;
            // 
            // gridBand176
            // 
            this.gridBand176.Caption = "7月";
            this.gridBand176.Columns.Add(this.bandedGridColumn126);
            this.gridBand176.Name = "gridBand176";
            this.gridBand176.Width = 80;
            // 
            // bandedGridColumn126
            // 
            this.bandedGridColumn126.Caption = "7月";
            this.bandedGridColumn126.FieldName = "C123ZSGC8";
            this.bandedGridColumn126.Name = "bandedGridColumn126";
            this.bandedGridColumn126.Visible = true;
            this.bandedGridColumn126.Width = 80;
            // 
            // gridBand177
            // 
            this.gridBand177.Caption = "8月";
            this.gridBand177.Columns.Add(this.bandedGridColumn127);
            this.gridBand177.Name = "gridBand177";
            this.gridBand177.Width = 80;
            // 
            // bandedGridColumn127
            // 
            this.bandedGridColumn127.Caption = "8月";
            this.bandedGridColumn127.FieldName = "C124ZSGC9";
            this.bandedGridColumn127.Name = "bandedGridColumn127";
            this.bandedGridColumn127.Visible = true;
            this.bandedGridColumn127.Width = 80;
            // 
            // gridBand178
            // 
            this.gridBand178.Caption = "9月";
            this.gridBand178.Columns.Add(this.bandedGridColumn128);
            this.gridBand178.Name = "gridBand178";
            this.gridBand178.Width = 80;
            // 
            // bandedGridColumn128
            // 
            this.bandedGridColumn128.Caption = "9月";
            this.bandedGridColumn128.FieldName = "C125ZSGC10";
            this.bandedGridColumn128.Name = "bandedGridColumn128";
            this.bandedGridColumn128.Visible = true;
            this.bandedGridColumn128.Width = 80;
            // 
            // gridBand179
            // 
            this.gridBand179.Caption = "10月";
            this.gridBand179.Columns.Add(this.bandedGridColumn129);
            this.gridBand179.Name = "gridBand179";
            this.gridBand179.Width = 80;
            // 
            // bandedGridColumn129
            // 
            this.bandedGridColumn129.Caption = "10月";
            this.bandedGridColumn129.FieldName = "C126ZSGC11";
            this.bandedGridColumn129.Name = "bandedGridColumn129";
            this.bandedGridColumn129.Visible = true;
            this.bandedGridColumn129.Width = 80;
            // 
            // gridBand180
            // 
            this.gridBand180.Caption = "11月";
            this.gridBand180.Columns.Add(this.bandedGridColumn130);
            this.gridBand180.Name = "gridBand180";
            this.gridBand180.Width = 80;
            // 
            // bandedGridColumn130
            // 
            this.bandedGridColumn130.Caption = "11月";
            this.bandedGridColumn130.FieldName = "C127ZSGC12";
            this.bandedGridColumn130.Name = "bandedGridColumn130";
            this.bandedGridColumn130.Visible = true;
            this.bandedGridColumn130.Width = 80;
            // 
            // gridBand181
            // 
            this.gridBand181.Caption = "12月";
            this.gridBand181.Columns.Add(this.bandedGridColumn131);
            this.gridBand181.Name = "gridBand181";
            this.gridBand181.Width = 80;
            // 
            // bandedGridColumn131
            // 
            this.bandedGridColumn131.Caption = "12月";
            this.bandedGridColumn131.FieldName = "C128ZSGC13";
            this.bandedGridColumn131.Name = "bandedGridColumn131";
            this.bandedGridColumn131.Visible = true;
            this.bandedGridColumn131.Width = 80;
            // 
            // gridBand182
            // 
            this.gridBand182.Caption = "自年初累计";
            this.gridBand182.Columns.Add(this.bandedGridColumn132);
            this.gridBand182.Name = "gridBand182";
            this.gridBand182.Width = 80;
            // 
            // bandedGridColumn132
            // 
            this.bandedGridColumn132.Caption = "自年初累计";
            this.bandedGridColumn132.FieldName = "C129ZSGC14";
            this.bandedGridColumn132.Name = "bandedGridColumn132";
            this.bandedGridColumn132.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn132.Visible = true;
            this.bandedGridColumn132.Width = 80;
            // 
            // gridBand183
            // 
            this.gridBand183.Caption = "开工至累计";
            this.gridBand183.Columns.Add(this.bandedGridColumn133);
            this.gridBand183.Name = "gridBand183";
            this.gridBand183.Width = 80;
            // 
            // bandedGridColumn133
            // 
            this.bandedGridColumn133.Caption = "开工至累计";
            this.bandedGridColumn133.FieldName = "C130ZSGC15";
            this.bandedGridColumn133.Name = "bandedGridColumn133";
            this.bandedGridColumn133.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn133.Visible = true;
            this.bandedGridColumn133.Width = 80;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "基础工程产值类";
            this.gridBand15.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand184});
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 1260;
            // 
            // gridBand184
            // 
            this.gridBand184.Caption = "其中房建的基础工程自行完成施工产值(万元)";
            this.gridBand184.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand185,
            this.gridBand186,
            this.gridBand187,
            this.gridBand188,
            this.gridBand189,
            this.gridBand190,
            this.gridBand191,
            this.gridBand192,
            this.gridBand193,
            this.gridBand194,
            this.gridBand195,
            this.gridBand196,
            this.gridBand197,
            this.gridBand198,
            this.gridBand199});
            this.gridBand184.Name = "gridBand184";
            this.gridBand184.RowCount = 2;
            this.gridBand184.Width = 1260;
            // 
            // gridBand185
            // 
            this.gridBand185.Caption = "本年度之前完成总产值";
            this.gridBand185.Columns.Add(this.bandedGridColumn134);
            this.gridBand185.Name = "gridBand185";
            this.gridBand185.Width = 140;
            // 
            // bandedGridColumn134
            // 
            this.bandedGridColumn134.Caption = "本年度之前完成总产值";
            this.bandedGridColumn134.FieldName = "C131JCGC1";
            this.bandedGridColumn134.Name = "bandedGridColumn134";
            this.bandedGridColumn134.Visible = true;
            this.bandedGridColumn134.Width = 140;
            // 
            // gridBand186
            // 
            this.gridBand186.Caption = "1月";
            this.gridBand186.Columns.Add(this.bandedGridColumn135);
            this.gridBand186.Name = "gridBand186";
            this.gridBand186.Width = 80;
            // 
            // bandedGridColumn135
            // 
            this.bandedGridColumn135.Caption = "1月";
            this.bandedGridColumn135.FieldName = "C132JCGC2";
            this.bandedGridColumn135.Name = "bandedGridColumn135";
            this.bandedGridColumn135.Visible = true;
            this.bandedGridColumn135.Width = 80;
            // 
            // gridBand187
            // 
            this.gridBand187.Caption = "2月";
            this.gridBand187.Columns.Add(this.bandedGridColumn136);
            this.gridBand187.Name = "gridBand187";
            this.gridBand187.Width = 80;
            // 
            // bandedGridColumn136
            // 
            this.bandedGridColumn136.Caption = "2月";
            this.bandedGridColumn136.FieldName = "C133JCGC3";
            this.bandedGridColumn136.Name = "bandedGridColumn136";
            this.bandedGridColumn136.Visible = true;
            this.bandedGridColumn136.Width = 80;
            // 
            // gridBand188
            // 
            this.gridBand188.Caption = "3月";
            this.gridBand188.Columns.Add(this.bandedGridColumn137);
            this.gridBand188.Name = "gridBand188";
            this.gridBand188.Width = 80;
            // 
            // bandedGridColumn137
            // 
            this.bandedGridColumn137.Caption = "3月";
            this.bandedGridColumn137.FieldName = "C134JCGC4";
            this.bandedGridColumn137.Name = "bandedGridColumn137";
            this.bandedGridColumn137.Visible = true;
            this.bandedGridColumn137.Width = 80;
            // 
            // gridBand189
            // 
            this.gridBand189.Caption = "4月";
            this.gridBand189.Columns.Add(this.bandedGridColumn138);
            this.gridBand189.Name = "gridBand189";
            this.gridBand189.Width = 80;
            // 
            // bandedGridColumn138
            // 
            this.bandedGridColumn138.Caption = "4月";
            this.bandedGridColumn138.FieldName = "C135JCGC5";
            this.bandedGridColumn138.Name = "bandedGridColumn138";
            this.bandedGridColumn138.Visible = true;
            this.bandedGridColumn138.Width = 80;
            // 
            // gridBand190
            // 
            this.gridBand190.Caption = "5月";
            this.gridBand190.Columns.Add(this.bandedGridColumn139);
            this.gridBand190.Name = "gridBand190";
            this.gridBand190.Width = 80;
            // 
            // bandedGridColumn139
            // 
            this.bandedGridColumn139.Caption = "5月";
            this.bandedGridColumn139.FieldName = "C136JCGC6";
            this.bandedGridColumn139.Name = "bandedGridColumn139";
            this.bandedGridColumn139.Visible = true;
            this.bandedGridColumn139.Width = 80;
            // 
            // gridBand191
            // 
            this.gridBand191.Caption = "6月";
            this.gridBand191.Columns.Add(this.bandedGridColumn140);
            this.gridBand191.Name = "gridBand191";
            this.gridBand191.Width = 80;
            // 
            // bandedGridColumn140
            // 
            this.bandedGridColumn140.Caption = "6月";
            this.bandedGridColumn140.FieldName = "C137JCGC7";
            this.bandedGridColumn140.Name = "bandedGridColumn140";
            this.bandedGridColumn140.Visible = true;
            this.bandedGridColumn140.Width = 80;
            // 
            // gridBand192
            // 
            this.gridBand192.Caption = "7月";
            this.gridBand192.Columns.Add(this.bandedGridColumn141);
            this.gridBand192.Name = "gridBand192";
            this.gridBand192.Width = 80;
            // 
            // bandedGridColumn141
            // 
            this.bandedGridColumn141.Caption = "7月";
            this.bandedGridColumn141.FieldName = "C138JCGC8";
            this.bandedGridColumn141.Name = "bandedGridColumn141";
            this.bandedGridColumn141.Visible = true;
            this.bandedGridColumn141.Width = 80;
            // 
            // gridBand193
            // 
            this.gridBand193.Caption = "8月";
            this.gridBand193.Columns.Add(this.bandedGridColumn142);
            this.gridBand193.Name = "gridBand193";
            this.gridBand193.Width = 80;
            // 
            // bandedGridColumn142
            // 
            this.bandedGridColumn142.Caption = "8月";
            this.bandedGridColumn142.FieldName = "C139JCGC9";
            this.bandedGridColumn142.Name = "bandedGridColumn142";
            this.bandedGridColumn142.Visible = true;
            this.bandedGridColumn142.Width = 80;
            // 
            // gridBand194
            // 
            this.gridBand194.Caption = "9月";
            this.gridBand194.Columns.Add(this.bandedGridColumn143);
            this.gridBand194.Name = "gridBand194";
            this.gridBand194.Width = 80;
            // 
            // bandedGridColumn143
            // 
            this.bandedGridColumn143.Caption = "9月";
            this.bandedGridColumn143.FieldName = "C140JCGC10";
            this.bandedGridColumn143.Name = "bandedGridColumn143";
            this.bandedGridColumn143.Visible = true;
            this.bandedGridColumn143.Width = 80;
            // 
            // gridBand195
            // 
            this.gridBand195.Caption = "10月";
            this.gridBand195.Columns.Add(this.bandedGridColumn144);
            this.gridBand195.Name = "gridBand195";
            this.gridBand195.Width = 80;
            // 
            // bandedGridColumn144
            // 
            this.bandedGridColumn144.Caption = "10月";
            this.bandedGridColumn144.FieldName = "C141JCGC11";
            this.bandedGridColumn144.Name = "bandedGridColumn144";
            this.bandedGridColumn144.Visible = true;
            this.bandedGridColumn144.Width = 80;
            // 
            // gridBand196
            // 
            this.gridBand196.Caption = "11月";
            this.gridBand196.Columns.Add(this.bandedGridColumn145);
            this.gridBand196.Name = "gridBand196";
            this.gridBand196.Width = 80;
            // 
            // bandedGridColumn145
            // 
            this.bandedGridColumn145.Caption = "11月";
            this.bandedGridColumn145.FieldName = "C142JCGC12";
            this.bandedGridColumn145.Name = "bandedGridColumn145";
            this.bandedGridColumn145.Visible = true;
            this.bandedGridColumn145.Width = 80;
            // 
            // gridBand197
            // 
            this.gridBand197.Caption = "12月";
            this.gridBand197.Columns.Add(this.bandedGridColumn146);
            this.gridBand197.Name = "gridBand197";
            this.gridBand197.Width = 80;
            // 
            // bandedGridColumn146
            // 
            this.bandedGridColumn146.Caption = "12月";
            this.bandedGridColumn146.FieldName = "C143JCGC13";
            this.bandedGridColumn146.Name = "bandedGridColumn146";
            this.bandedGridColumn146.Visible = true;
            this.bandedGridColumn146.Width = 80;
            // 
            // gridBand198
            // 
            this.gridBand198.Caption = "自年初累计";
            this.gridBand198.Columns.Add(this.bandedGridColumn147);
            this.gridBand198.Name = "gridBand198";
            this.gridBand198.Width = 80;
            // 
            // bandedGridColumn147
            // 
            this.bandedGridColumn147.Caption = "自年初累计";
            this.bandedGridColumn147.FieldName = "C144JCGC14";
            this.bandedGridColumn147.Name = "bandedGridColumn147";
            this.bandedGridColumn147.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn147.Visible = true;
            this.bandedGridColumn147.Width = 80;
            // 
            // gridBand199
            // 
            this.gridBand199.Caption = "开工至累计";
            this.gridBand199.Columns.Add(this.bandedGridColumn148);
            this.gridBand199.Name = "gridBand199";
            this.gridBand199.Width = 80;
            // 
            // bandedGridColumn148
            // 
            this.bandedGridColumn148.Caption = "开工至累计";
            this.bandedGridColumn148.FieldName = "C145JCGC15";
            this.bandedGridColumn148.Name = "bandedGridColumn148";
            this.bandedGridColumn148.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn148.Visible = true;
            this.bandedGridColumn148.Width = 80;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "室外工程产值类";
            this.gridBand16.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand103});
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 1260;
            // 
            // gridBand103
            // 
            this.gridBand103.Caption = "其中室外工程自行完成施工产值(万元)";
            this.gridBand103.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand104,
            this.gridBand105,
            this.gridBand106,
            this.gridBand107,
            this.gridBand108,
            this.gridBand109,
            this.gridBand110,
            this.gridBand111,
            this.gridBand112,
            this.gridBand113,
            this.gridBand114,
            this.gridBand115,
            this.gridBand116,
            this.gridBand117,
            this.gridBand118});
            this.gridBand103.Name = "gridBand103";
            this.gridBand103.RowCount = 2;
            this.gridBand103.Width = 1260;
            // 
            // gridBand104
            // 
            this.gridBand104.Caption = "本年度之前完成总产值";
            this.gridBand104.Columns.Add(this.bandedGridColumn149);
            this.gridBand104.Name = "gridBand104";
            this.gridBand104.Width = 140;
            // 
            // bandedGridColumn149
            // 
            this.bandedGridColumn149.Caption = "本年度之前完成总产值";
            this.bandedGridColumn149.FieldName = "C146SWGC1";
            this.bandedGridColumn149.Name = "bandedGridColumn149";
            this.bandedGridColumn149.Visible = true;
            this.bandedGridColumn149.Width = 140;
            // 
            // gridBand105
            // 
            this.gridBand105.Caption = "1月";
            this.gridBand105.Columns.Add(this.bandedGridColumn150);
            this.gridBand105.Name = "gridBand105";
            this.gridBand105.Width = 80;
            // 
            // bandedGridColumn150
            // 
            this.bandedGridColumn150.Caption = "1月";
            this.bandedGridColumn150.FieldName = "C147SWGC2";
            this.bandedGridColumn150.Name = "bandedGridColumn150";
            this.bandedGridColumn150.Visible = true;
            this.bandedGridColumn150.Width = 80;
            // 
            // gridBand106
            // 
            this.gridBand106.Caption = "2月";
            this.gridBand106.Columns.Add(this.bandedGridColumn151);
            this.gridBand106.Name = "gridBand106";
            this.gridBand106.Width = 80;
            // 
            // bandedGridColumn151
            // 
            this.bandedGridColumn151.Caption = "2月";
            this.bandedGridColumn151.FieldName = "C148SWGC3";
            this.bandedGridColumn151.Name = "bandedGridColumn151";
            this.bandedGridColumn151.Visible = true;
            this.bandedGridColumn151.Width = 80;
            // 
            // gridBand107
            // 
            this.gridBand107.Caption = "3月";
            this.gridBand107.Columns.Add(this.bandedGridColumn152);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.Width = 80;
            // 
            // bandedGridColumn152
            // 
            this.bandedGridColumn152.Caption = "3月";
            this.bandedGridColumn152.FieldName = "C149SWGC4";
            this.bandedGridColumn152.Name = "bandedGridColumn152";
            this.bandedGridColumn152.Visible = true;
            this.bandedGridColumn152.Width = 80;
            // 
            // gridBand108
            // 
            this.gridBand108.Caption = "4月";
            this.gridBand108.Columns.Add(this.bandedGridColumn153);
            this.gridBand108.Name = "gridBand108";
            this.gridBand108.Width = 80;
            // 
            // bandedGridColumn153
            // 
            this.bandedGridColumn153.Caption = "4月";
            this.bandedGridColumn153.FieldName = "C150SWGC5";
            this.bandedGridColumn153.Name = "bandedGridColumn153";
            this.bandedGridColumn153.Visible = true;
            this.bandedGridColumn153.Width = 80;
            // 
            // gridBand109
            // 
            this.gridBand109.Caption = "5月";
            this.gridBand109.Columns.Add(this.bandedGridColumn154);
            this.gridBand109.Name = "gridBand109";
            this.gridBand109.Width = 80;
            // 
            // bandedGridColumn154
            // 
            this.bandedGridColumn154.Caption = "5月";
            this.bandedGridColumn154.FieldName = "C151SWGC6";
            this.bandedGridColumn154.Name = "bandedGridColumn154";
            this.bandedGridColumn154.Visible = true;
            this.bandedGridColumn154.Width = 80;
            // 
            // gridBand110
            // 
            this.gridBand110.Caption = "6月";
            this.gridBand110.Columns.Add(this.bandedGridColumn155);
            this.gridBand110.Name = "gridBand110";
            this.gridBand110.Width = 80;
            // 
            // bandedGridColumn155
            // 
            this.bandedGridColumn155.Caption = "6月";
            this.bandedGridColumn155.FieldName = "C152SWGC7";
            this.bandedGridColumn155.Name = "bandedGridColumn155";
            this.bandedGridColumn155.Visible = true;
            this.bandedGridColumn155.Width = 80;
            // 
            // gridBand111
            // 
            this.gridBand111.Caption = "7月";
            this.gridBand111.Columns.Add(this.bandedGridColumn156);
            this.gridBand111.Name = "gridBand111";
            this.gridBand111.Width = 80;
            // 
            // bandedGridColumn156
            // 
            this.bandedGridColumn156.Caption = "7月";
            this.bandedGridColumn156.FieldName = "C153SWGC8";
            this.bandedGridColumn156.Name = "bandedGridColumn156";
            this.bandedGridColumn156.Visible = true;
            this.bandedGridColumn156.Width = 80;
            // 
            // gridBand112
            // 
            this.gridBand112.Caption = "8月";
            this.gridBand112.Columns.Add(this.bandedGridColumn157);
            this.gridBand112.Name = "gridBand112";
            this.gridBand112.Width = 80;
            // 
            // bandedGridColumn157
            // 
            this.bandedGridColumn157.Caption = "8月";
            this.bandedGridColumn157.FieldName = "C154SWGC9";
            this.bandedGridColumn157.Name = "bandedGridColumn157";
            this.bandedGridColumn157.Visible = true;
            this.bandedGridColumn157.Width = 80;
            // 
            // gridBand113
            // 
            this.gridBand113.Caption = "9月";
            this.gridBand113.Columns.Add(this.bandedGridColumn158);
            this.gridBand113.Name = "gridBand113";
            this.gridBand113.Width = 80;
            // 
            // bandedGridColumn158
            // 
            this.bandedGridColumn158.Caption = "9月";
            this.bandedGridColumn158.FieldName = "C155SWGC10";
            this.bandedGridColumn158.Name = "bandedGridColumn158";
            this.bandedGridColumn158.Visible = true;
            this.bandedGridColumn158.Width = 80;
            // 
            // gridBand114
            // 
            this.gridBand114.Caption = "10月";
            this.gridBand114.Columns.Add(this.bandedGridColumn159);
            this.gridBand114.Name = "gridBand114";
            this.gridBand114.Width = 80;
            // 
            // bandedGridColumn159
            // 
            this.bandedGridColumn159.Caption = "10月";
            this.bandedGridColumn159.FieldName = "C156SWGC11";
            this.bandedGridColumn159.Name = "bandedGridColumn159";
            this.bandedGridColumn159.Visible = true;
            this.bandedGridColumn159.Width = 80;
            // 
            // gridBand115
            // 
            this.gridBand115.Caption = "11月";
            this.gridBand115.Columns.Add(this.bandedGridColumn160);
            this.gridBand115.Name = "gridBand115";
            this.gridBand115.Width = 80;
            // 
            // bandedGridColumn160
            // 
            this.bandedGridColumn160.Caption = "11月";
            this.bandedGridColumn160.FieldName = "C157SWGC12";
            this.bandedGridColumn160.Name = "bandedGridColumn160";
            this.bandedGridColumn160.Visible = true;
            this.bandedGridColumn160.Width = 80;
            // 
            // gridBand116
            // 
            this.gridBand116.Caption = "12月";
            this.gridBand116.Columns.Add(this.bandedGridColumn161);
            this.gridBand116.Name = "gridBand116";
            this.gridBand116.Width = 80;
            // 
            // bandedGridColumn161
            // 
            this.bandedGridColumn161.Caption = "12月";
            this.bandedGridColumn161.FieldName = "C158SWGC13";
            this.bandedGridColumn161.Name = "bandedGridColumn161";
            this.bandedGridColumn161.Visible = true;
            this.bandedGridColumn161.Width = 80;
            // 
            // gridBand117
            // 
            this.gridBand117.Caption = "自年初累计";
            this.gridBand117.Columns.Add(this.bandedGridColumn162);
            this.gridBand117.Name = "gridBand117";
            this.gridBand117.Width = 80;
            // 
            // bandedGridColumn162
            // 
            this.bandedGridColumn162.Caption = "自年初累计";
            this.bandedGridColumn162.FieldName = "C159SWGC14";
            this.bandedGridColumn162.Name = "bandedGridColumn162";
            this.bandedGridColumn162.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn162.Visible = true;
            this.bandedGridColumn162.Width = 80;
            // 
            // gridBand118
            // 
            this.gridBand118.Caption = "开工至累计";
            this.gridBand118.Columns.Add(this.bandedGridColumn163);
            this.gridBand118.Name = "gridBand118";
            this.gridBand118.Width = 80;
            // 
            // bandedGridColumn163
            // 
            this.bandedGridColumn163.Caption = "开工至累计";
            this.bandedGridColumn163.FieldName = "C160SWGC15";
            this.bandedGridColumn163.Name = "bandedGridColumn163";
            this.bandedGridColumn163.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn163.Visible = true;
            this.bandedGridColumn163.Width = 80;
            // 
            // gridBand17
            // 
            this.gridBand17.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand102});
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 1260;
            // 
            // gridBand102
            // 
            this.gridBand102.Caption = "基础设施工程产值（万元）";
            this.gridBand102.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand119,
            this.gridBand120,
            this.gridBand121,
            this.gridBand122,
            this.gridBand123,
            this.gridBand124,
            this.gridBand125,
            this.gridBand126,
            this.gridBand127,
            this.gridBand128,
            this.gridBand129,
            this.gridBand130,
            this.gridBand131,
            this.gridBand132,
            this.gridBand133});
            this.gridBand102.Name = "gridBand102";
            this.gridBand102.RowCount = 2;
            this.gridBand102.Width = 1260;
            // 
            // gridBand119
            // 
            this.gridBand119.Caption = "本年度之前完成产值";
            this.gridBand119.Columns.Add(this.bandedGridColumn164);
            this.gridBand119.Name = "gridBand119";
            this.gridBand119.Width = 140;
            // 
            // bandedGridColumn164
            // 
            this.bandedGridColumn164.Caption = "本年度之前完成产值";
            this.bandedGridColumn164.FieldName = "C161JCSS1";
            this.bandedGridColumn164.Name = "bandedGridColumn164";
            this.bandedGridColumn164.Visible = true;
            this.bandedGridColumn164.Width = 140;
            // 
            // gridBand120
            // 
            this.gridBand120.Caption = "1月";
            this.gridBand120.Columns.Add(this.bandedGridColumn165);
            this.gridBand120.Name = "gridBand120";
            this.gridBand120.Width = 80;
            // 
            // bandedGridColumn165
            // 
            this.bandedGridColumn165.Caption = "1月";
            this.bandedGridColumn165.FieldName = "C162JCSS2";
            this.bandedGridColumn165.Name = "bandedGridColumn165";
            this.bandedGridColumn165.Visible = true;
            this.bandedGridColumn165.Width = 80;
            // 
            // gridBand121
            // 
            this.gridBand121.Caption = "2月";
            this.gridBand121.Columns.Add(this.bandedGridColumn166);
            this.gridBand121.Name = "gridBand121";
            this.gridBand121.Width = 80;
            // 
            // bandedGridColumn166
            // 
            this.bandedGridColumn166.Caption = "2月";
            this.bandedGridColumn166.FieldName = "C163JCSS3";
            this.bandedGridColumn166.Name = "bandedGridColumn166";
            this.bandedGridColumn166.Visible = true;
            this.bandedGridColumn166.Width = 80;
            // 
            // gridBand122
            // 
            this.gridBand122.Caption = "3月";
            this.gridBand122.Columns.Add(this.bandedGridColumn167);
            this.gridBand122.Name = "gridBand122";
            this.gridBand122.Width = 80;
            // 
            // bandedGridColumn167
            // 
            this.bandedGridColumn167.Caption = "3月";
            this.bandedGridColumn167.FieldName = "C164JCSS4";
            this.bandedGridColumn167.Name = "bandedGridColumn167";
            this.bandedGridColumn167.Visible = true;
            this.bandedGridColumn167.Width = 80;
            // 
            // gridBand123
            // 
            this.gridBand123.Caption = "4月";
            this.gridBand123.Columns.Add(this.bandedGridColumn168);
            this.gridBand123.Name = "gridBand123";
            this.gridBand123.Width = 80;
            // 
            // bandedGridColumn168
            // 
            this.bandedGridColumn168.Caption = "4月";
            this.bandedGridColumn168.FieldName = "C165JCSS5";
            this.bandedGridColumn168.Name = "bandedGridColumn168";
            this.bandedGridColumn168.Visible = true;
            this.bandedGridColumn168.Width = 80;
            // 
            // gridBand124
            // 
            this.gridBand124.Caption = "5月";
            this.gridBand124.Columns.Add(this.bandedGridColumn169);
            this.gridBand124.Name = "gridBand124";
            this.gridBand124.Width = 80;
            // 
            // bandedGridColumn169
            // 
            this.bandedGridColumn169.Caption = "5月";
            this.bandedGridColumn169.FieldName = "C166JCSS6";
            this.bandedGridColumn169.Name = "bandedGridColumn169";
            this.bandedGridColumn169.Visible = true;
            this.bandedGridColumn169.Width = 80;
            // 
            // gridBand125
            // 
            this.gridBand125.Caption = "6月";
            this.gridBand125.Columns.Add(this.bandedGridColumn170);
            this.gridBand125.Name = "gridBand125";
            this.gridBand125.Width = 80;
            // 
            // bandedGridColumn170
            // 
            this.bandedGridColumn170.Caption = "6月";
            this.bandedGridColumn170.FieldName = "C167JCSS7";
            this.bandedGridColumn170.Name = "bandedGridColumn170";
            this.bandedGridColumn170.Visible = true;
            this.bandedGridColumn170.Width = 80;
            // 
            // gridBand126
            // 
            this.gridBand126.Caption = "7月";
            this.gridBand126.Columns.Add(this.bandedGridColumn171);
            this.gridBand126.Name = "gridBand126";
            this.gridBand126.Width = 80;
            // 
            // bandedGridColumn171
            // 
            this.bandedGridColumn171.Caption = "7月";
            this.bandedGridColumn171.FieldName = "C168JCSS8";
            this.bandedGridColumn171.Name = "bandedGridColumn171";
            this.bandedGridColumn171.Visible = true;
            this.bandedGridColumn171.Width = 80;
            // 
            // gridBand127
            // 
            this.gridBand127.Caption = "8月";
            this.gridBand127.Columns.Add(this.bandedGridColumn172);
            this.gridBand127.Name = "gridBand127";
            this.gridBand127.Width = 80;
            // 
            // bandedGridColumn172
            // 
            this.bandedGridColumn172.Caption = "8月";
            this.bandedGridColumn172.FieldName = "C169JCSS9";
            this.bandedGridColumn172.Name = "bandedGridColumn172";
            this.bandedGridColumn172.Visible = true;
            this.bandedGridColumn172.Width = 80;
            // 
            // gridBand128
            // 
            this.gridBand128.Caption = "9月";
            this.gridBand128.Columns.Add(this.bandedGridColumn173);
            this.gridBand128.Name = "gridBand128";
            this.gridBand128.Width = 80;
            // 
            // bandedGridColumn173
            // 
            this.bandedGridColumn173.Caption = "9月";
            this.bandedGridColumn173.FieldName = "C170JCSS10";
            this.bandedGridColumn173.Name = "bandedGridColumn173";
            this.bandedGridColumn173.Visible = true;
            this.bandedGridColumn173.Width = 80;
            // 
            // gridBand129
            // 
            this.gridBand129.Caption = "10月";
            this.gridBand129.Columns.Add(this.bandedGridColumn174);
            this.gridBand129.Name = "gridBand129";
            this.gridBand129.Width = 80;
            // 
            // bandedGridColumn174
            // 
            this.bandedGridColumn174.Caption = "10月";
            this.bandedGridColumn174.FieldName = "C171JCSS11";
            this.bandedGridColumn174.Name = "bandedGridColumn174";
            this.bandedGridColumn174.Visible = true;
            this.bandedGridColumn174.Width = 80;
            // 
            // gridBand130
            // 
            this.gridBand130.Caption = "11月";
            this.gridBand130.Columns.Add(this.bandedGridColumn175);
            this.gridBand130.Name = "gridBand130";
            this.gridBand130.Width = 80;
            // 
            // bandedGridColumn175
            // 
            this.bandedGridColumn175.Caption = "11月";
            this.bandedGridColumn175.FieldName = "C172JCSS12";
            this.bandedGridColumn175.Name = "bandedGridColumn175";
            this.bandedGridColumn175.Visible = true;
            this.bandedGridColumn175.Width = 80;
            // 
            // gridBand131
            // 
            this.gridBand131.Caption = "12月";
            this.gridBand131.Columns.Add(this.bandedGridColumn176);
            this.gridBand131.Name = "gridBand131";
            this.gridBand131.Width = 80;
            // 
            // bandedGridColumn176
            // 
            this.bandedGridColumn176.Caption = "12月";
            this.bandedGridColumn176.FieldName = "C173JCSS13";
            this.bandedGridColumn176.Name = "bandedGridColumn176";
            this.bandedGridColumn176.Visible = true;
            this.bandedGridColumn176.Width = 80;
            // 
            // gridBand132
            // 
            this.gridBand132.Caption = "自年初累计";
            this.gridBand132.Columns.Add(this.bandedGridColumn177);
            this.gridBand132.Name = "gridBand132";
            this.gridBand132.Width = 80;
            // 
            // bandedGridColumn177
            // 
            this.bandedGridColumn177.Caption = "自年初累计";
            this.bandedGridColumn177.FieldName = "C174JCSS14";
            this.bandedGridColumn177.Name = "bandedGridColumn177";
            this.bandedGridColumn177.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn177.Visible = true;
            this.bandedGridColumn177.Width = 80;
            // 
            // gridBand133
            // 
            this.gridBand133.Caption = "自开工累计";
            this.gridBand133.Columns.Add(this.bandedGridColumn178);
            this.gridBand133.Name = "gridBand133";
            this.gridBand133.Width = 80;
            // 
            // bandedGridColumn178
            // 
            this.bandedGridColumn178.Caption = "自开工累计";
            this.bandedGridColumn178.FieldName = "C175JCSS15";
            this.bandedGridColumn178.Name = "bandedGridColumn178";
            this.bandedGridColumn178.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.bandedGridColumn178.Visible = true;
            this.bandedGridColumn178.Width = 80;
            // 
            // gridBand18
            // 
            this.gridBand18.Caption = "收入类";
            this.gridBand18.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand200});
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Width = 590;
            // 
            // gridBand200
            // 
            this.gridBand200.Caption = "各季度项目成本收入（由项目预算部门到项目成本员处收集数据）";
            this.gridBand200.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand201,
            this.gridBand202,
            this.gridBand203,
            this.gridBand204,
            this.gridBand205,
            this.gridBand206,
            this.gridBand207});
            this.gridBand200.Name = "gridBand200";
            this.gridBand200.RowCount = 2;
            this.gridBand200.Width = 590;
            // 
            // gridBand201
            // 
            this.gridBand201.Caption = "上年总成本收入";
            this.gridBand201.Columns.Add(this.bandedGridColumn179);
            this.gridBand201.Name = "gridBand201";
            this.gridBand201.Width = 110;
            // 
            // bandedGridColumn179
            // 
            this.bandedGridColumn179.Caption = "上年总成本收入";
            this.bandedGridColumn179.FieldName = "C176CBSR1";
            this.bandedGridColumn179.Name = "bandedGridColumn179";
            this.bandedGridColumn179.Visible = true;
            this.bandedGridColumn179.Width = 110;
            // 
            // gridBand202
            // 
            this.gridBand202.Caption = "一季度";
            this.gridBand202.Columns.Add(this.bandedGridColumn180);
            this.gridBand202.Name = "gridBand202";
            this.gridBand202.Width = 80;
            // 
            // bandedGridColumn180
            // 
            this.bandedGridColumn180.Caption = "一季度";
            this.bandedGridColumn180.FieldName = "C177CBSR2";
            this.bandedGridColumn180.Name = "bandedGridColumn180";
            this.bandedGridColumn180.Visible = true;
            this.bandedGridColumn180.Width = 80;
            // 
            // gridBand203
            // 
            this.gridBand203.Caption = "二季度";
            this.gridBand203.Columns.Add(this.bandedGridColumn181);
            this.gridBand203.Name = "gridBand203";
            this.gridBand203.Width = 80;
            // 
            // bandedGridColumn181
            // 
            this.bandedGridColumn181.Caption = "二季度";
            this.bandedGridColumn181.FieldName = "C178CBSR3";
            this.bandedGridColumn181.Name = "bandedGridColumn181";
            this.bandedGridColumn181.Visible = true;
            this.bandedGridColumn181.Width = 80;
            // 
            // gridBand204
            // 
            this.gridBand204.Caption = "三季度";
            this.gridBand204.Columns.Add(this.bandedGridColumn182);
            this.gridBand204.Name = "gridBand204";
            this.gridBand204.Width = 80;
            // 
            // bandedGridColumn182
            // 
            this.bandedGridColumn182.Caption = "三季度";
            this.bandedGridColumn182.FieldName = "C179CBSR4";
            this.bandedGridColumn182.Name = "bandedGridColumn182";
            this.bandedGridColumn182.Visible = true;
            this.bandedGridColumn182.Width = 80;
            // 
            // gridBand205
            // 
            this.gridBand205.Caption = "四季度";
            this.gridBand205.Columns.Add(this.bandedGridColumn183);
            this.gridBand205.Name = "gridBand205";
            this.gridBand205.Width = 80;
            // 
            // bandedGridColumn183
            // 
            this.bandedGridColumn183.Caption = "四季度";
            this.bandedGridColumn183.FieldName = "C180CBSR5";
            this.bandedGridColumn183.Name = "bandedGridColumn183";
            this.bandedGridColumn183.Visible = true;
            this.bandedGridColumn183.Width = 80;
            // 
            // gridBand206
            // 
            this.gridBand206.Caption = "自年初累计";
            this.gridBand206.Columns.Add(this.bandedGridColumn184);
            this.gridBand206.Name = "gridBand206";
            this.gridBand206.Width = 80;
            // 
            // bandedGridColumn184
            // 
            this.bandedGridColumn184.Caption = "自年初累计";
            this.bandedGridColumn184.FieldName = "C181CBSR6";
            this.bandedGridColumn184.Name = "bandedGridColumn184";
            this.bandedGridColumn184.Visible = true;
            this.bandedGridColumn184.Width = 80;
            // 
            // gridBand207
            // 
            this.gridBand207.Caption = "开工至累计";
            this.gridBand207.Columns.Add(this.bandedGridColumn185);
            this.gridBand207.Name = "gridBand207";
            this.gridBand207.Width = 80;
            // 
            // bandedGridColumn185
            // 
            this.bandedGridColumn185.Caption = "开工至累计";
            this.bandedGridColumn185.FieldName = "C182CBSR7";
            this.bandedGridColumn185.Name = "bandedGridColumn185";
            this.bandedGridColumn185.Visible = true;
            this.bandedGridColumn185.Width = 80;
            // 
            // gridBand19
            // 
            this.gridBand19.Caption = "形象进度";
            this.gridBand19.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand208,
            this.gridBand210});
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Width = 240;
            // 
            // gridBand208
            // 
            this.gridBand208.Caption = "形象进度具体描述";
            this.gridBand208.Columns.Add(this.bandedGridColumn187);
            this.gridBand208.Name = "gridBand208";
            this.gridBand208.RowCount = 2;
            this.gridBand208.Width = 120;
            // 
            // bandedGridColumn187
            // 
            this.bandedGridColumn187.Caption = "期末形象进度简述";
            this.bandedGridColumn187.FieldName = "C184XX2";
            this.bandedGridColumn187.Name = "bandedGridColumn187";
            this.bandedGridColumn187.Visible = true;
            this.bandedGridColumn187.Width = 120;
            // 
            // gridBand210
            // 
            this.gridBand210.Caption = "期末形象进度简述";
            this.gridBand210.Columns.Add(this.bandedGridColumn186);
            this.gridBand210.Name = "gridBand210";
            this.gridBand210.RowCount = 2;
            this.gridBand210.Width = 120;
            // 
            // bandedGridColumn186
            // 
            this.bandedGridColumn186.Caption = "形象进度具体描述";
            this.bandedGridColumn186.FieldName = "C183XX1";
            this.bandedGridColumn186.Name = "bandedGridColumn186";
            this.bandedGridColumn186.Visible = true;
            this.bandedGridColumn186.Width = 120;
            // 
            // gridBand20
            // 
            this.gridBand20.Caption = "项目人员配置状况";
            this.gridBand20.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand212});
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.Width = 1500;
            // 
            // gridBand212
            // 
            this.gridBand212.Caption = "项目人员情况";
            this.gridBand212.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand213,
            this.gridBand222});
            this.gridBand212.Name = "gridBand212";
            this.gridBand212.Width = 1500;
            // 
            // gridBand213
            // 
            this.gridBand213.Caption = "项目领导班子";
            this.gridBand213.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand214,
            this.gridBand215,
            this.gridBand216,
            this.gridBand217,
            this.gridBand218,
            this.gridBand220,
            this.gridBand219});
            this.gridBand213.Name = "gridBand213";
            this.gridBand213.Width = 870;
            // 
            // gridBand214
            // 
            this.gridBand214.Caption = "人数小计";
            this.gridBand214.Columns.Add(this.bandedGridColumn188);
            this.gridBand214.Name = "gridBand214";
            this.gridBand214.Width = 140;
            // 
            // bandedGridColumn188
            // 
            this.bandedGridColumn188.Caption = "项目领导班子人数小计";
            this.bandedGridColumn188.FieldName = "C185XMRY1";
            this.bandedGridColumn188.Name = "bandedGridColumn188";
            this.bandedGridColumn188.Visible = true;
            this.bandedGridColumn188.Width = 140;
            // 
            // gridBand215
            // 
            this.gridBand215.Caption = "项目经理及电话";
            this.gridBand215.Columns.Add(this.bandedGridColumn189);
            this.gridBand215.Columns.Add(this.bandedGridColumn190);
            this.gridBand215.Name = "gridBand215";
            this.gridBand215.Width = 200;
            // 
            // bandedGridColumn189
            // 
            this.bandedGridColumn189.Caption = "项目经理姓名";
            this.bandedGridColumn189.FieldName = "C186XMRY2";
            this.bandedGridColumn189.Name = "bandedGridColumn189";
            this.bandedGridColumn189.Visible = true;
            this.bandedGridColumn189.Width = 100;
            // 
            // bandedGridColumn190
            // 
            this.bandedGridColumn190.Caption = "项目经理电话";
            this.bandedGridColumn190.FieldName = "C187XMRY3";
            this.bandedGridColumn190.Name = "bandedGridColumn190";
            this.bandedGridColumn190.Visible = true;
            this.bandedGridColumn190.Width = 100;
            // 
            // gridBand216
            // 
            this.gridBand216.Caption = "执行经理及电话";
            this.gridBand216.Columns.Add(this.bandedGridColumn191);
            this.gridBand216.Name = "gridBand216";
            this.gridBand216.Width = 110;
            // 
            // bandedGridColumn191
            // 
            this.bandedGridColumn191.Caption = "执行经理及电话";
            this.bandedGridColumn191.FieldName = "C188XMRY4";
            this.bandedGridColumn191.Name = "bandedGridColumn191";
            this.bandedGridColumn191.Visible = true;
            this.bandedGridColumn191.Width = 110;
            // 
            // gridBand217
            // 
            this.gridBand217.Caption = "生产经理及电话";
            this.gridBand217.Columns.Add(this.bandedGridColumn192);
            this.gridBand217.Name = "gridBand217";
            this.gridBand217.Width = 110;
            // 
            // bandedGridColumn192
            // 
            this.bandedGridColumn192.Caption = "生产经理及电话";
            this.bandedGridColumn192.FieldName = "C189XMRY5";
            this.bandedGridColumn192.Name = "bandedGridColumn192";
            this.bandedGridColumn192.Visible = true;
            this.bandedGridColumn192.Width = 110;
            // 
            // gridBand218
            // 
            this.gridBand218.Caption = "总工及电话";
            this.gridBand218.Columns.Add(this.bandedGridColumn193);
            this.gridBand218.Name = "gridBand218";
            this.gridBand218.Width = 90;
            // 
            // bandedGridColumn193
            // 
            this.bandedGridColumn193.Caption = "总工及电话";
            this.bandedGridColumn193.FieldName = "C190XMRY6";
            this.bandedGridColumn193.Name = "bandedGridColumn193";
            this.bandedGridColumn193.Visible = true;
            this.bandedGridColumn193.Width = 90;
            // 
            // gridBand220
            // 
            this.gridBand220.Caption = "商务经理及电话";
            this.gridBand220.Columns.Add(this.bandedGridColumn194);
            this.gridBand220.Name = "gridBand220";
            this.gridBand220.Width = 110;
            // 
            // bandedGridColumn194
            // 
            this.bandedGridColumn194.Caption = "商务经理及电话";
            this.bandedGridColumn194.FieldName = "C191XMRY7";
            this.bandedGridColumn194.Name = "bandedGridColumn194";
            this.bandedGridColumn194.Visible = true;
            this.bandedGridColumn194.Width = 110;
            // 
            // gridBand219
            // 
            this.gridBand219.Caption = "安全总监及电话";
            this.gridBand219.Columns.Add(this.bandedGridColumn195);
            this.gridBand219.Name = "gridBand219";
            this.gridBand219.Width = 110;
            // 
            // bandedGridColumn195
            // 
            this.bandedGridColumn195.Caption = "安全总监及电话";
            this.bandedGridColumn195.FieldName = "C192XMRY8";
            this.bandedGridColumn195.Name = "bandedGridColumn195";
            this.bandedGridColumn195.Visible = true;
            this.bandedGridColumn195.Width = 110;
            // 
            // gridBand222
            // 
            this.gridBand222.Caption = "项目普通管理人员人数（个）";
            this.gridBand222.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand223});
            this.gridBand222.Name = "gridBand222";
            this.gridBand222.Width = 630;
            // 
            // gridBand223
            // 
            this.gridBand223.Caption = "按主要部门划分";
            this.gridBand223.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand224,
            this.gridBand225,
            this.gridBand226,
            this.gridBand227,
            this.gridBand228,
            this.gridBand229,
            this.gridBand230,
            this.gridBand231,
            this.gridBand232});
            this.gridBand223.Name = "gridBand223";
            this.gridBand223.Width = 630;
            // 
            // gridBand224
            // 
            this.gridBand224.Caption = "小计人数";
            this.gridBand224.Columns.Add(this.bandedGridColumn196);
            this.gridBand224.Name = "gridBand224";
            this.gridBand224.Width = 140;
            // 
            // bandedGridColumn196
            // 
            this.bandedGridColumn196.Caption = "项目普通管理人员小计";
            this.bandedGridColumn196.FieldName = "C193XMRY9";
            this.bandedGridColumn196.Name = "bandedGridColumn196";
            this.bandedGridColumn196.Visible = true;
            this.bandedGridColumn196.Width = 140;
            // 
            // gridBand225
            // 
            this.gridBand225.Caption = "工程部";
            this.gridBand225.Columns.Add(this.bandedGridColumn197);
            this.gridBand225.Name = "gridBand225";
            this.gridBand225.Width = 60;
            // 
            // bandedGridColumn197
            // 
            this.bandedGridColumn197.Caption = "工程部";
            this.bandedGridColumn197.FieldName = "C194XMRY10";
            this.bandedGridColumn197.Name = "bandedGridColumn197";
            this.bandedGridColumn197.Visible = true;
            this.bandedGridColumn197.Width = 60;
            // 
            // gridBand226
            // 
            this.gridBand226.Caption = "技术部";
            this.gridBand226.Columns.Add(this.bandedGridColumn198);
            this.gridBand226.Name = "gridBand226";
            this.gridBand226.Width = 60;
            // 
            // bandedGridColumn198
            // 
            this.bandedGridColumn198.Caption = "技术部";
            this.bandedGridColumn198.FieldName = "C195XMRY11";
            this.bandedGridColumn198.Name = "bandedGridColumn198";
            this.bandedGridColumn198.Visible = true;
            this.bandedGridColumn198.Width = 60;
            // 
            // gridBand227
            // 
            this.gridBand227.Caption = "机电部";
            this.gridBand227.Columns.Add(this.bandedGridColumn199);
            this.gridBand227.Name = "gridBand227";
            this.gridBand227.Width = 60;
            // 
            // bandedGridColumn199
            // 
            this.bandedGridColumn199.Caption = "机电部";
            this.bandedGridColumn199.FieldName = "C196XMRY12";
            this.bandedGridColumn199.Name = "bandedGridColumn199";
            this.bandedGridColumn199.Visible = true;
            this.bandedGridColumn199.Width = 60;
            // 
            // gridBand228
            // 
            this.gridBand228.Caption = "质量部";
            this.gridBand228.Columns.Add(this.bandedGridColumn200);
            this.gridBand228.Name = "gridBand228";
            this.gridBand228.Width = 60;
            // 
            // bandedGridColumn200
            // 
            this.bandedGridColumn200.Caption = "质量部";
            this.bandedGridColumn200.FieldName = "C197XMRY13";
            this.bandedGridColumn200.Name = "bandedGridColumn200";
            this.bandedGridColumn200.Visible = true;
            this.bandedGridColumn200.Width = 60;
            // 
            // gridBand229
            // 
            this.gridBand229.Caption = "安全部";
            this.gridBand229.Columns.Add(this.bandedGridColumn201);
            this.gridBand229.Name = "gridBand229";
            this.gridBand229.Width = 60;
            // 
            // bandedGridColumn201
            // 
            this.bandedGridColumn201.Caption = "安全部";
            this.bandedGridColumn201.FieldName = "C198XMRY14";
            this.bandedGridColumn201.Name = "bandedGridColumn201";
            this.bandedGridColumn201.Visible = true;
            this.bandedGridColumn201.Width = 60;
            // 
            // gridBand230
            // 
            this.gridBand230.Caption = "合约部";
            this.gridBand230.Columns.Add(this.bandedGridColumn202);
            this.gridBand230.Name = "gridBand230";
        }
    }
}
