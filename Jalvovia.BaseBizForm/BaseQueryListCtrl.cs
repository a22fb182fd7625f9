/*
 * A reusable query list: a condition strip with a fuzzy filter box, a period selector and confirm
 * and export buttons, above a read-only DevExpress grid fed through bindingSource1. Grid columns
 * come either from the first table of the business object's data set or, by reflection, from a
 * type's properties marked with PropertyBindAttribute. Confirm runs the business object's Execute
 * and, on success, Rebind points the binding source at its data set. Typing in the filter box
 * rewrites the grid's active filter, and the period buttons edit the business object's stat period
 * in place through pop-up pickers. BizObject is shared by all these paths and is cast to
 * IGetDataSet, IExecute or IStatPeriod as each one needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Jalvovia.Core ;
using Jalvovia.Core.Interface ;
using Jalvovia.Dlg ;

using DevExpress.XtraGrid.Columns ;
using Jalvovia.BaseForm ;
using Csla ;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// Derived controls can override ShowDetailForm, SetFilter, InitForm(Type), Export and
    /// DbGrid_DoubleClick to change detail display, filtering, column building, export and
    /// double-click handling; Export also satisfies IExport.
    /// </summary>
    public class BaseQueryListCtrl : BaseQueryCtrl ,IExport 
    {
        private DevExpress.XtraEditors.PanelControl panel_Main;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The order of the five buttons added to this editor fixes the indexes that
        /// Edit_Month_ButtonClick switches on, so reordering them in the designer changes which
        /// picker each button opens.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Month;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Rebind replaces both DataSource and DataMember here, and DbGrid reads only through this
        /// source, so rebinding never touches the grid directly.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// DbGrid's only view, built non-editable; protected so derived controls can add columns,
        /// summaries or filters of their own.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        protected DevExpress.XtraGrid.GridControl DbGrid;
        /// <summary>
        /// Each edit goes through EditValueChanging to SetFilter, so the grid is re-filtered on
        /// every keystroke.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        public DevExpress.XtraEditors.PanelControl panel_Condition;
        protected DevExpress.XtraEditors.SimpleButton btOk;
        protected DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;

        #region 组件设计器生成的代码
        /// <summary>
        /// components holds only what was created with it, here bindingSource1; child controls are
        /// released through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseQueryListCtrl));
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Condition
            // 
            this.panel_Condition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.labelControl4);
            this.panel_Condition.Controls.Add(this.Edit_Month);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(908, 38);
            this.panel_Condition.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(807, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new System.Drawing.Point(726, 11);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(275, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 14);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "月份*";
            // 
            // Edit_Month
            // 
            this.Edit_Month.Location = new System.Drawing.Point(314, 7);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "月", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择月份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "季", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择季度"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "年", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择年份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "开", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择开工至本期"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_Month.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "自定义时间区间")});
            this.Edit_Month.Size = new System.Drawing.Size(172, 22);
            this.Edit_Month.TabIndex = 24;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.Edit_Month.MouseEnter += new System.EventHandler(this.Edit_Month_MouseEnter);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(66, 8);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(183, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入名称或编码可模糊查询";
            this.Edit_Filter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Edit_Filter_EditValueChanging);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.DbGrid);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(908, 459);
            this.panel_Main.TabIndex = 3;
            // 
            // DbGrid
            // 
            this.DbGrid.DataSource = this.bindingSource1;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 2);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemProgressBar1});
            this.DbGrid.Size = new System.Drawing.Size(904, 455);
            this.DbGrid.TabIndex = 2;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.DbGrid.DoubleClick += new System.EventHandler(this.DbGrid_DoubleClick);
            this.DbGrid.Click += new System.EventHandler(this.DbGrid_Click);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridView1_MasterRowGetChildList);
            
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // BaseQueryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "BaseQueryListCtrl";
            this.Size = new System.Drawing.Size(908, 497);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Created in InitializeComponent, so Dispose must check for null if that never ran.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts true to match the designer, where the period label and box are visible.
        /// </summary>
        private bool _CanSelectMonth = true;
       
        /// <summary>
        /// Chains to the object constructor with null, so the control starts with no BizObject and
        /// an empty period box, which is the form the designer creates.
        /// </summary>
        public BaseQueryListCtrl()
            :this(null )
        {
        }

        public BaseQueryListCtrl(object bizObject)
        {
            // Must run first, because the lines below use gridView1 and Edit_Month, which it
            // creates.
            InitializeComponent();
            // Detail buttons are hidden, so rows never show master-detail expanders even though
            // the child list event is wired up.
            gridView1 .OptionsView .ShowDetailButtons =false ;            
            if (bizObject != null)
            {
                // Stored before the period is read, so the display name and later button handlers
                // work on the same object.
                BizObject = bizObject;
                // The period text is filled in only when the business object carries a period;
                // otherwise the box starts empty.
                if (bizObject is IStatPeriod)
                    this.Edit_Month.Text = (bizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }

        /// <summary>
        /// The filter label and box stay at the left edge, clear of the period selector whether
        /// it is shown or hidden.
        /// </summary>
        public bool CanSelectMonth
        {
            // Label and editor visibility always change together, and the setter also nudges the
            // filter label and box by a pixel or two.
            set 
            {
                _CanSelectMonth = value;
                this.labelControl4.Visible = value;
                this.Edit_Month.Visible = value;                
                if (value)
                {
                    this.labelControl1.Left  = 10;
                    this.Edit_Filter.Left = 66;
                }
                else
                {
                    this.labelControl1.Left=12 ;
                    this.Edit_Filter.Left =65;
                }   
            }
            get 
            {
                return _CanSelectMonth;

            }           
        }

        

        /// <summary>
        /// EditValueChanging fires before the editor commits, so the grid filters on e.NewValue
        /// while the user is still typing.
        /// </summary>
        private void Edit_Filter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null NewValue converts to an empty string, so clearing the box gives the match-all
            // pattern rather than removing the filter.
            SetFilter(Convert.ToString(e.NewValue));
        }

        /// <summary>
        /// For example, with visible columns Code and Name and the text ab, the result is "Code
        /// Like '%ab%' Or Name Like '%ab%'"; if no column qualifies the filter stays empty and
        /// every row shows.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            // Single quotes are doubled so user text cannot end the criteria string literal; for
            // example O'Brien becomes O''Brien.
            string escaped = (filter ?? "").Replace("'", "''");
            // The filter is rebuilt from empty each time, so an empty string still yields a Like
            // '%%' clause per column, which matches every non-null value.
            gridView1.ActiveFilterString = "";
            // Columns are visited in collection order, which sets the order of the Or terms but
            // not the result.
            foreach (GridColumn cc in gridView1.Columns)
            {
                // Hidden columns are skipped, and so are field names holding "|" or "(", which
                // cannot stand as plain column names in the criteria string.
                if (cc.VisibleIndex < 0 ||cc.FieldName .Contains ("|") ||cc.FieldName .Contains ("("))
                    continue;
                // Columns are joined with Or, so a row is kept when any visible column contains
                // the text.
                if (gridView1.ActiveFilterString.Length > 0)
                    gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " + cc.FieldName + " Like '%" + escaped + "%'";
                else
                    gridView1.ActiveFilterString = cc.FieldName + " Like '%" + escaped + "%'";
            }
 

        }

        /// <summary>
        /// Columns are built from the first table of the data set; any column whose caption
        /// contains "id" in any case is left out, so "Paid" or "Width" are dropped too.
        /// </summary>
        public override void InitForm()
        {
            // Cleared first so repeated calls rebuild the column set rather than adding
            // duplicates.
            gridView1.Columns.Clear();
            GridColumn pcol;
            // Requires BizObject to implement IGetDataSet and the data set to hold at least one
            // table; otherwise this line throws.
            foreach (DataColumn col in (BizObject as IGetDataSet).GetDataSet().Tables[0].Columns)
            {
                if (!col.Caption.ToLower().Contains("id"))
                {
                    pcol = new GridColumn();
                    // The field name is taken from the caption, so a column binds only when its
                    // caption matches a field name in the bound table.
                    pcol.FieldName = col.Caption;
                    pcol.Caption = col.Caption;
                    pcol.Width = 100;
                    pcol.Visible = true;
                    // VisibleIndex is set one past the count, and the grid renumbers visible
                    // columns in that order.
                    pcol.VisibleIndex = gridView1.Columns.Count + 1;
                    gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            pcol});
                }
            }

            
        }

        /// <summary>
        /// Only properties carrying PropertyBindAttribute become columns; caption, width,
        /// visibility and position all come from that attribute.
        /// </summary>
        public virtual void InitForm(Type T)
        {
            // Cleared first, as in the other overload, so each call replaces the column set.
            gridView1.Columns.Clear();
            // Only public properties are read, so private or protected members never become
            // columns.
            System.Reflection.PropertyInfo[] properties = T.GetProperties();
            foreach( System.Reflection.PropertyInfo property in properties)
	        {
                Attribute[] attributeArray = Attribute.GetCustomAttributes(property);
                foreach (Attribute attribute in attributeArray)
                {
                    // Each PropertyBindAttribute found on a property adds its own column, so a
                    // property carrying two would appear twice.
                    if (attribute is PropertyBindAttribute)
                    {

                        GridColumn col = new GridColumn();
                        col.Name   = property.Name ;
                        col.FieldName = property.Name;
                        col.Caption = (attribute as PropertyBindAttribute).ColumnName;
                        col.Width = (attribute as PropertyBindAttribute).Width;
                        col.Visible = (attribute as PropertyBindAttribute).Visible;
                        col.VisibleIndex = (attribute as PropertyBindAttribute).Index;
                        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {col});
                        //有合计栏统计
                        if (Attribute.GetCustomAttributes(property, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute sumAttr =(SummaryAttribute)(object) Attribute.GetCustomAttribute(property, typeof(SummaryAttribute));
                            // The cast converts SummaryType to SummaryItemType by numeric value,
                            // so the two enums must number their members the same way.
                            DevExpress.XtraGrid.GridGroupSummaryItem summary = new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)sumAttr.SummaryType, property.Name, col,sumAttr.FormatString);
                            gridView1.GroupSummary.Add(summary);
                            // Keeps grouped columns visible in the grid, so a summed column still
                            // shows its cells after the user groups by it.
                            gridView1.OptionsView.ShowGroupedColumns = true;
                            // Only Sum columns get a numeric cell format; other summary types
                            // format the footer alone.
                            if (sumAttr.SummaryType == SummaryType.Sum)
                            {
                                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                col.DisplayFormat.FormatString = sumAttr.FormatString;                                
                            }
                            col.SummaryItem.FieldName = col.FieldName;
                            col.SummaryItem.DisplayFormat = sumAttr.FormatString;
                            col.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)sumAttr.SummaryType;
                            // The column footer shows the total, and the group summary repeats it
                            // per group.
                            gridView1.OptionsView.ShowFooter = true;

                        }
                    }
                }
	        }
        }
        /// <summary>
        /// BizObject must implement IExecute; a null BizObject throws on this call.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // Rebind only runs when Execute reports success, so a failed query leaves the previous
            // results in the grid.
            if ((BizObject as IExecute).Execute())
                Rebind();
        }

        /// <summary>
        /// Every call rebuilds the binding from GetDataSet, so a data set replaced by Execute is
        /// picked up.
        /// </summary>
        public override void Rebind()
        {
            // With no BizObject, an empty data source clears the grid.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                bindingSource1.DataMember = "";
            }
            else
            {
                bindingSource1.DataSource = (BizObject as IGetDataSet).GetDataSet();
                // The data set's table must carry the default name "Table" for the binding to find
                // it.
                bindingSource1.DataMember = "Table";
            }
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null BizObject leaves the period untouched; a BizObject that is not IStatPeriod
            // still fails on the cast below.
            if (BizObject == null)
                return;
            // Each picker wraps its dialog in a FloatForm opened from the clicked editor and read
            // back through form.GridView only when Execute returns true.
            FloatForm form = null;
            int beginYear;
            // A BeginYear of 2000 is the marker written by the start-to-date branch below, so the
            // month, season and year pickers open on the current year instead of 2000.
            if ((BizObject as IStatPeriod).GetStatPeriod().BeginYear == 2000)
                beginYear = DateTime.Now.Year;
            else
                beginYear = (BizObject as IStatPeriod).GetStatPeriod().BeginYear;
            // Button indexes follow the designer order: month, season, year, start-to-date, then
            // custom range as the default case.
            switch (e.Button.Index)
            {
                case 0:
                    // Opens on the chosen year and the period's current BeginMonth; OK writes the
                    // year and month back and switches the style to a single month.
                    form = new FloatForm(sender as Control, new MonthSelectDlg(beginYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (form.Execute())
                    {
                        MonthSelectDlg ctrl = form.GridView as MonthSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = ctrl.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = ctrl.Month;

                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 1:
                    // Same pattern for quarters: OK stores the year and season and switches the
                    // style to a single season.
                    form = new FloatForm(sender as Control, new SeasonSelectDlg(beginYear, (BizObject as IStatPeriod).GetStatPeriod().Season));
                    if (form.Execute())
                    {
                        SeasonSelectDlg ctrl = form.GridView as SeasonSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = ctrl.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().Season = ctrl.Season;

                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 2:
                    // Only BeginYear is written on OK; the month and season already stored on the
                    // period are left as they were.
                    form = new FloatForm(sender as Control, new YearSelectDlg(beginYear));
                    if (form.Execute())
                    {
                        YearSelectDlg ctrl = form.GridView as YearSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = ctrl.Year;

                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                // Start-to-date keeps only an end month: the start is pinned to January 2000 and
                // PeriodStyle becomes Undefined, so the picker opens on EndYear rather than
                // BeginYear.
                case 3:
                    // The code stores PeriodStyle spMonthsPeriod here; picking month 6 of year Y
                    // gives a range from January 2000 through month 6 of Y.
                    form = new FloatForm(sender as Control, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().EndYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (form.Execute())
                    {
                        MonthSelectDlg ctrl = form.GridView as MonthSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonthsPeriod ;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = 2000;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (BizObject as IStatPeriod).GetStatPeriod().EndYear = ctrl.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().EndMonth = ctrl.Month;

                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                default:
                    // Reached by index 4, the image button, and by any other index the editor
                    // might report.
                    Jalvovia.Dlg.PeriodSelectForm ps = new PeriodSelectForm();
                    // The casts unbox BeginDate and EndDate, so a null date on the period throws
                    // here before the dialog opens.
                    ps.StartDate = (DateTime)(BizObject as IStatPeriod).GetStatPeriod().BeginDate;
                    ps.EndDate = (DateTime)(BizObject as IStatPeriod).GetStatPeriod().EndDate;
                    // A modal dialog; Cancel leaves the period and the box text unchanged.
                    if (ps.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginDate = ps.StartDate;
                        (BizObject as IStatPeriod).GetStatPeriod().EndDate = ps.EndDate;

                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
            }
            // Runs after every branch, including a cancelled dialog, so the tooltip always
            // reflects the period as it now stands.
            this.Edit_Month.ToolTip = (BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (BizObject as IStatPeriod).GetStatPeriod().EndDate;
        }

        /// <summary>
        /// Empty by default; it is the hook that the grid's button editor calls, for derived
        /// controls to fill in.
        /// </summary>
        protected virtual void ShowDetailForm()
        {
           
        }

        /// <summary>
        /// Wired to DbGrid.Click with no body, so a single click has no effect of this control's
        /// own.
        /// </summary>
        private void DbGrid_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any column that uses repositoryItemButtonEdit1 as its editor sends its button press
        /// here, on to the overridable ShowDetailForm.
        /// </summary>
        protected void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowDetailForm();
        }

        public virtual  bool  Export ()
        {
            // The dialog offers only the .xls filter, matching the XLS provider used below.
            string localFilePath = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path means the save dialog was cancelled; true is returned either way.
            if (localFilePath != "")
            {               
                // The path check compares with "", so the helper must return an empty string, not
                // null, when the dialog is cancelled.
                PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(localFilePath));
            }
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Export's return value is discarded here.
            Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the focused export button also exports.
            if (e.KeyValue == 13)
                Export();
        }

        /// <summary>
        /// Builds the same text as the end of Edit_Month_ButtonClick, so the hint stays current
        /// even when the period was changed elsewhere.
        /// </summary>
        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is refreshed on hover; any failure, such as a missing BizObject, is
            // swallowed so the mouse-over never raises an error.
            try
            {
                this.Edit_Month.ToolTip = (BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (BizObject as IStatPeriod).GetStatPeriod().EndDate;
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Only rows implementing IId open an instance form; other row types ignore the
        /// double-click.
        /// </summary>
        protected virtual void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row, GetFocusedRow yields null, which fails the is test, so nothing
            // opens.
            if (gridView1.GetFocusedRow() is IId)
                FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
        }

        /// <summary>
        /// Leaves e.ChildList unset, so no detail rows are supplied.
        /// </summary>
        private void gridView1_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {

        }

    }
}
