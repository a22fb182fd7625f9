/*
 * Declares the controls of a query screen built on BaseLeaderAnalysisControl. Two panels hold the
 * controls: panel_Main and panel_Condition. The condition area has labels, a combo box, two button
 * editors and two buttons. The results area is grid_DocList, shown through a banded grid view
 * whose layout is a deep tree of bands and banded columns, with several in-place combo box
 * editors. A binding source and a private string complete the state. Only declarations appear
 * here, so no method, call order or data path runs through this code.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using Jalvovia.Dlg;
namespace Jalvovia.ProjectManageForm.QueryCtrl
{
	/// <summary>
    /// 项目产值统计
	/// </summary>
	public partial class ProjectOutputValueQueryListCtrl:Jalvovia.BaseBizForm.BaseLeaderAnalysisControl
	{
        /// <summary>
        /// One of the two panel containers, along with panel_Condition. Moving a control from one
        /// panel's Controls collection to the other changes where it is drawn, and each panel lays
        /// out and clips only its own children. Like every reference field here, it is null until
        /// something assigns it, so any code that reads it must run after that assignment.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel_Main;
        /// <summary>
        /// Public, unlike most fields here, so code outside the class can read this label, change
        /// its text or swap the instance. Renaming or narrowing it can break such callers, and no
        /// compiler error shows up inside this class alone.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The second panel container. It is declared between the two public labels and the
        /// condition editors, but declaration order sets neither visual position nor docking. Those
        /// come only from the properties assigned to each control.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel_Condition;
        /// <summary>
        /// A DevExpress drop-down editor. Its list lives in Properties.Items, and the chosen value
        /// is read through EditValue or SelectedItem. If nothing is selected and no text is typed,
        /// these can be null, so readers must handle that case.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// A DevExpress text editor with embedded buttons. Pressing one raises ButtonClick rather
        /// than Click, and the text part stays editable unless Properties.TextEditStyle blocks
        /// typing. Code that depends on its Text must therefore allow both typed and button-driven
        /// values.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        /// <summary>
        /// Stands between a data source and the controls bound to it. When its DataSource is
        /// replaced, or ResetBindings is called, every control bound through it refreshes. Bound
        /// controls keep pointing at this same instance, so replacing the field itself does not
        /// rebind them.
        /// </summary>
        private System.Windows.Forms.BindingSource projectOutputValuedBizBindingSource;
        /// <summary>
        /// A second public label with the same outside exposure as labelControl1. External code may
        /// depend on both the field name and the type.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Another DevExpress button editor. As with Edit_Filter, its buttons raise ButtonClick,
        /// and the text part can be typed into unless TextEditStyle blocks it. Any month value read
        /// from it arrives as text or EditValue, not as a parsed date, so code that uses it must
        /// parse and check it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEdit_Month;
        /// <summary>
        /// A DevExpress push button. Its action, if any, comes only from a handler attached to its
        /// Click event, and none is attached in the code shown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btOk;
        /// <summary>
        /// A second DevExpress push button. Its generic name says nothing of its role, so its Text
        /// and any attached Click handler are the only guide to what it does.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        #region 控件定义
		/// <summary>
		/// The only protected field, so classes deriving from this control can reach the grid
		/// directly. The grid shows rows only after a data source, such as the binding source
		/// above, is assigned to its DataSource. With no source it renders empty rather than
		/// failing.
		/// </summary>
		protected DevExpress.XtraGrid.GridControl grid_DocList;
        /// <summary>
        /// The banded view that arranges the grid's columns under bands. In a BandedGridView a
        /// column is drawn only when it belongs to a band through its OwnerBand. A declared
        /// BandedGridColumn with no owner band stays hidden even when its Visible flag is set.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        /// <summary>
        /// A GridBand can hold both child bands and columns, so these fields form a tree of headers
        /// above the cells. Which band holds which child cannot be read from declaration order. A
        /// column declared right after a band is not thereby owned by it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        /// <summary>
        /// Banded columns show data only once their FieldName matches a property or column in the
        /// bound data. A FieldName with no match gives an empty, unbound column and no exception.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        /// <summary>
        /// An in-place combo box editor from the repository. It has no effect until it is assigned
        /// to a column's ColumnEdit and added to the grid's repository items. It can serve several
        /// columns at once, so changing its Items changes the drop-down in every column that shares
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        /// <summary>
        /// Repository editors are numbered C1, C3, C7 and so on, and the suffixes skip values.
        /// Nothing in the numbers ties an editor to a particular column, so each column's
        /// ColumnEdit must be checked rather than inferred from the suffix.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        /// <summary>
        /// Bands such as gridBand4, gridBand5 and gridBand6 appear at intervals, each followed by
        /// more bands and columns. Their real nesting is set only through each band's Children
        /// collection. Moving a column between bands also changes which header it appears under
        /// when exported or printed.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        /// <summary>
        /// Another shared in-place combo box editor, with the same behaviour as
        /// repositoryItemComboBoxC1. Clearing its Items empties the drop-down list in every column
        /// that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        /// <summary>
        /// Two banded columns are declared back to back here without a band between them. A single
        /// band may hold several columns side by side, and the band's total width is shared across
        /// its visible columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand43;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand44;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand45;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC24;
        /// <summary>
        /// The run of column declarations from here through bandedGridColumn38 has no band between
        /// entries. Declaration order does not say whether these columns share one band, belong to
        /// several, or belong to none. Only a column's OwnerBand decides that, and a column with no
        /// owner band is never shown.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        /// <summary>
        /// From gridBand6 onward the fields repeat a steady pattern of one band followed by one
        /// column. Each such pair may model a header over a single data column, but that holds only
        /// where the column's OwnerBand is in fact that band.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand48;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand49;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand50;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn41;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand51;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand52;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand53;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand54;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand55;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn44;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand56;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn45;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand57;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand58;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand59;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn48;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand60;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn49;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand61;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn50;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand62;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn51;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand63;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn52;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand64;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn53;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand65;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn54;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand66;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn55;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand67;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn56;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand68;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn57;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand69;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn58;
        /// <summary>
        /// gridBand7 opens another group that starts with two consecutive bands, gridBand70 and
        /// gridBand71. Bands declared in a row may nest one inside another, giving extra header
        /// rows. Each extra nesting level adds one more header row to the whole view.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand70;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand71;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn59;
        /// <summary>
        /// Another in-place combo box editor, declared amid the banded columns. Like the others, it
        /// only edits cells in columns whose ColumnEdit points to it. Cell values picked from its
        /// list must still match the column's data type for the edit to be accepted.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxC56;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand72;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn60;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand73;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn61;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand74;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn62;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand75;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn63;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand76;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn64;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand77;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn65;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand78;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn66;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand79;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn67;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand80;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn68;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand81;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn69;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn70;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn71;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn72;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn73;
        /// <summary>
        /// gridBand8 starts a further block of bands, numbered 86 to 101, each followed by one
        /// column. Adding or removing a column inside one band leaves the other bands alone.
        /// Removing a band does remove its child bands and columns from the header layout.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand87;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn74;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand88;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn75;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand89;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn76;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand90;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn77;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand91;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn78;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand92;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn79;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand93;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn80;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand94;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn81;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand95;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand96;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand97;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand98;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand99;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn86;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand100;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn87;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand101;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn88;
        /// <summary>
        /// After gridBand9 the band numbers jump to 136. The numeric suffixes carry no order or
        /// grouping, so finding a band means searching by field name rather than counting.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand136;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand137;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn89;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand138;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn90;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand139;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn91;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand140;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn92;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand141;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn93;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand142;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn94;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand143;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn95;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand144;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn96;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand145;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn97;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand146;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn98;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand147;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn99;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand148;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn100;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand149;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn101;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand150;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn102;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand151;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn103;
        /// <summary>
        /// gridBand10 heads another block with the same band-then-column pattern as the blocks
        /// before it. Columns in a banded view may also span several rows inside their band through
        /// RowIndex and RowCount. Declarations alone do not show such layout.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand152;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand153;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn104;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand154;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn105;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand155;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn106;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand156;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn107;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand157;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn108;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand158;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn109;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand159;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn110;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand160;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn111;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand161;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn112;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand162;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn113;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand163;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn114;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand164;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn115;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand165;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn116;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand166;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn117;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand167;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn118;
        /// <summary>
        /// gridBand11 starts the block whose columns run up to bandedGridColumn133. Each column
        /// needs a FieldName present in the bound data to show values.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand168;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand169;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn119;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand170;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn120;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand171;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn121;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand172;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn122;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand173;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn123;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand174;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn124;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand175;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn125;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand176;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn126;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand177;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn127;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand178;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn128;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand179;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn129;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand180;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn130;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand181;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn131;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand182;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn132;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand183;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn133;
        /// <summary>
        /// The next top-level-style band is gridBand15, following gridBand11, so the suffixes of
        /// these heading bands are not consecutive either. The numbers cannot be used to work out
        /// how many groups exist.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand184;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand185;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn134;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand186;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn135;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand187;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn136;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand188;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn137;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand189;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn138;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand190;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn139;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand191;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn140;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand192;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn141;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand193;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn142;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand194;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn143;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand195;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn144;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand196;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn145;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand197;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn146;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand198;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn147;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand199;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn148;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        /// <summary>
        /// Under gridBand16 the child band suffixes drop back to 103. Field suffixes are not unique
        /// ranges per group and may come before earlier blocks in number while appearing later in
        /// the file.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand103;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand104;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn149;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand105;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn150;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand106;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn151;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn152;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand108;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn153;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand109;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn154;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand110;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn155;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand111;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn156;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand112;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn157;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand113;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn158;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand114;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn159;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand115;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn160;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand116;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn161;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand117;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn162;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand118;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn163;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        /// <summary>
        /// Here gridBand102 comes after gridBand17, again showing that suffix order and declaration
        /// order differ. Renaming any of these fields requires every reference to change with it,
        /// since the names carry no meaning the compiler could check.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand102;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand119;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn164;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand120;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn165;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand121;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn166;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand122;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn167;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand123;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn168;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand124;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn169;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand125;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn170;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand126;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn171;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand127;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn172;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand128;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn173;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand129;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn174;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand130;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn175;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand131;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn176;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand132;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn177;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand133;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn178;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        /// <summary>
        /// gridBand18 holds a shorter block of seven band-column pairs, 200 to 207. Groups vary in
        /// size, so code that walks the bands should use each band's Children and Columns
        /// collections rather than assume a fixed count.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand200;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand201;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn179;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand202;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn180;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand203;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn181;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand204;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn182;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand205;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn183;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand206;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn184;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand207;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn185;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand208;
        /// <summary>
        /// bandedGridColumn187 is declared before bandedGridColumn186. Column suffixes, like band
        /// suffixes, follow no ordering rule. Visible column order comes from each column's
        /// position inside its band, not from these numbers.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn187;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand210;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn186;
        /// <summary>
        /// gridBand20 is followed by three bands in a row, 212, 213 and 214, before any column.
        /// That allows up to three levels of nested headers in this group if each band is the child
        /// of the one before.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand212;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand213;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand214;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn188;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand215;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn189;
        /// <summary>
        /// bandedGridColumn189 and bandedGridColumn190 come one after the other with no band
        /// between them. The same band may therefore own both, and they would then sit side by side
        /// under one header.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn190;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand216;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn191;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand217;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn192;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand218;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn193;
        /// <summary>
        /// gridBand220 comes before gridBand219, and their columns are numbered 194 and 195. This
        /// is another place where suffix order and declaration order diverge.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand220;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn194;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand219;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn195;
        /// <summary>
        /// gridBand222, gridBand223 and gridBand224 open another stack of consecutive bands, so
        /// this part of the header may be several rows deep. Header height grows with the deepest
        /// nesting in the whole view, not just in this group.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand222;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand223;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand224;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn196;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand225;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn197;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand226;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn198;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand227;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn199;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand228;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn200;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand229;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn201;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand230;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn202;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand231;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn203;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand232;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn204;
        /// <summary>
        /// Under gridBand21 the declarations switch between single columns and band pairs such as
        /// 237 and 238 or 240 and 241. This shows that band depth is uneven within one group.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand233;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand234;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand235;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn205;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand236;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn206;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand237;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand238;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn207;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand239;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn208;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand240;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand241;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn209;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand242;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn210;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand243;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand244;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn211;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand245;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn212;
        /// <summary>
        /// gridBand22 heads a block of band-column pairs numbered 246 through 258. Hiding a band
        /// through its Visible flag also hides every column and child band under it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand246;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand247;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn213;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand248;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn214;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand249;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn215;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand250;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn216;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand251;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn217;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand252;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn218;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand253;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn219;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand254;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn220;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand255;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn221;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand256;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn222;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand257;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn223;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand258;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn224;
        /// <summary>
        /// gridBand23 starts the last band group, running through gridBand271. Each band below it
        /// is followed by exactly one column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand259;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand260;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn225;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand261;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn226;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand262;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn227;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand263;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn228;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand264;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn229;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand265;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn230;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand266;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn231;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand267;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn232;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand268;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn233;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand269;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn234;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand270;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn235;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand271;
        /// <summary>
        /// The last declared banded column. Adding a column after it needs its own field, an owner
        /// band and a FieldName before it will appear.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn236;

        #endregion

        /// <summary>
        /// Private and outside the control region, so only code inside this class, in any part of
        /// the partial declaration, can set or read it. As a string field it holds null until
        /// assigned, so readers should not treat it as empty text.
        /// </summary>
        private string bodyId;
	}
}
