/*
 * Shows a query object's results in a grid. A caller supplies BizObject (for example through the
 * constructor) and calls InitForm(Type) with the result record type to build the columns. The OK
 * button then runs DoRefreashData, which executes the object, rebinds the grid and reapplies the
 * text filter. BizObject is the shared state: Rebind reads its list or dataset, the date editor
 * reads and edits its StatPeriod, the PrjId setter forwards to it, and a double-click opens the
 * form of the focused row. Grid layouts can be saved to and loaded from one XML file per control
 * name.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 报表列表控件：按结果记录类型的特性生成网格列，执行查询对象并显示结果，
    /// 可选统计期间、模糊检索、导出，双击追溯原始单据。(不分页，分页的是 PageCustomGridReportListCtrl)
    /// </summary>
    public class CustomGridReportListCtrl : BaseModifyCtrl, Jalvovia.Core.Interface.IExport, Jalvovia.Core.Interface.IPrj
    {
        /// <summary>
        /// 可否追溯原始单据
        /// </summary>
        public Boolean CanTraceOriginaBill = true;

        public DevExpress.XtraEditors.PanelControl panel_Condition;
        protected DevExpress.XtraEditors.PanelControl panel_Main;
        protected DevExpress.XtraEditors.SimpleButton simpleButton1;
        protected DevExpress.XtraEditors.SimpleButton btOk;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Read-only display of the statistics period. Its five buttons, index 0 to 4, drive
        /// Edit_Month_ButtonClick.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Month;
        /// <summary>
        /// Its text filters the loaded rows when Enter is pressed and after each refresh.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        protected DevExpress.XtraGrid.GridControl DbGrid;
        /// <summary>
        /// The grid's data source. Rebind swaps its DataSource and DataMember.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ProgressBar1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1;
        private System.ComponentModel.IContainer components = null;

        public CustomGridReportListCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BizObject is set before the period text is read, so an IStatPeriod object shows its
        /// period at once. Columns are still built separately by InitForm(Type).
        /// </summary>
        public CustomGridReportListCtrl(object bizObject)
            : this()
        {
            BizObject = bizObject;
            if (bizObject is IStatPeriod)
                Edit_Month.Text = (bizObject as IStatPeriod).GetStatPeriod().DisplayName;
        }

        private bool _CanSelectMonth = true;
        /// <summary>
        /// 是否可选择上报月
        /// </summary>
        public bool CanSelectMonth
        {
            get { return _CanSelectMonth; }
            set
            {
                _CanSelectMonth = value;
                this.labelControl4.Visible = value;
                this.Edit_Month.Visible = value;
                // With the date shown, the filter label and box sit at 310 and 364, their designer
                // positions to the right of the date editor. Without the date they move left to 12
                // and 65.
                if (value)
                {
                    this.labelControl1.Left = 310;
                    this.Edit_Filter.Left = 364;
                }
                else
                {
                    this.labelControl1.Left = 12;
                    this.Edit_Filter.Left = 65;
                }
            }
        }

        private bool _CanShowOkButton = true;
        /// <summary>
        /// 是否显示确定按钮
        /// </summary>
        public bool CanShowOkButton
        {
            get { return _CanShowOkButton; }
            set
            {
                _CanShowOkButton = value;
                this.btOk.Visible = value;
            }
        }

        /// <summary>
        /// 按过滤文字过滤可见列数据
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            // Single quotes are doubled so the text stays inside the quoted Like pattern. For
            // example, the filter a'b gives Like '%a''b%'. A null filter becomes an empty pattern,
            // '%%'.
            string escapedFilter = (filter ?? "").Replace("'", "''");
            // The old filter is cleared first. The loop then joins one Like clause per eligible
            // column with Or, so a row is kept when any of those columns contains the text.
            this.gridView1.ActiveFilterString = "";
            foreach (GridColumn dr in gridView1.Columns)
            {
                // Hidden columns (VisibleIndex below 0) and field names containing | or ( are left
                // out. For example, visible columns A and B with text x give A Like '%x%' Or B
                // Like '%x%'.
                if (dr.VisibleIndex < 0)
                    continue;
                else if (dr.FieldName.Contains("|"))
                    continue;
                else if (dr.FieldName.Contains("("))
                    continue;
                else if (gridView1.ActiveFilterString.Length > 0)
                    gridView1.ActiveFilterString += " Or " + dr.FieldName + " Like '%" + escapedFilter + "%'";
                else
                    gridView1.ActiveFilterString = dr.FieldName + " Like '%" + escapedFilter + "%'";
            }
        }

        /// <summary>
        /// The parameterless override does nothing; columns come from InitForm(Type).
        /// </summary>
        public override void InitForm()
        {
        }

        /// <summary>
        /// 按结果记录类型 T 的 PropertyBind、HyperLink、Summary 特性生成网格列
        /// </summary>
        public virtual void InitForm(Type T)
        {
            // Existing columns are removed first, so each call rebuilds the column set from the
            // given type.
            gridView1.Columns.Clear();
            foreach (PropertyInfo p in T.GetProperties())
            {
                // Only public properties that carry PropertyBindAttribute become columns. The
                // attribute's ColumnName, Width, Visible and Index set the caption, width,
                // visibility and position.
                PropertyBindAttribute att = Attribute.GetCustomAttribute(p, typeof(PropertyBindAttribute)) as PropertyBindAttribute;
                if (att == null)
                    continue;
                GridColumn column = new GridColumn();
                column.Name = p.Name;
                column.FieldName = p.Name;
                column.Caption = att.ColumnName;
                column.Width = att.Width;
                column.Visible = att.Visible;
                column.VisibleIndex = att.Index;
                this.gridView1.Columns.AddRange(new GridColumn[] { column });
                // A property with exactly one HyperLinkAttribute gets the editable HyperLinkEdit1
                // editor, whose click goes to HyperLinkEdit1_Click. Every other column is
                // read-only.
                if (Attribute.GetCustomAttributes(p, typeof(HyperLinkAttribute)).GetLength(0) == 1)
                {
                    column.OptionsColumn.AllowEdit = true;
                    column.ColumnEdit = HyperLinkEdit1;
                }
                else
                    column.OptionsColumn.AllowEdit = false;

                if (Attribute.GetCustomAttributes(p, typeof(SummaryAttribute)).GetLength(0) == 1)
                {
                    // A SummaryAttribute adds both a group summary and a footer summary of the
                    // same type and format for the column, and turns the footer on. Its
                    // SummaryType is cast straight to the DevExpress SummaryItemType, so both must
                    // use the same numbering.
                    SummaryAttribute sum = (SummaryAttribute)Attribute.GetCustomAttribute(p, typeof(SummaryAttribute));
                    this.gridView1.GroupSummary.Add(new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)sum.SummaryType, p.Name, column, sum.FormatString));
                    this.gridView1.OptionsView.ShowGroupedColumns = true;
                    column.SummaryItem.FieldName = column.FieldName;
                    column.SummaryItem.DisplayFormat = sum.FormatString;
                    column.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)sum.SummaryType;
                    this.gridView1.OptionsView.ShowFooter = true;
                }
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            DoRefreashData();
        }

        /// <summary>
        /// 执行查询对象并显示数据，再按检索文字过滤
        /// </summary>
        public void DoRefreashData()
        {
            // BizObject must implement IExecute; otherwise the as-cast yields null and the call
            // throws. When Execute returns false the grid keeps its previous rows, but the filter
            // below is still reapplied.
            if ((BizObject as IExecute).Execute())
                Rebind();
            if (!string.IsNullOrEmpty(Edit_Filter.Text))
                SetFilter(Edit_Filter.Text);
        }

        /// <summary>
        /// 重新绑定：数据源依次取对象本身(IList)、ResultList、MasterDataset
        /// </summary>
        public override void Rebind()
        {
            // With no object, the grid is bound to an empty string and the period text is cleared.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                Edit_Month.Text = "";
            }
            else
            {
                if (BizObject is IStatPeriod)
                    Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                // Order matters here: an object that is itself an IList is bound directly, even if
                // it also has ResultList or MasterDataset properties.
                if (BizObject is IList)
                    bindingSource1.DataSource = BizObject;
                else if (BizObject.GetType().GetProperty("ResultList") != null)
                {
                    // ResultList is found by name through reflection. If the property exists but
                    // returns null, the data source is left as it was.
                    if (BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null) != null)
                        bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
                }
                else if (BizObject.GetType().GetProperty("MasterDataset") != null)
                {
                    if (BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null) != null)
                    {
                        bindingSource1.DataSource = BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null);
                        // With at least one table, the binding points at the member named Table.
                        // An empty DataSet is bound without a member.
                        if ((bindingSource1.DataSource as DataSet).Tables.Count > 0)
                            bindingSource1.DataMember = "Table";
                    }
                }
                else
                    throw new NotSupportedException("数据源不支持所需的接口");
            }
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The period comes from BizObject, so this handler expects an IStatPeriod object.
            // Chosen values are written into the returned StatPeriod. The text is refreshed from
            // it after every branch, even when a dialog is cancelled.
            StatPeriod period = (BizObject as IStatPeriod).GetStatPeriod();
            FloatForm f;
            // Button indexes follow their order in InitializeComponent: 0 month, 1 season, 2 year,
            // 3 start to date, and any other index (the … button) a free date range.
            switch (e.Button.Index)
            {
                case 0:
                    // Each dialog opens with the current period's values preselected. Only a
                    // confirmed Execute changes the period style and fields.
                    f = new FloatForm(sender as Control, new MonthSelectDlg(period.BeginYear, period.BeginMonth));
                    if (f.Execute())
                    {
                        MonthSelectDlg m = f.GridView as MonthSelectDlg;
                        period.PeriodStyle = PeriodStyle.spMonth;
                        period.BeginYear = m.Year;
                        period.BeginMonth = m.Month;
                    }
                    break;
                case 1:
                    f = new FloatForm(sender as Control, new SeasonSelectDlg(period.BeginYear, period.Season));
                    if (f.Execute())
                    {
                        SeasonSelectDlg m = f.GridView as SeasonSelectDlg;
                        period.PeriodStyle = PeriodStyle.spSeason;
                        period.BeginYear = m.Year;
                        period.Season = m.Season;
                    }
                    break;
                case 2:
                    f = new FloatForm(sender as Control, new YearSelectDlg(period.BeginYear));
                    if (f.Execute())
                    {
                        period.PeriodStyle = PeriodStyle.spYear;
                        period.BeginYear = (f.GridView as YearSelectDlg).Year;
                    }
                    break;
                case 3:
                    // 开工至本期：起点固定为 2000 年 1 月，所选月份为止
                    f = new FloatForm(sender as Control, new MonthSelectDlg(period.BeginYear, period.BeginMonth));
                    if (f.Execute())
                    {
                        MonthSelectDlg m = f.GridView as MonthSelectDlg;
                        period.PeriodStyle = PeriodStyle.spMonthsPeriod;
                        period.BeginYear = 2000;
                        period.BeginMonth = 1;
                        period.EndYear = m.Year;
                        period.EndMonth = m.Month;
                    }
                    break;
                default:
                    // The free-range dialog starts from the current BeginDate and EndDate. On OK
                    // the period becomes self-defined with the chosen dates.
                    PeriodSelectForm form = new PeriodSelectForm();
                    form.StartDate = period.BeginDate;
                    form.EndDate = period.EndDate;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        period.PeriodStyle = PeriodStyle.spSelfDefine;
                        period.BeginDate = form.StartDate;
                        period.EndDate = form.EndDate;
                    }
                    break;
            }
            Edit_Month.Text = period.DisplayName;
        }

        //将当前记录浏览表结果导出
        public virtual bool Export()
        {
            // An empty path from the save dialog skips the export; the method returns true either
            // way.
            String file = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (file != "")
                PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(file));
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip shows the period name followed by its begin and end dates. Objects
            // without a period leave the tooltip unchanged.
            if (BizObject is IStatPeriod)
                Edit_Month.ToolTip = (BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (BizObject as IStatPeriod).GetStatPeriod().EndDate;
        }

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. Filtering here works on the rows already loaded and does not
            // rerun the query.
            if (e.KeyValue == 13)
                SetFilter(Edit_Filter.Text);
        }

        //双击回溯
        protected virtual void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            // With tracing turned off, a double-click does nothing.
            if (!CanTraceOriginaBill)
                return;
            try
            {
                // A row exposing IInstanceId opens by its InstanceId; otherwise an IId row opens
                // by its Id. Rows of other types are ignored. Any exception raised while opening
                // the form is caught and dropped.
                if (gridView1.GetFocusedRow() is IInstanceId)
                    FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IInstanceId).InstanceId);
                else if (gridView1.GetFocusedRow() is IId)
                    FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The base version throws on every click. Derived controls whose result type marks a
            // column with HyperLinkAttribute must therefore override it.
            throw new NotSupportedException("方法未重载");
        }

        //保存页面样式
        public virtual void SaveLayoutStyle(String controlName)
        {
            // Layouts are stored per control name in a Temp folder under the application's startup
            // path. The folder is created on the first save.
            String fileDic = Application.StartupPath + "\\Temp\\" + controlName + "\\";
            if (!System.IO.Directory.Exists(fileDic)) System.IO.Directory.CreateDirectory(fileDic);
            gridView1.SaveLayoutToXml(fileDic + "默认样式.Xml");
        }

        //装载页面样式
        public virtual void LoadLayoutStyle(String controlName)
        {
            String fileName = Application.StartupPath + "\\Temp\\" + controlName + "\\默认样式.Xml";
            // A missing layout file leaves the grid as built. The controlName must match the one
            // passed to SaveLayoutStyle.
            if (!System.IO.File.Exists(fileName))
                return;
            gridView1.RestoreLayoutFromXml(fileName);
        }

        #region IPrj 成员
        private string _PrjId;
        private string _PrjCode;
        private string _PrjName;

        public virtual String PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }

        public virtual string PrjId
        {
            get { return _PrjId; }
            set
            {
                // PrjCode and PrjName are only stored, but the id is also pushed into BizObject
                // when that object implements IPrj.
                _PrjId = value;
                if (BizObject != null && BizObject is IPrj)
                    (BizObject as IPrj).PrjId = value;
            }
        }

        public virtual string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the condition bar (date, filter, OK and export buttons) and the grid bound to
        /// bindingSource1. Edit_Month is read-only, so the period changes only through its buttons.
        /// panel_Main is added before panel_Condition, so the top-docked bar is laid out first and
        /// the filled grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.ButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.SuspendLayout();
            this.panel_Condition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.labelControl4);
            this.panel_Condition.Controls.Add(this.Edit_Month);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(908, 38);
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(802, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.labelControl1.Location = new System.Drawing.Point(310, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "模糊检索";
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Location = new System.Drawing.Point(721, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.labelControl4.Location = new System.Drawing.Point(21, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "日期";
            this.Edit_Month.Location = new System.Drawing.Point(58, 8);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "月", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择月份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "季", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "年", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "开", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "开工至本期"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "…", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择时间区间")});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new System.Drawing.Size(207, 22);
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.Edit_Month.MouseEnter += new System.EventHandler(this.Edit_Month_MouseEnter);
            this.Edit_Filter.Location = new System.Drawing.Point(364, 8);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(135, 21);
            this.Edit_Filter.ToolTip = "输入后回车键可模糊查询";
            this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
            this.panel_Main.Controls.Add(this.DbGrid);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.DbGrid.DataSource = this.bindingSource1;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEdit1,
            this.MemoEdit1,
            this.ProgressBar1,
            this.HyperLinkEdit1});
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.DbGrid.DoubleClick += new System.EventHandler(this.DbGrid_DoubleClick);
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.HyperLinkEdit1.Click += new System.EventHandler(this.HyperLinkEdit1_Click);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "CustomGridReportListCtrl";
            this.Size = new System.Drawing.Size(908, 497);
            this.ResumeLayout(false);
        }
    }
}
