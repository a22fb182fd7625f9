using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;

//===============================================================
// 系统名: 工程片区项目展示库
// 子系统名: 工程项目产值统计状况查询
// 模块名: 产值统计状况查询
// 代码描述: 工程项目产值统计状况查询
//===============================================================

namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    public partial class ProjectOutputValueQueryListCtrl : BaseLeaderAnalysisControl
    {
        #region Component Designer generated code

        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.grid_DocList = new DevExpress.XtraGrid.GridControl();
            this.projectOutputValuedBizBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC8 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC9 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC11 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC12 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC13 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC15 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand36 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC17 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand37 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand38 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand39 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand40 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand41 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand43 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand44 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand45 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC24 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn37 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn38 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand46 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn39 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand47 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand48 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand49 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn40 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand50 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn41 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand51 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand52 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn43 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand53 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn42 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand54 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand55 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn44 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand56 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn45 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand57 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn46 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand58 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn47 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand59 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn48 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand60 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn49 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand61 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn50 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand62 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn51 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand63 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn52 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand64 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn53 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand65 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn54 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand66 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn55 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand67 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn56 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand68 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn57 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand69 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn58 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand70 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand71 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn59 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBoxC56 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridBand72 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn60 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand73 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn61 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand74 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn62 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand75 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn63 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand76 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn64 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand77 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn65 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand78 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn66 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand79 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn67 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand80 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn68 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand81 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn69 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn70 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn71 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn72 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn73 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand87 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn74 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand88 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn75 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand89 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn76 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand90 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn77 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand91 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn78 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand92 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn79 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand93 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn80 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand94 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn81 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand95 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn82 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand96 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn83 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand97 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn84 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand98 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn85 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand99 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn86 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand100 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn87 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand101 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn88 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand136 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand137 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn89 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand138 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn90 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand139 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn91 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand140 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn92 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand141 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn93 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand142 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn94 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand143 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn95 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand144 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn96 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand145 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn97 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand146 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn98 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand147 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn99 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand148 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn100 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand149 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn101 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand150 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn102 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand151 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn103 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand152 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand153 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn104 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand154 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn105 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand155 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn106 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand156 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn107 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand157 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn108 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand158 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn109 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand159 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn110 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand160 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn111 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand161 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn112 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand162 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn113 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand163 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn114 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand164 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn115 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand165 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn116 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand166 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn117 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand167 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn118 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand168 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand169 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn119 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand170 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn120 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand171 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn121 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand172 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn122 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand173 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn123 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand174 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn124 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand175 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn125 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand176 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn126 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand177 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn127 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand178 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn128 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand179 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn129 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand180 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn130 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand181 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn131 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand182 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn132 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand183 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn133 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand184 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand185 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn134 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand186 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn135 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand187 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn136 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand188 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn137 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand189 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn138 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand190 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn139 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand191 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn140 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand192 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn141 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand193 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn142 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand194 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn143 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand195 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn144 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand196 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn145 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand197 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn146 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand198 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn147 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand199 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn148 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand103 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand104 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn149 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand105 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn150 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand106 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn151 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn152 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand108 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn153 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand109 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn154 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand110 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn155 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand111 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn156 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand112 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn157 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand113 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn158 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand114 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn159 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand115 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn160 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand116 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn161 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand117 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn162 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand118 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn163 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand102 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand119 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn164 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand120 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn165 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand121 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn166 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand122 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn167 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand123 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn168 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand124 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn169 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand125 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn170 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand126 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn171 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand127 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn172 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand128 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn173 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand129 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn174 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand130 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn175 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand131 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn176 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand132 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn177 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand133 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn178 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand200 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand201 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn179 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand202 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn180 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand203 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn181 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand204 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn182 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand205 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn183 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand206 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn184 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand207 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn185 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand208 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn187 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand210 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn186 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand212 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand213 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand214 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn188 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand215 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn189 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn190 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand216 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn191 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand217 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn192 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand218 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn193 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand220 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn194 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand219 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn195 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand222 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand223 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand224 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn196 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand225 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn197 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand226 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn198 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand227 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn199 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand228 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn200 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand229 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn201 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand230 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn202 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand231 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn203 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand232 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn204 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand233 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand234 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand235 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn205 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand236 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn206 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand237 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand238 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn207 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand239 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn208 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand240 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand241 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn209 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand242 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn210 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand243 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand244 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn211 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand245 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn212 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand246 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand247 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn213 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand248 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn214 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand249 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn215 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand250 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn216 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand251 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn217 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand252 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn218 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand253 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn219 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand254 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn220 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand255 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn221 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand256 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn222 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand257 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn223 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand258 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn224 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand259 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand260 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn225 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand261 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn226 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand262 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn227 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand263 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn228 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand264 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn229 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand265 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn230 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand266 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn231 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand267 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn232 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand268 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn233 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand269 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn234 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand270 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn235 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand271 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn236 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_DocList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectOutputValuedBizBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxC56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grid_DocList);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(908, 421);
            this.panel_Main.TabIndex = 5;
            // 
            // grid_DocList
            // 
            this.grid_DocList.DataSource = this.projectOutputValuedBizBindingSource;
            this.grid_DocList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_DocList.Location = new System.Drawing.Point(2, 2);
            this.grid_DocList.MainView = this.bandedGridView2;
            this.grid_DocList.Name = "grid_DocList";
            this.grid_DocList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxC1,
            this.repositoryItemComboBoxC3,
            this.repositoryItemComboBoxC7,
            this.repositoryItemComboBoxC8,
            this.repositoryItemComboBoxC9,
            this.repositoryItemComboBoxC11,
            this.repositoryItemComboBoxC12,
            this.repositoryItemComboBoxC13,
            this.repositoryItemComboBoxC15,
            this.repositoryItemComboBoxC17,
            this.repositoryItemComboBoxC24,
            this.repositoryItemComboBoxC56});
            this.grid_DocList.Size = new System.Drawing.Size(904, 417);
            this.grid_DocList.TabIndex = 8;
            this.grid_DocList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2});
            // 
            // projectOutputValuedBizBindingSource
            // 
            this.projectOutputValuedBizBindingSource.DataSource = typeof(ProjectOutputValuedBiz);
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
