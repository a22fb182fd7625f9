/*
 * Shows paged query results from a business object in a DevExpress grid, with a period picker, a
 * fuzzy filter box, Excel export and double-click drill-down. The business object is stored in
 * BizObject and must implement IPager and IExecute. DoRefreashData copies the pager's page index,
 * page size and the filter text into IPager, runs IExecute.Execute, updates the record count and
 * calls Rebind, which picks the grid's data source from the object's shape. Page changes, the OK
 * button and Enter in the filter box all lead back to DoRefreashData. The period buttons only edit
 * the object's period in place; the new period is used by the next query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Pagination;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Collections;
using DevExpress.Data;
using DevExpress.XtraGrid;
using Csla;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using DevExpress.XtraExport;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.BaseBizForm
{
    public partial class PageCustomGridReportListCtrl : BaseModifyCtrl,Jalvovia.Core.Interface.IExport,Jalvovia.Core.Interface.IPrj
    {
        /// <summary>
        /// 可否追溯原始单据
        /// </summary>
        public Boolean CanTraceOriginaBill = true;
        /// <summary>
        /// 用于跳转页面
        /// </summary>
        [Browsable(false)]
        public event EventHandler PageIndexChanged;

        /// <summary>
        /// Runs a query as soon as it is built, so the grid is filled on first display;
        /// DoRefreashData dereferences the IPager and IExecute casts, so bizObject must implement
        /// both.
        /// </summary>
        public PageCustomGridReportListCtrl(object bizObject)
        {
            InitializeComponent();

            // Attached before the first query so that every later page change re-queries with the
            // new PageIndex.
            paginationCtrl1.PageIndexChanged += new EventHandler(paginationCtrl1_PageIndexChanged);

            BizObject = bizObject;
            // Only IStatPeriod objects get period text; for others the period editor stays empty.
            if (bizObject is IStatPeriod)
                Edit_Month.Text = (bizObject as IStatPeriod).GetStatPeriod().DisplayName;
            DoRefreashData();
        }

        private void paginationCtrl1_PageIndexChanged(object sender, EventArgs e)
        {
            DoRefreashData();
        }

        private bool _CanSelectMonth = true;
        /// <summary>
        /// 是否可选择上报月
        /// </summary>
        public bool CanSelectMonth 
        {
            get { return _CanSelectMonth; }
            // Either value overrides the designer positions (label at 310, box at 364). Showing
            // the period editor puts the filter label at 333 and the box at 387; hiding it moves
            // them to 12 and 65, leaving no gap where the period editor was.
            set 
            {
                _CanSelectMonth = value;
                this.labelControl4.Visible = value;
                this.Edit_Month.Visible =value;
                if (value)
                {
                    this.labelControl1.Left = 333;
                    this.Edit_Filter.Left = 387;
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
                // Hiding the button does not disable filtering, because Enter in the filter box
                // still calls btOk_Click.
                this.btOk.Visible = value;
            }
        }


        private void Edit_Filter_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        /// <summary>
        /// 按过滤文字过滤可见列数据
        /// </summary>
        /// <param name="filter">过滤文字</param>
        public virtual void SetFilter(string filter)
        {
            // Builds a client-side criteria string on the loaded rows. Single quotes are doubled,
            // so O'Neil becomes 'O''Neil', and null is treated as an empty string. For example,
            // with visible columns Code and Name and the filter ab, the result is "Code Like
            // '%ab%' Or Name Like '%ab%'".
            string escapedFilter = (filter ?? "").Replace("'", "''");
            // Cleared first, because the loop below appends to whatever string is already there.
            this.gridView1.ActiveFilterString = "";
            foreach (GridColumn dr in gridView1.Columns)
            {
                // A negative VisibleIndex marks a hidden column. Field names containing | or ( are
                // skipped because they are not plain field names that can appear in a Like clause.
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
        /// 重新刷新屏幕信息
        /// </summary>
        public override void InitForm()
        {
         
        }
        /// <summary>
        /// 根据泛型类型T的反射，获取字段中的列表选择属性，初始化网格列
        /// </summary>
        /// <param name="T">结果记录类型</param>
        public virtual void InitForm(Type T)
        {
            // Rebuilds the columns from the record type. Each PropertyBindAttribute found on a
            // property produces one column whose caption, width, visibility and order come from
            // that attribute. Properties without one get no column.
            gridView1.Columns.Clear();

            PropertyInfo[] infos = T.GetProperties(); ;
            foreach (PropertyInfo p in infos)
            {
                Attribute[] atts = Attribute.GetCustomAttributes(p);

                foreach (Attribute att in atts)
                {
                    if (att is PropertyBindAttribute)
                    {
                        GridColumn column = new GridColumn();

                        column.Name = p.Name;
                        column.FieldName = p.Name;
                        column.Caption = (att as PropertyBindAttribute).ColumnName;
                        column.Width = (att as PropertyBindAttribute).Width;
                        column.Visible = (att as PropertyBindAttribute).Visible;
                        column.VisibleIndex = (att as PropertyBindAttribute).Index;

                        //将列添加到已有列集合中
                        this.gridView1.Columns.AddRange(new GridColumn[] { column });
                        // Only properties with exactly one HyperLinkAttribute get the
                        // HyperLinkEdit1 editor and AllowEdit set to true; every other column is
                        // made non-editable.
                        if (Attribute.GetCustomAttributes(p, typeof(HyperLinkAttribute)).GetLength(0) == 1)
                        {
                            column.OptionsColumn.AllowEdit = true;
                            column.ColumnEdit = HyperLinkEdit1;
                        }
                        else
                            column.OptionsColumn.AllowEdit = false;

                        // One SummaryAttribute drives both a group summary and a column footer
                        // summary. Its SummaryType is cast straight to SummaryItemType, so its
                        // values must follow that enum's numbering. GroupSummary and ShowFooter
                        // are not reset by the Columns.Clear above, so they carry over between
                        // calls.
                        if (Attribute.GetCustomAttributes(p, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute attr2 = (SummaryAttribute)Attribute.GetCustomAttribute(p, typeof(SummaryAttribute));
                            GridGroupSummaryItem sumItem = new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)attr2.SummaryType, p.Name, column, attr2.FormatString);
                            this.gridView1.GroupSummary.Add(sumItem);

                            this.gridView1.OptionsView.ShowGroupedColumns = true;
                            //设置汇总内容
                            column.SummaryItem.FieldName = column.FieldName;
                            //设置显示格式
                            column.SummaryItem.DisplayFormat = attr2.FormatString;
                            //设置汇总方式
                            column.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)attr2.SummaryType;
                            //显示Footer区域
                            this.gridView1.OptionsView.ShowFooter = true;
                        }
                    }
                }
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The page is reset to the first one because a new filter can leave fewer pages than
            // the current index.
            paginationCtrl1.PageIndex = 1;
            DoRefreashData();
            
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        public void DoRefreashData()
        {
            (BizObject as IPager).PageIndex = paginationCtrl1.PageIndex;
            (BizObject as IPager).PageSize = paginationCtrl1.PageSize;
            (BizObject as IPager).QueryStr = Edit_Filter.Text;
            // When Execute returns false, neither the record count nor the grid is touched, so the
            // previous results stay on screen.
            if ((BizObject as IExecute).Execute())
            {
                // TotalCount counts the whole result, not just the current page, and the pager
                // needs it to size its page list.
                paginationCtrl1.RecordCount = (BizObject as IPager).TotalCount;
                Rebind();
            }
        }
        /// <summary>
        /// 重新绑定
        /// </summary>
        public override void Rebind()
        {
            // A null object clears the grid by binding an empty string, and it also blanks the
            // period text.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                Edit_Month.Text = "";
            }
            else
            {
                //如果是业务活动日历 从中取出时间段信息
                if (BizObject is IStatPeriod)
                    Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                // The checks run in order: the object itself as a list, then a ResultList
                // property, then a MasterDataset property. An object matching none of them throws
                // NotSupportedException. When the property exists but holds null, the previous
                // binding is kept.
                if (BizObject is IList)
                    bindingSource1.DataSource = BizObject;
                else if (BizObject.GetType().GetProperty("ResultList") != null)
                {
                    if (BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null) != null) 
                        bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
                }
                else if (BizObject.GetType().GetProperty("MasterDataset") != null)
                {
                    if (BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null) != null)
                    {
                        bindingSource1.DataSource = BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null);
                        // MasterDataset must hold a DataSet, because the as-cast is dereferenced.
                        // Binding goes to the table named "Table", and DataMember is set only when
                        // the set has at least one table.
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
            // The indexes follow the five editor buttons in design order: 0 month, 1 season, 2
            // year, 3 from start to the chosen month, and any other index a custom date range.
            // Each case requires BizObject to be an IStatPeriod.
            switch (e.Button.Index)
            {
                case 0:
                    FloatForm f = new FloatForm(sender as Control, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    // The period is changed only when the floating picker reports success; if it
                    // is cancelled, both the period and the text stay as they were.
                    if (f.Execute())
                    {
                        MonthSelectDlg m = f.GridView as MonthSelectDlg;

                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = m.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = m.Month;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 1:
                    f = new FloatForm(sender as Control, new SeasonSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().Season));
                    if (f.Execute())
                    {
                        SeasonSelectDlg m = f.GridView as SeasonSelectDlg;

                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = m.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().Season = m.Season;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 2:
                    f = new FloatForm(sender as Control, new YearSelectDlg((BizObject as IStatPeriod).GetStatPeriod().EndYear));
                    if (f.Execute())
                    {
                        YearSelectDlg m = f.GridView as YearSelectDlg;

                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = m.Year;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                // The range runs from the fixed start of January 2000 to the month picked. For
                // example, picking March 2015 gives 2000-01 through 2015-03.
                case 3:
                    f = new FloatForm(sender as Control, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (f.Execute())
                    {
                        MonthSelectDlg m = f.GridView as MonthSelectDlg;

                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonthsPeriod;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = 2000;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (BizObject as IStatPeriod).GetStatPeriod().EndYear = m.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().EndMonth = m.Month;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                default:
                    PeriodSelectForm form = new PeriodSelectForm();
                    // The explicit DateTime casts require both period dates to have values before
                    // the dialog opens.
                    form.StartDate = (DateTime)(BizObject as IStatPeriod).GetStatPeriod().BeginDate;
                    form.EndDate = (DateTime)(BizObject as IStatPeriod).GetStatPeriod().EndDate;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginDate = form.StartDate;
                        (BizObject as IStatPeriod).GetStatPeriod().EndDate = form.EndDate;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
            }
        }

        //显示某行的明细数据
        protected virtual void ShowDetailForm()
        {
        }

        protected void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Passes the click to ShowDetailForm, which does nothing in the base control; derived
            // controls supply the detail view.
            ShowDetailForm();
        }
        //将当前记录浏览表结果导出
        public virtual bool Export()
        {
            try
            {
                // The target path is asked for first. The object is then re-queried as a single
                // page of up to 10000 rows, so that many rows are the most an export can contain.
                String file = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
                (BizObject as IPager).PageIndex = 1;
                (BizObject as IPager).PageSize = 10000;
                (BizObject as IPager).QueryStr = Edit_Filter.Text;
                if ((BizObject as IExecute).Execute())
                    Rebind();

                // An empty path skips the file write, but the large query has already run by this
                // point.
                if (file != "")
                    PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(file));
            }
            catch (Exception ex)
            {
                // The error is shown and false is returned, but the finally block still runs
                // before the method returns.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Re-queries with the pager's own page and size, putting the screen back to the
                // page the user was on after the 10000-row load, whether the export succeeded,
                // failed or was cancelled.
                DoRefreashData();
            }
            // Returns true when no exception was caught.
            return true;
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the focused export button also exports.
            if (e.KeyValue == 13)
                Export();
        }

        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The tooltip is rebuilt on each hover as "<name>时间段:<begin>至<end>". Any
                // exception, such as a non-IStatPeriod object, is swallowed and the old tooltip is
                // left in place.
                Edit_Month.ToolTip = (BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + ((BizObject as IStatPeriod).GetStatPeriod().BeginDate) + "至" + ((BizObject as IStatPeriod).GetStatPeriod().EndDate);
            }
            catch (Exception)
            { 
            }
        }

        //双击回溯
        protected virtual void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            // When this flag is set to false, double-click drill-down is switched off without
            // needing an override.
            if (!CanTraceOriginaBill)
                return;
            try
            {
                // IInstanceId is checked before IId, so a row implementing both opens by
                // InstanceId. Rows implementing neither do nothing, and errors from opening the
                // form are swallowed.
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
            // The base version always throws, so a derived control that wires up hyperlink clicks
            // must override it.
            throw new NotSupportedException("方法未重载");
        }
        //保存页面样式
        public virtual void SaveLayoutStyle(String controlName)
        {
            // Layouts are stored as Temp\<controlName>\默认样式.Xml under the startup folder. The
            // folder is created if needed, and an existing file is overwritten.
            String fileDic = Application.StartupPath + "\\Temp\\" + controlName + "\\";
            if (!System.IO.Directory.Exists(fileDic)) System.IO.Directory.CreateDirectory(fileDic);
            String fileName = fileDic + "默认样式.Xml";
            gridView1.SaveLayoutToXml(fileName);
        }
        //装载页面样式
        public virtual void LoadLayoutStyle(String controlName)
        {
            String fileDic = Application.StartupPath + "\\Temp\\" + controlName + "\\";
            String fileName = fileDic + "默认样式.Xml";
            // With no saved file, the current layout is left unchanged. Save and load must be
            // given the same controlName to find each other's file.
            if (!System.IO.File.Exists(fileName))
                return;
            gridView1.RestoreLayoutFromXml(fileName);
        }
        #region IPrj 成员

        
        private string _PrjId;
        public virtual String PrjCode
        {
            get
            {
                return _PrjCode;
            }
            set
            {
                _PrjCode = value;
            }
        }
        private string _PrjName;
        public virtual string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                // Only PrjId is passed on to the business object, and only when it implements
                // IPrj; PrjCode and PrjName are kept on this control alone.
                if(BizObject!=null && BizObject is IPrj)
                    (BizObject as IPrj).PrjId = value;
            }
        }

        public virtual string PrjName
        {
            get
            {
                return _PrjName;
            }
            set
            {
                _PrjName = value;
            }
        }
        private string _PrjCode;


        #endregion

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as the OK button. The null EventArgs is harmless because btOk_Click does
            // not read it.
            if (e.KeyValue == 13)
                btOk_Click(sender, null);
        }
    }
}
