/*
 * Sets captions, field bindings and widths for monthly and cumulative grid columns, nests each
 * under its category band, and gives cumulative columns Sum summaries.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;

namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    public partial class ProjectOutputValueQueryListCtrl : Jalvovia.BaseBizForm.BaseLeaderAnalysisControl
    {
        /// <summary>
        /// Only sets properties, so every band, column and combo box it references must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.bandedGridColumn45.Caption = "1月";
            this.bandedGridColumn45.FieldName = "C42MJQK7";
            this.bandedGridColumn45.Name = "bandedGridColumn45";
            this.bandedGridColumn45.Visible = true;
            this.bandedGridColumn45.Width = 80;
            // 
            // gridBand57
            // 
            this.gridBand57.Caption = "2月";
            this.gridBand57.Columns.Add(this.bandedGridColumn46);
            this.gridBand57.Name = "gridBand57";
            this.gridBand57.Width = 80;
            // 
            // bandedGridColumn46
            // 
            this.bandedGridColumn46.Caption = "2月";
            this.bandedGridColumn46.FieldName = "C43MJQK8";
            this.bandedGridColumn46.Name = "bandedGridColumn46";
            this.bandedGridColumn46.Visible = true;
            this.bandedGridColumn46.Width = 80;
            // 
            // gridBand58
            // 
            this.gridBand58.Caption = "3月";
            this.gridBand58.Columns.Add(this.bandedGridColumn47);
            this.gridBand58.Name = "gridBand58";
            this.gridBand58.Width = 80;
            // 
            // bandedGridColumn47
            // 
            this.bandedGridColumn47.Caption = "3月";
            this.bandedGridColumn47.FieldName = "C44MJQK9";
            this.bandedGridColumn47.Name = "bandedGridColumn47";
            this.bandedGridColumn47.Visible = true;
            this.bandedGridColumn47.Width = 80;
            // 
            // gridBand59
            // 
            this.gridBand59.Caption = "4月";
            this.gridBand59.Columns.Add(this.bandedGridColumn48);
            this.gridBand59.Name = "gridBand59";
            this.gridBand59.Width = 80;
            // 
            // bandedGridColumn48
            // 
            this.bandedGridColumn48.Caption = "4月";
            this.bandedGridColumn48.FieldName = "C45MJQK10";
            this.bandedGridColumn48.Name = "bandedGridColumn48";
            this.bandedGridColumn48.Visible = true;
            this.bandedGridColumn48.Width = 80;
            // 
            // gridBand60
            // 
            this.gridBand60.Caption = "5月";
            this.gridBand60.Columns.Add(this.bandedGridColumn49);
            this.gridBand60.Name = "gridBand60";
            this.gridBand60.Width = 80;
            // 
            // bandedGridColumn49
            // 
            this.bandedGridColumn49.Caption = "5月";
            this.bandedGridColumn49.FieldName = "C46MJQK11";
            this.bandedGridColumn49.Name = "bandedGridColumn49";
            this.bandedGridColumn49.Visible = true;
            this.bandedGridColumn49.Width = 80;
            // 
            // gridBand61
            // 
            this.gridBand61.Caption = "6月";
            this.gridBand61.Columns.Add(this.bandedGridColumn50);
            this.gridBand61.Name = "gridBand61";
            this.gridBand61.Width = 80;
            // 
            // bandedGridColumn50
            // 
            this.bandedGridColumn50.Caption = "6月";
            this.bandedGridColumn50.FieldName = "C47MJQK12";
            this.bandedGridColumn50.Name = "bandedGridColumn50";
            this.bandedGridColumn50.Visible = true;
            this.bandedGridColumn50.Width = 80;
            // 
            // gridBand62
            // 
            this.gridBand62.Caption = "7月";
            this.gridBand62.Columns.Add(this.bandedGridColumn51);
            this.gridBand62.Name = "gridBand62";
            this.gridBand62.Width = 80;
            // 
            // bandedGridColumn51
            // 
            this.bandedGridColumn51.Caption = "7月";
            this.bandedGridColumn51.FieldName = "C48MJQK13";
            this.bandedGridColumn51.Name = "bandedGridColumn51";
            this.bandedGridColumn51.Visible = true;
            this.bandedGridColumn51.Width = 80;
            // 
            // gridBand63
            // 
            this.gridBand63.Caption = "8月";
            this.gridBand63.Columns.Add(this.bandedGridColumn52);
            this.gridBand63.Name = "gridBand63";
            this.gridBand63.Width = 80;
            // 
            // bandedGridColumn52
            // 
            this.bandedGridColumn52.Caption = "8月";
            this.bandedGridColumn52.FieldName = "C49MJQK14";
            this.bandedGridColumn52.Name = "bandedGridColumn52";
            this.bandedGridColumn52.Visible = true;
            this.bandedGridColumn52.Width = 80;
            // 
            // gridBand64
            // 
            this.gridBand64.Caption = "9月";
            this.gridBand64.Columns.Add(this.bandedGridColumn53);
            this.gridBand64.Name = "gridBand64";
            this.gridBand64.Width = 80;
            // 
            // bandedGridColumn53
            // 
            this.bandedGridColumn53.Caption = "9月";
            this.bandedGridColumn53.FieldName = "C50MJQK15";
            this.bandedGridColumn53.Name = "bandedGridColumn53";
            this.bandedGridColumn53.Visible = true;
            this.bandedGridColumn53.Width = 80;
            // 
            // gridBand65
            // 
            this.gridBand65.Caption = "10月";
            this.gridBand65.Columns.Add(this.bandedGridColumn54);
            this.gridBand65.Name = "gridBand65";
            this.gridBand65.Width = 80;
            // 
            // bandedGridColumn54
            // 
            this.bandedGridColumn54.Caption = "10月";
            this.bandedGridColumn54.FieldName = "C51MJQK16";
            this.bandedGridColumn54.Name = "bandedGridColumn54";
            this.bandedGridColumn54.Visible = true;
            this.bandedGridColumn54.Width = 80;
            // 
            // gridBand66
            // 
            this.gridBand66.Caption = "11月";
            this.gridBand66.Columns.Add(this.bandedGridColumn55);
            this.gridBand66.Name = "gridBand66";
            this.gridBand66.Width = 80;
            // 
            // bandedGridColumn55
            // 
            this.bandedGridColumn55.Caption = "11月";
            this.bandedGridColumn55.FieldName = "C52MJQK17";
            this.bandedGridColumn55.Name = "bandedGridColumn55";
            this.bandedGridColumn55.Visible = true;
            this.bandedGridColumn55.Width = 80;
            // 
            // gridBand67
            // 
            this.gridBand67.Caption = "12月";
            this.gridBand67.Columns.Add(this.bandedGridColumn56);
            this.gridBand67.Name = "gridBand67";
            this.gridBand67.Width = 80;
            // 
            // bandedGridColumn56
            // 
            this.bandedGridColumn56.Caption = "12月";
            this.bandedGridColumn56.FieldName = "C53MJQK18";
            this.bandedGridColumn56.Name = "bandedGridColumn56";
            this.bandedGridColumn56.Visible = true;
            this.bandedGridColumn56.Width = 80;
            // 
            // gridBand68
            // 
            this.gridBand68.Caption = "自年初累计";
            this.gridBand68.Columns.Add(this.bandedGridColumn57);
            this.gridBand68.Name = "gridBand68";
            this.gridBand68.Width = 80;
            // 
            // bandedGridColumn57
            // 
            this.bandedGridColumn57.Caption = "自年初累计";
            this.bandedGridColumn57.FieldName = "C54MJQK19";
            this.bandedGridColumn57.Name = "bandedGridColumn57";
            this.bandedGridColumn57.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn57.Visible = true;
            this.bandedGridColumn57.Width = 80;
            // 
            // gridBand69
            // 
            this.gridBand69.Caption = "开工至累计";
            this.gridBand69.Columns.Add(this.bandedGridColumn58);
            this.gridBand69.Name = "gridBand69";
            this.gridBand69.Width = 80;
            // 
            // bandedGridColumn58
            // 
            this.bandedGridColumn58.Caption = "开工至累计";
            this.bandedGridColumn58.FieldName = "C55MJQK20";
            this.bandedGridColumn58.Name = "bandedGridColumn58";
            this.bandedGridColumn58.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn58.Visible = true;
            this.bandedGridColumn58.Width = 80;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "竣工产值";
            this.gridBand7.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand70});
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 1320;
            // 
            // gridBand70
            // 
            this.gridBand70.Caption = "自开工累计竣工产值";
            this.gridBand70.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand71,
            this.gridBand72,
            this.gridBand73,
            this.gridBand74,
            this.gridBand75,
            this.gridBand76,
            this.gridBand77,
            this.gridBand78,
            this.gridBand79,
            this.gridBand80,
            this.gridBand81,
            this.gridBand82,
            this.gridBand83,
            this.gridBand84,
            this.gridBand85});
            this.gridBand70.Name = "gridBand70";
            this.gridBand70.RowCount = 2;
            this.gridBand70.Width = 1320;
            // 
            // gridBand71
            // 
            this.gridBand71.Caption = "是否分阶段备案";
            this.gridBand71.Columns.Add(this.bandedGridColumn59);
            this.gridBand71.Name = "gridBand71";
            this.gridBand71.Width = 110;
            // 
            // bandedGridColumn59
            // 
            this.bandedGridColumn59.Caption = "是否分阶段备案";
            this.bandedGridColumn59.ColumnEdit = this.repositoryItemComboBoxC56;
            this.bandedGridColumn59.FieldName = "C56JGCZM1";
            this.bandedGridColumn59.Name = "bandedGridColumn59";
            this.bandedGridColumn59.Visible = true;
            this.bandedGridColumn59.Width = 110;
            // 
            // repositoryItemComboBoxC56
            // 
            this.repositoryItemComboBoxC56.AutoHeight = false;
            this.repositoryItemComboBoxC56.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxC56.Items.AddRange(new object[] {
            "工程整体备案",
            "工程分批备案"});
            this.repositoryItemComboBoxC56.Name = "repositoryItemComboBoxC56";
            // 
            // gridBand72
            // 
            this.gridBand72.Caption = "本年度之前竣工累计产值";
            this.gridBand72.Columns.Add(this.bandedGridColumn60);
            this.gridBand72.Name = "gridBand72";
            this.gridBand72.Width = 170;
            // 
            // bandedGridColumn60
            // 
            this.bandedGridColumn60.Caption = "本年度之前累计竣工产值";
            this.bandedGridColumn60.FieldName = "C57JGCZM2";
            this.bandedGridColumn60.Name = "bandedGridColumn60";
            this.bandedGridColumn60.Visible = true;
            this.bandedGridColumn60.Width = 170;
            // 
            // gridBand73
            // 
            this.gridBand73.Caption = "1月";
            this.gridBand73.Columns.Add(this.bandedGridColumn61);
            this.gridBand73.Name = "gridBand73";
            this.gridBand73.Width = 80;
            // 
            // bandedGridColumn61
            // 
            this.bandedGridColumn61.Caption = "1月";
            this.bandedGridColumn61.FieldName = "C58JGCZM3";
            this.bandedGridColumn61.Name = "bandedGridColumn61";
            this.bandedGridColumn61.Visible = true;
            this.bandedGridColumn61.Width = 80;
            // 
            // gridBand74
            // 
            this.gridBand74.Caption = "2月";
            this.gridBand74.Columns.Add(this.bandedGridColumn62);
            this.gridBand74.Name = "gridBand74";
            this.gridBand74.Width = 80;
            // 
            // bandedGridColumn62
            // 
            this.bandedGridColumn62.Caption = "2月";
            this.bandedGridColumn62.FieldName = "C59JGCZM4";
            this.bandedGridColumn62.Name = "bandedGridColumn62";
            this.bandedGridColumn62.Visible = true;
            this.bandedGridColumn62.Width = 80;
            // 
            // gridBand75
            // 
            this.gridBand75.Caption = "3月";
            this.gridBand75.Columns.Add(this.bandedGridColumn63);
            this.gridBand75.Name = "gridBand75";
            this.gridBand75.Width = 80;
            // 
            // bandedGridColumn63
            // 
            this.bandedGridColumn63.Caption = "3月";
            this.bandedGridColumn63.FieldName = "C60JGCZM5";
            this.bandedGridColumn63.Name = "bandedGridColumn63";
            this.bandedGridColumn63.Visible = true;
            this.bandedGridColumn63.Width = 80;
            // 
            // gridBand76
            // 
            this.gridBand76.Caption = "4月";
            this.gridBand76.Columns.Add(this.bandedGridColumn64);
            this.gridBand76.Name = "gridBand76";
            this.gridBand76.Width = 80;
            // 
            // bandedGridColumn64
            // 
            this.bandedGridColumn64.Caption = "4月";
            this.bandedGridColumn64.FieldName = "C61JGCZM6";
            this.bandedGridColumn64.Name = "bandedGridColumn64";
            this.bandedGridColumn64.Visible = true;
            this.bandedGridColumn64.Width = 80;
            // 
            // gridBand77
            // 
            this.gridBand77.Caption = "5月";
            this.gridBand77.Columns.Add(this.bandedGridColumn65);
            this.gridBand77.Name = "gridBand77";
            this.gridBand77.Width = 80;
            // 
            // bandedGridColumn65
            // 
            this.bandedGridColumn65.Caption = "5月";
            this.bandedGridColumn65.FieldName = "C62JGCZM7";
            this.bandedGridColumn65.Name = "bandedGridColumn65";
            this.bandedGridColumn65.Visible = true;
            this.bandedGridColumn65.Width = 80;
            // 
            // gridBand78
            // 
            this.gridBand78.Caption = "6月";
            this.gridBand78.Columns.Add(this.bandedGridColumn66);
            this.gridBand78.Name = "gridBand78";
            this.gridBand78.Width = 80;
            // 
            // bandedGridColumn66
            // 
            this.bandedGridColumn66.Caption = "6月";
            this.bandedGridColumn66.FieldName = "C63JGCZM8";
            this.bandedGridColumn66.Name = "bandedGridColumn66";
            this.bandedGridColumn66.Visible = true;
            this.bandedGridColumn66.Width = 80;
            // 
            // gridBand79
            // 
            this.gridBand79.Caption = "7月";
            this.gridBand79.Columns.Add(this.bandedGridColumn67);
            this.gridBand79.Name = "gridBand79";
            this.gridBand79.Width = 80;
            // 
            // bandedGridColumn67
            // 
            this.bandedGridColumn67.Caption = "7月";
            this.bandedGridColumn67.FieldName = "C64JGCZM9";
            this.bandedGridColumn67.Name = "bandedGridColumn67";
            this.bandedGridColumn67.Visible = true;
            this.bandedGridColumn67.Width = 80;
            // 
            // gridBand80
            // 
            this.gridBand80.Caption = "8月";
            this.gridBand80.Columns.Add(this.bandedGridColumn68);
            this.gridBand80.Name = "gridBand80";
            this.gridBand80.Width = 80;
            // 
            // bandedGridColumn68
            // 
            this.bandedGridColumn68.Caption = "8月";
            this.bandedGridColumn68.FieldName = "C65JGCZM10";
            this.bandedGridColumn68.Name = "bandedGridColumn68";
            this.bandedGridColumn68.Visible = true;
            this.bandedGridColumn68.Width = 80;
            // 
            // gridBand81
            // 
            this.gridBand81.Caption = "9月";
            this.gridBand81.Columns.Add(this.bandedGridColumn69);
            this.gridBand81.Name = "gridBand81";
            this.gridBand81.Width = 80;
            // 
            // bandedGridColumn69
            // 
            this.bandedGridColumn69.Caption = "9月";
            this.bandedGridColumn69.FieldName = "C66JGCZM11";
            this.bandedGridColumn69.Name = "bandedGridColumn69";
            this.bandedGridColumn69.Visible = true;
            this.bandedGridColumn69.Width = 80;
            // 
            // gridBand82
            // 
            this.gridBand82.Caption = "10月";
            this.gridBand82.Columns.Add(this.bandedGridColumn70);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.Width = 80;
            // 
            // bandedGridColumn70
            // 
            this.bandedGridColumn70.Caption = "10月";
            this.bandedGridColumn70.FieldName = "C67JGCZM12";
            this.bandedGridColumn70.Name = "bandedGridColumn70";
            this.bandedGridColumn70.Visible = true;
            this.bandedGridColumn70.Width = 80;
            // 
            // gridBand83
            // 
            this.gridBand83.Caption = "11月";
            this.gridBand83.Columns.Add(this.bandedGridColumn71);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.Width = 80;
            // 
            // bandedGridColumn71
            // 
            this.bandedGridColumn71.Caption = "11月";
            this.bandedGridColumn71.FieldName = "C68JGCZM13";
            this.bandedGridColumn71.Name = "bandedGridColumn71";
            this.bandedGridColumn71.Visible = true;
            this.bandedGridColumn71.Width = 80;
            // 
            // gridBand84
            // 
            this.gridBand84.Caption = "12月";
            this.gridBand84.Columns.Add(this.bandedGridColumn72);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.Width = 80;
            // 
            // bandedGridColumn72
            // 
            this.bandedGridColumn72.Caption = "12月";
            this.bandedGridColumn72.FieldName = "C69JGCZM14";
            this.bandedGridColumn72.Name = "bandedGridColumn72";
            this.bandedGridColumn72.Visible = true;
            this.bandedGridColumn72.Width = 80;
            // 
            // gridBand85
            // 
            this.gridBand85.Caption = "自开工累计";
            this.gridBand85.Columns.Add(this.bandedGridColumn73);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.Width = 80;
            // 
            // bandedGridColumn73
            // 
            this.bandedGridColumn73.Caption = "自年初累计";
            this.bandedGridColumn73.FieldName = "C70JGCZM15";
            this.bandedGridColumn73.Name = "bandedGridColumn73";
            this.bandedGridColumn73.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn73.Visible = true;
            this.bandedGridColumn73.Width = 80;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "总产值类";
            this.gridBand8.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand86});
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 1260;
            // 
            // gridBand86
            // 
            this.gridBand86.Caption = "自行完成施工产值(万元)";
            this.gridBand86.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand87,
            this.gridBand88,
            this.gridBand89,
            this.gridBand90,
            this.gridBand91,
            this.gridBand92,
            this.gridBand93,
            this.gridBand94,
            this.gridBand95,
            this.gridBand96,
            this.gridBand97,
            this.gridBand98,
            this.gridBand99,
            this.gridBand100,
            this.gridBand101});
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.RowCount = 2;
            this.gridBand86.Width = 1260;
            // 
            // gridBand87
            // 
            this.gridBand87.Caption = "本年度之前完成总产值";
            this.gridBand87.Columns.Add(this.bandedGridColumn74);
            this.gridBand87.Name = "gridBand87";
            this.gridBand87.Width = 140;
            // 
            // bandedGridColumn74
            // 
            this.bandedGridColumn74.Caption = "本年度之前完成总产值";
            this.bandedGridColumn74.FieldName = "C71SGCZM1";
            this.bandedGridColumn74.Name = "bandedGridColumn74";
            this.bandedGridColumn74.Visible = true;
            this.bandedGridColumn74.Width = 140;
            // 
            // gridBand88
            // 
            this.gridBand88.Caption = "1月";
            this.gridBand88.Columns.Add(this.bandedGridColumn75);
            this.gridBand88.Name = "gridBand88";
            this.gridBand88.Width = 80;
            // 
            // bandedGridColumn75
            // 
            this.bandedGridColumn75.Caption = "1月";
            this.bandedGridColumn75.FieldName = "C72SGCZM2";
            this.bandedGridColumn75.Name = "bandedGridColumn75";
            this.bandedGridColumn75.Visible = true;
            this.bandedGridColumn75.Width = 80;
            // 
            // gridBand89
            // 
            this.gridBand89.Caption = "2月";
            this.gridBand89.Columns.Add(this.bandedGridColumn76);
            this.gridBand89.Name = "gridBand89";
            this.gridBand89.Width = 80;
            // 
            // bandedGridColumn76
            // 
            this.bandedGridColumn76.Caption = "2月";
            this.bandedGridColumn76.FieldName = "C73SGCZM3";
            this.bandedGridColumn76.Name = "bandedGridColumn76";
            this.bandedGridColumn76.Visible = true;
            this.bandedGridColumn76.Width = 80;
            // 
            // gridBand90
            // 
            this.gridBand90.Caption = "3月";
            this.gridBand90.Columns.Add(this.bandedGridColumn77);
            this.gridBand90.Name = "gridBand90";
            this.gridBand90.Width = 80;
            // 
            // bandedGridColumn77
            // 
            this.bandedGridColumn77.Caption = "3月";
            this.bandedGridColumn77.FieldName = "C74SGCZM4";
            this.bandedGridColumn77.Name = "bandedGridColumn77";
            this.bandedGridColumn77.Visible = true;
            this.bandedGridColumn77.Width = 80;
            // 
            // gridBand91
            // 
            this.gridBand91.Caption = "4月";
            this.gridBand91.Columns.Add(this.bandedGridColumn78);
            this.gridBand91.Name = "gridBand91";
            this.gridBand91.Width = 80;
            // 
            // bandedGridColumn78
            // 
            this.bandedGridColumn78.Caption = "4月";
            this.bandedGridColumn78.FieldName = "C75SGCZM5";
            this.bandedGridColumn78.Name = "bandedGridColumn78";
            this.bandedGridColumn78.Visible = true;
            this.bandedGridColumn78.Width = 80;
            // 
            // gridBand92
            // 
            this.gridBand92.Caption = "5月";
            this.gridBand92.Columns.Add(this.bandedGridColumn79);
            this.gridBand92.Name = "gridBand92";
            this.gridBand92.Width = 80;
            // 
            // bandedGridColumn79
            // 
            this.bandedGridColumn79.Caption = "5月";
            this.bandedGridColumn79.FieldName = "C76SGCZM6";
            this.bandedGridColumn79.Name = "bandedGridColumn79";
            this.bandedGridColumn79.Visible = true;
            this.bandedGridColumn79.Width = 80;
            // 
            // gridBand93
            // 
            this.gridBand93.Caption = "6月";
            this.gridBand93.Columns.Add(this.bandedGridColumn80);
            this.gridBand93.Name = "gridBand93";
            this.gridBand93.Width = 80;
            // 
            // bandedGridColumn80
            // 
            this.bandedGridColumn80.Caption = "6月";
            this.bandedGridColumn80.FieldName = "C77SGCZM7";
            this.bandedGridColumn80.Name = "bandedGridColumn80";
            this.bandedGridColumn80.Visible = true;
            this.bandedGridColumn80.Width = 80;
            // 
            // gridBand94
            // 
            this.gridBand94.Caption = "7月";
            this.gridBand94.Columns.Add(this.bandedGridColumn81);
            this.gridBand94.Name = "gridBand94";
            this.gridBand94.Width = 80;
            // 
            // bandedGridColumn81
            // 
            this.bandedGridColumn81.Caption = "7月";
            this.bandedGridColumn81.FieldName = "C78SGCZM8";
            this.bandedGridColumn81.Name = "bandedGridColumn81";
            this.bandedGridColumn81.Visible = true;
            this.bandedGridColumn81.Width = 80;
            // 
            // gridBand95
            // 
            this.gridBand95.Caption = "8月";
            this.gridBand95.Columns.Add(this.bandedGridColumn82);
            this.gridBand95.Name = "gridBand95";
            this.gridBand95.Width = 80;
            // 
            // bandedGridColumn82
            // 
            this.bandedGridColumn82.Caption = "8月";
            this.bandedGridColumn82.FieldName = "C79SGCZM9";
            this.bandedGridColumn82.Name = "bandedGridColumn82";
            this.bandedGridColumn82.Visible = true;
            this.bandedGridColumn82.Width = 80;
            // 
            // gridBand96
            // 
            this.gridBand96.Caption = "9月";
            this.gridBand96.Columns.Add(this.bandedGridColumn83);
            this.gridBand96.Name = "gridBand96";
            this.gridBand96.Width = 80;
            // 
            // bandedGridColumn83
            // 
            this.bandedGridColumn83.Caption = "9月";
            this.bandedGridColumn83.FieldName = "C80SGCZM10";
            this.bandedGridColumn83.Name = "bandedGridColumn83";
            this.bandedGridColumn83.Visible = true;
            this.bandedGridColumn83.Width = 80;
            // 
            // gridBand97
            // 
            this.gridBand97.Caption = "10月";
            this.gridBand97.Columns.Add(this.bandedGridColumn84);
            this.gridBand97.Name = "gridBand97";
            this.gridBand97.Width = 80;
            // 
            // bandedGridColumn84
            // 
            this.bandedGridColumn84.Caption = "10月";
            this.bandedGridColumn84.FieldName = "C81SGCZM11";
            this.bandedGridColumn84.Name = "bandedGridColumn84";
            this.bandedGridColumn84.Visible = true;
            this.bandedGridColumn84.Width = 80;
            // 
            // gridBand98
            // 
            this.gridBand98.Caption = "11月";
            this.gridBand98.Columns.Add(this.bandedGridColumn85);
            this.gridBand98.Name = "gridBand98";
            this.gridBand98.Width = 80;
            // 
            // bandedGridColumn85
            // 
            this.bandedGridColumn85.Caption = "11月";
            this.bandedGridColumn85.FieldName = "C82SGCZM12";
            this.bandedGridColumn85.Name = "bandedGridColumn85";
            this.bandedGridColumn85.Visible = true;
            this.bandedGridColumn85.Width = 80;
            // 
            // gridBand99
            // 
            this.gridBand99.Caption = "12月";
            this.gridBand99.Columns.Add(this.bandedGridColumn86);
            this.gridBand99.Name = "gridBand99";
            this.gridBand99.Width = 80;
            // 
            // bandedGridColumn86
            // 
            this.bandedGridColumn86.Caption = "12月";
            this.bandedGridColumn86.FieldName = "C83SGCZM13";
            this.bandedGridColumn86.Name = "bandedGridColumn86";
            this.bandedGridColumn86.Visible = true;
            this.bandedGridColumn86.Width = 80;
            // 
            // gridBand100
            // 
            this.gridBand100.Caption = "自年初累计";
            this.gridBand100.Columns.Add(this.bandedGridColumn87);
            this.gridBand100.Name = "gridBand100";
            this.gridBand100.Width = 80;
            // 
            // bandedGridColumn87
            // 
            this.bandedGridColumn87.Caption = "自年初累计";
            this.bandedGridColumn87.FieldName = "C84SGCZM14";
            this.bandedGridColumn87.Name = "bandedGridColumn87";
            this.bandedGridColumn87.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn87.Visible = true;
            this.bandedGridColumn87.Width = 80;
            // 
            // gridBand101
            // 
            this.gridBand101.Caption = "开工至累计";
            this.gridBand101.Columns.Add(this.bandedGridColumn88);
            this.gridBand101.Name = "gridBand101";
            this.gridBand101.Width = 80;
            // 
            // bandedGridColumn88
            // 
            this.bandedGridColumn88.Caption = "开工至累计";
            this.bandedGridColumn88.FieldName = "C85SGCZM15";
            this.bandedGridColumn88.Name = "bandedGridColumn88";
            this.bandedGridColumn88.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn88.Visible = true;
            this.bandedGridColumn88.Width = 80;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "机电安装产值类";
            this.gridBand9.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand136});
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 1260;
            // 
            // gridBand136
            // 
            this.gridBand136.Caption = "其中安装工程自行完成施工产值(万元)";
            this.gridBand136.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand137,
            this.gridBand138,
            this.gridBand139,
            this.gridBand140,
            this.gridBand141,
            this.gridBand142,
            this.gridBand143,
            this.gridBand144,
            this.gridBand145,
            this.gridBand146,
            this.gridBand147,
            this.gridBand148,
            this.gridBand149,
            this.gridBand150,
            this.gridBand151});
            this.gridBand136.Name = "gridBand136";
            this.gridBand136.RowCount = 2;
            this.gridBand136.Width = 1260;
            // 
            // gridBand137
            // 
            this.gridBand137.Caption = "本年度之前完成总产值";
            this.gridBand137.Columns.Add(this.bandedGridColumn89);
            this.gridBand137.Name = "gridBand137";
            this.gridBand137.Width = 140;
            // 
            // bandedGridColumn89
            // 
            this.bandedGridColumn89.Caption = "本年度之前完成总产值";
            this.bandedGridColumn89.FieldName = "C86AZGC1";
            this.bandedGridColumn89.Name = "bandedGridColumn89";
            this.bandedGridColumn89.Visible = true;
            this.bandedGridColumn89.Width = 140;
            // 
            // gridBand138
            // 
            this.gridBand138.Caption = "1月";
            this.gridBand138.Columns.Add(this.bandedGridColumn90);
            this.gridBand138.Name = "gridBand138";
            this.gridBand138.Width = 80;
            // 
            // bandedGridColumn90
            // 
            this.bandedGridColumn90.Caption = "1月";
            this.bandedGridColumn90.FieldName = "C87AZGC2";
            this.bandedGridColumn90.Name = "bandedGridColumn90";
            this.bandedGridColumn90.Visible = true;
            this.bandedGridColumn90.Width = 80;
            // 
            // gridBand139
            // 
            this.gridBand139.Caption = "2月";
            this.gridBand139.Columns.Add(this.bandedGridColumn91);
            this.gridBand139.Name = "gridBand139";
            this.gridBand139.Width = 80;
            // 
            // bandedGridColumn91
            // 
            this.bandedGridColumn91.Caption = "2月";
            this.bandedGridColumn91.FieldName = "C88AZGC3";
            this.bandedGridColumn91.Name = "bandedGridColumn91";
            this.bandedGridColumn91.Visible = true;
            this.bandedGridColumn91.Width = 80;
            // 
            // gridBand140
            // 
            this.gridBand140.Caption = "3月";
            this.gridBand140.Columns.Add(this.bandedGridColumn92);
            this.gridBand140.Name = "gridBand140";
            this.gridBand140.Width = 80;
            // 
            // bandedGridColumn92
            // 
            this.bandedGridColumn92.Caption = "3月";
            this.bandedGridColumn92.FieldName = "C89AZGC4";
            this.bandedGridColumn92.Name = "bandedGridColumn92";
            this.bandedGridColumn92.Visible = true;
            this.bandedGridColumn92.Width = 80;
            // 
            // gridBand141
            // 
            this.gridBand141.Caption = "4月";
            this.gridBand141.Columns.Add(this.bandedGridColumn93);
            this.gridBand141.Name = "gridBand141";
            this.gridBand141.Width = 80;
            // 
            // bandedGridColumn93
            // 
            this.bandedGridColumn93.Caption = "4月";
            this.bandedGridColumn93.FieldName = "C90AZGC5";
            this.bandedGridColumn93.Name = "bandedGridColumn93";
            this.bandedGridColumn93.Visible = true;
            this.bandedGridColumn93.Width = 80;
            // 
            // gridBand142
            // 
            this.gridBand142.Caption = "5月";
            this.gridBand142.Columns.Add(this.bandedGridColumn94);
            this.gridBand142.Name = "gridBand142";
            this.gridBand142.Width = 80;
            // 
            // bandedGridColumn94
            // 
            this.bandedGridColumn94.Caption = "5月";
            this.bandedGridColumn94.FieldName = "C91AZGC6";
            this.bandedGridColumn94.Name = "bandedGridColumn94";
            this.bandedGridColumn94.Visible = true;
            this.bandedGridColumn94.Width = 80;
            // 
            // gridBand143
            // 
            this.gridBand143.Caption = "6月";
            this.gridBand143.Columns.Add(this.bandedGridColumn95);
            this.gridBand143.Name = "gridBand143";
            this.gridBand143.Width = 80;
            // 
            // bandedGridColumn95
            // 
            this.bandedGridColumn95.Caption = "6月";
            this.bandedGridColumn95.FieldName = "C92AZGC7";
            this.bandedGridColumn95.Name = "bandedGridColumn95";
            this.bandedGridColumn95.Visible = true;
            this.bandedGridColumn95.Width = 80;
            // 
            // gridBand144
            // 
            this.gridBand144.Caption = "7月";
            this.gridBand144.Columns.Add(this.bandedGridColumn96);
            this.gridBand144.Name = "gridBand144";
            this.gridBand144.Width = 80;
            // 
            // bandedGridColumn96
            // 
            this.bandedGridColumn96.Caption = "7月";
            this.bandedGridColumn96.FieldName = "C93AZGC8";
            this.bandedGridColumn96.Name = "bandedGridColumn96";
            this.bandedGridColumn96.Visible = true;
            this.bandedGridColumn96.Width = 80;
            // 
            // gridBand145
            // 
            this.gridBand145.Caption = "8月";
            this.gridBand145.Columns.Add(this.bandedGridColumn97);
            this.gridBand145.Name = "gridBand145";
            this.gridBand145.Width = 80;
            // 
            // bandedGridColumn97
            // 
            this.bandedGridColumn97.Caption = "8月";
            this.bandedGridColumn97.FieldName = "C94AZGC9";
            this.bandedGridColumn97.Name = "bandedGridColumn97";
            this.bandedGridColumn97.Visible = true;
            this.bandedGridColumn97.Width = 80;
            // 
            // gridBand146
            // 
            this.gridBand146.Caption = "9月";
            this.gridBand146.Columns.Add(this.bandedGridColumn98);
            this.gridBand146.Name = "gridBand146";
            this.gridBand146.Width = 80;
            // 
            // bandedGridColumn98
            // 
            this.bandedGridColumn98.Caption = "9月";
            this.bandedGridColumn98.FieldName = "C95AZGC10";
            this.bandedGridColumn98.Name = "bandedGridColumn98";
            this.bandedGridColumn98.Visible = true;
            this.bandedGridColumn98.Width = 80;
            // 
            // gridBand147
            // 
            this.gridBand147.Caption = "10月";
            this.gridBand147.Columns.Add(this.bandedGridColumn99);
            this.gridBand147.Name = "gridBand147";
            this.gridBand147.Width = 80;
            // 
            // bandedGridColumn99
            // 
            this.bandedGridColumn99.Caption = "10月";
            this.bandedGridColumn99.FieldName = "C96AZGC11";
            this.bandedGridColumn99.Name = "bandedGridColumn99";
            this.bandedGridColumn99.Visible = true;
            this.bandedGridColumn99.Width = 80;
            // 
            // gridBand148
            // 
            this.gridBand148.Caption = "11月";
            this.gridBand148.Columns.Add(this.bandedGridColumn100);
            this.gridBand148.Name = "gridBand148";
            this.gridBand148.Width = 80;
            // 
            // bandedGridColumn100
            // 
            this.bandedGridColumn100.Caption = "11月";
            this.bandedGridColumn100.FieldName = "C97AZGC12";
            this.bandedGridColumn100.Name = "bandedGridColumn100";
            this.bandedGridColumn100.Visible = true;
            this.bandedGridColumn100.Width = 80;
            // 
            // gridBand149
            // 
            this.gridBand149.Caption = "12月";
            this.gridBand149.Columns.Add(this.bandedGridColumn101);
            this.gridBand149.Name = "gridBand149";
            this.gridBand149.Width = 80;
            // 
            // bandedGridColumn101
            // 
            this.bandedGridColumn101.Caption = "12月";
            this.bandedGridColumn101.FieldName = "C98AZGC13";
            this.bandedGridColumn101.Name = "bandedGridColumn101";
            this.bandedGridColumn101.Visible = true;
            this.bandedGridColumn101.Width = 80;
            // 
            // gridBand150
            // 
            this.gridBand150.Caption = "自年初累计";
            this.gridBand150.Columns.Add(this.bandedGridColumn102);
            this.gridBand150.Name = "gridBand150";
            this.gridBand150.Width = 80;
            // 
            // bandedGridColumn102
            // 
            this.bandedGridColumn102.Caption = "自年初累计";
            this.bandedGridColumn102.FieldName = "C99AZGC14";
            this.bandedGridColumn102.Name = "bandedGridColumn102";
            this.bandedGridColumn102.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn102.Visible = true;
            this.bandedGridColumn102.Width = 80;
            // 
            // gridBand151
            // 
            this.gridBand151.Caption = "开工至累计";
            this.gridBand151.Columns.Add(this.bandedGridColumn103);
            this.gridBand151.Name = "gridBand151";
            this.gridBand151.Width = 80;
            // 
            // bandedGridColumn103
            // 
            this.bandedGridColumn103.Caption = "开工至累计";
            this.bandedGridColumn103.FieldName = "C100AZGC15";
            this.bandedGridColumn103.Name = "bandedGridColumn103";
            this.bandedGridColumn103.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn103.Visible = true;
            this.bandedGridColumn103.Width = 80;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "装饰装修产值类";
            this.gridBand10.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand152});
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 1260;
            // 
            // gridBand152
            // 
            this.gridBand152.Caption = "其中装饰装修工程自行完成施工产值(万元)";
            this.gridBand152.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand153,
            this.gridBand154,
            this.gridBand155,
            this.gridBand156,
            this.gridBand157,
            this.gridBand158,
            this.gridBand159,
            this.gridBand160,
            this.gridBand161,
            this.gridBand162,
            this.gridBand163,
            this.gridBand164,
            this.gridBand165,
            this.gridBand166,
            this.gridBand167});
            this.gridBand152.Name = "gridBand152";
            this.gridBand152.RowCount = 2;
            this.gridBand152.Width = 1260;
            // 
            // gridBand153
            // 
            this.gridBand153.Caption = "本年度之前完成总产值";
            this.gridBand153.Columns.Add(this.bandedGridColumn104);
            this.gridBand153.Name = "gridBand153";
            this.gridBand153.Width = 140;
            // 
            // bandedGridColumn104
            // 
            this.bandedGridColumn104.Caption = "本年度之前完成总产值";
            this.bandedGridColumn104.FieldName = "C101ZSZX1";
            this.bandedGridColumn104.Name = "bandedGridColumn104";
            this.bandedGridColumn104.Visible = true;
            this.bandedGridColumn104.Width = 140;
            // 
            // gridBand154
            // 
            this.gridBand154.Caption = "1月";
            this.gridBand154.Columns.Add(this.bandedGridColumn105);
            this.gridBand154.Name = "gridBand154";
            this.gridBand154.Width = 80;
            // 
            // bandedGridColumn105
            // 
            this.bandedGridColumn105.Caption = "1月";
            this.bandedGridColumn105.FieldName = "C102ZSZX2";
            this.bandedGridColumn105.Name = "bandedGridColumn105";
            this.bandedGridColumn105.Visible = true;
            this.bandedGridColumn105.Width = 80;
            // 
            // gridBand155
            // 
            this.gridBand155.Caption = "2月";
            this.gridBand155.Columns.Add(this.bandedGridColumn106);
            this.gridBand155.Name = "gridBand155";
            this.gridBand155.Width = 80;
            // 
            // bandedGridColumn106
            // 
            this.bandedGridColumn106.Caption = "2月";
            this.bandedGridColumn106.FieldName = "C103ZSZX3";
            this.bandedGridColumn106.Name = "bandedGridColumn106";
            this.bandedGridColumn106.Visible = true;
            this.bandedGridColumn106.Width = 80;
            // 
            // gridBand156
            // 
            this.gridBand156.Caption = "3月";
            this.gridBand156.Columns.Add(this.bandedGridColumn107);
            this.gridBand156.Name = "gridBand156";
            this.gridBand156.Width = 80;
            // 
            // bandedGridColumn107
            // 
            this.bandedGridColumn107.Caption = "3月";
            this.bandedGridColumn107.FieldName = "C104ZSZX4";
            this.bandedGridColumn107.Name = "bandedGridColumn107";
            this.bandedGridColumn107.Visible = true;
            this.bandedGridColumn107.Width = 80;
            // 
            // gridBand157
            // 
            this.gridBand157.Caption = "4月";
            this.gridBand157.Columns.Add(this.bandedGridColumn108);
            this.gridBand157.Name = "gridBand157";
            this.gridBand157.Width = 80;
            // 
            // bandedGridColumn108
            // 
            this.bandedGridColumn108.Caption = "4月";
            this.bandedGridColumn108.FieldName = "C105ZSZX5";
            this.bandedGridColumn108.Name = "bandedGridColumn108";
            this.bandedGridColumn108.Visible = true;
            this.bandedGridColumn108.Width = 80;
            // 
            // gridBand158
            // 
            this.gridBand158.Caption = "5月";
            this.gridBand158.Columns.Add(this.bandedGridColumn109);
            this.gridBand158.Name = "gridBand158";
            this.gridBand158.Width = 80;
            // 
            // bandedGridColumn109
            // 
            this.bandedGridColumn109.Caption = "5月";
            this.bandedGridColumn109.FieldName = "C106ZSZX6";
            this.bandedGridColumn109.Name = "bandedGridColumn109";
            this.bandedGridColumn109.Visible = true;
            this.bandedGridColumn109.Width = 80;
            // 
            // gridBand159
            // 
            this.gridBand159.Caption = "6月";
            this.gridBand159.Columns.Add(this.bandedGridColumn110);
            this.gridBand159.Name = "gridBand159";
            this.gridBand159.Width = 80;
            // 
            // bandedGridColumn110
            // 
            this.bandedGridColumn110.Caption = "6月";
            this.bandedGridColumn110.FieldName = "C107ZSZX7";
            this.bandedGridColumn110.Name = "bandedGridColumn110";
            this.bandedGridColumn110.Visible = true;
            this.bandedGridColumn110.Width = 80;
            // 
            // gridBand160
            // 
            this.gridBand160.Caption = "7月";
            this.gridBand160.Columns.Add(this.bandedGridColumn111);
            this.gridBand160.Name = "gridBand160";
            this.gridBand160.Width = 80;
            // 
            // bandedGridColumn111
            // 
            this.bandedGridColumn111.Caption = "7月";
            this.bandedGridColumn111.FieldName = "C108ZSZX8";
            this.bandedGridColumn111.Name = "bandedGridColumn111";
            this.bandedGridColumn111.Visible = true;
            this.bandedGridColumn111.Width = 80;
            // 
            // gridBand161
            // 
            this.gridBand161.Caption = "8月";
            this.gridBand161.Columns.Add(this.bandedGridColumn112);
            this.gridBand161.Name = "gridBand161";
            this.gridBand161.Width = 80;
            // 
            // bandedGridColumn112
            // 
            this.bandedGridColumn112.Caption = "8月";
            this.bandedGridColumn112.FieldName = "C109ZSZX9";
            this.bandedGridColumn112.Name = "bandedGridColumn112";
            this.bandedGridColumn112.Visible = true;
            this.bandedGridColumn112.Width = 80;
            // 
            // gridBand162
            // 
            this.gridBand162.Caption = "9月";
            this.gridBand162.Columns.Add(this.bandedGridColumn113);
            this.gridBand162.Name = "gridBand162";
            this.gridBand162.Width = 80;
            // 
            // bandedGridColumn113
            // 
            this.bandedGridColumn113.Caption = "9月";
            this.bandedGridColumn113.FieldName = "C110ZSZX10";
            this.bandedGridColumn113.Name = "bandedGridColumn113";
            this.bandedGridColumn113.Visible = true;
            this.bandedGridColumn113.Width = 80;
            // 
            // gridBand163
            // 
            this.gridBand163.Caption = "10月";
            this.gridBand163.Columns.Add(this.bandedGridColumn114);
            this.gridBand163.Name = "gridBand163";
            this.gridBand163.Width = 80;
            // 
            // bandedGridColumn114
            // 
            this.bandedGridColumn114.Caption = "10月";
            this.bandedGridColumn114.FieldName = "C111ZSZX11";
            this.bandedGridColumn114.Name = "bandedGridColumn114";
            this.bandedGridColumn114.Visible = true;
            this.bandedGridColumn114.Width = 80;
            // 
            // gridBand164
            // 
            this.gridBand164.Caption = "11月";
            this.gridBand164.Columns.Add(this.bandedGridColumn115);
            this.gridBand164.Name = "gridBand164";
            this.gridBand164.Width = 80;
            // 
            // bandedGridColumn115
            // 
            this.bandedGridColumn115.Caption = "11月";
            this.bandedGridColumn115.FieldName = "C112ZSZX12";
            this.bandedGridColumn115.Name = "bandedGridColumn115";
            this.bandedGridColumn115.Visible = true;
            this.bandedGridColumn115.Width = 80;
            // 
            // gridBand165
            // 
            this.gridBand165.Caption = "12月";
            this.gridBand165.Columns.Add(this.bandedGridColumn116);
            this.gridBand165.Name = "gridBand165";
            this.gridBand165.Width = 80;
            // 
            // bandedGridColumn116
            // 
            this.bandedGridColumn116.Caption = "12月";
            this.bandedGridColumn116.FieldName = "C113ZSZX13";
            this.bandedGridColumn116.Name = "bandedGridColumn116";
            this.bandedGridColumn116.Visible = true;
            this.bandedGridColumn116.Width = 80;
            // 
            // gridBand166
            // 
            this.gridBand166.Caption = "自年初累计";
            this.gridBand166.Columns.Add(this.bandedGridColumn117);
            this.gridBand166.Name = "gridBand166";
            this.gridBand166.Width = 80;
            // 
            // bandedGridColumn117
            // 
            this.bandedGridColumn117.Caption = "自年初累计";
            this.bandedGridColumn117.FieldName = "C114ZSZX14";
            this.bandedGridColumn117.Name = "bandedGridColumn117";
            this.bandedGridColumn117.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn117.Visible = true;
            this.bandedGridColumn117.Width = 80;
            // 
            // gridBand167
            // 
            this.gridBand167.Caption = "开工至累计";
            this.gridBand167.Columns.Add(this.bandedGridColumn118);
            this.gridBand167.Name = "gridBand167";
            this.gridBand167.Width = 80;
            // 
            // bandedGridColumn118
            // 
            this.bandedGridColumn118.Caption = "开工至累计";
            this.bandedGridColumn118.FieldName = "C115ZSZX15";
            this.bandedGridColumn118.Name = "bandedGridColumn118";
            this.bandedGridColumn118.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn118.Visible = true;
            this.bandedGridColumn118.Width = 80;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "装饰产值类";
            this.gridBand11.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand168});
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 1260;
            // 
            // gridBand168
            // 
            this.gridBand168.Caption = "装饰装修工程中的装饰工程自行完成施工产值(万元)";
            this.gridBand168.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand169,
            this.gridBand170,
            this.gridBand171,
            this.gridBand172,
            this.gridBand173,
            this.gridBand174,
            this.gridBand175,
            this.gridBand176,
            this.gridBand177,
            this.gridBand178,
            this.gridBand179,
            this.gridBand180,
            this.gridBand181,
            this.gridBand182,
            this.gridBand183});
            this.gridBand168.Name = "gridBand168";
            this.gridBand168.RowCount = 2;
            this.gridBand168.Width = 1260;
            // 
            // gridBand169
            // 
            this.gridBand169.Caption = "本年度之前完成总产值";
            this.gridBand169.Columns.Add(this.bandedGridColumn119);
            this.gridBand169.Name = "gridBand169";
            this.gridBand169.Width = 140;
            // 
            // bandedGridColumn119
            // 
            this.bandedGridColumn119.Caption = "本年度之前完成总产值";
            this.bandedGridColumn119.FieldName = "C116ZSGC1";
            this.bandedGridColumn119.Name = "bandedGridColumn119";
            this.bandedGridColumn119.Visible = true;
            this.bandedGridColumn119.Width = 140;
            // 
            // gridBand170
            // 
            this.gridBand170.Caption = "1月";
            this.gridBand170.Columns.Add(this.bandedGridColumn120);
            this.gridBand170.Name = "gridBand170";
            this.gridBand170.Width = 80;
            // 
            // bandedGridColumn120
            // 
            this.bandedGridColumn120.Caption = "1月";
            this.bandedGridColumn120.FieldName = "C117ZSGC2";
            this.bandedGridColumn120.Name = "bandedGridColumn120";
            this.bandedGridColumn120.Visible = true;
            this.bandedGridColumn120.Width = 80;
            // 
            // gridBand171
            // 
            this.gridBand171.Caption = "2月";
            this.gridBand171.Columns.Add(this.bandedGridColumn121);
            this.gridBand171.Name = "gridBand171";
            this.gridBand171.Width = 80;
            // 
            // bandedGridColumn121
            // 
            this.bandedGridColumn121.Caption = "2月";
            this.bandedGridColumn121.FieldName = "C118ZSGC3";
            this.bandedGridColumn121.Name = "bandedGridColumn121";
            this.bandedGridColumn121.Visible = true;
            this.bandedGridColumn121.Width = 80;
            // 
            // gridBand172
            // 
            this.gridBand172.Caption = "3月";
            this.gridBand172.Columns.Add(this.bandedGridColumn122);
            this.gridBand172.Name = "gridBand172";
            this.gridBand172.Width = 80;
            // 
            // bandedGridColumn122
            // 
            this.bandedGridColumn122.Caption = "3月";
            this.bandedGridColumn122.FieldName = "C119ZSGC4";
            this.bandedGridColumn122.Name = "bandedGridColumn122";
            this.bandedGridColumn122.Visible = true;
            this.bandedGridColumn122.Width = 80;
            // 
            // gridBand173
            // 
            this.gridBand173.Caption = "4月";
            this.gridBand173.Columns.Add(this.bandedGridColumn123);
            this.gridBand173.Name = "gridBand173";
            this.gridBand173.Width = 80;
            // 
            // bandedGridColumn123
            // 
            this.bandedGridColumn123.Caption = "4月";
            this.bandedGridColumn123.FieldName = "C120ZSGC5";
            this.bandedGridColumn123.Name = "bandedGridColumn123";
            this.bandedGridColumn123.Visible = true;
            this.bandedGridColumn123.Width = 80;
            // 
            // gridBand174
            // 
            this.gridBand174.Caption = "5月";
            this.gridBand174.Columns.Add(this.bandedGridColumn124);
            this.gridBand174.Name = "gridBand174";
            this.gridBand174.Width = 80;
        }
    }
}
