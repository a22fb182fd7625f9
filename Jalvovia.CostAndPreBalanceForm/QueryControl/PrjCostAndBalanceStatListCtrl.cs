/*
 * A WinForms control that shows a business object's query results in a DevExpress grid and lets
 * the user choose a statistics period, run the query, filter rows, export to Excel and keep the
 * grid layout on disk. The period buttons change the period on the object's IStatPeriod and only
 * refresh the displayed period name. btOk then calls IExecute.Execute, and Rebind binds either the
 * object itself or its ResultList property. Double-clicking a row opens an instance form for it.
 * PrjId is passed on to the business object when that object implements IPrj.
 */
using System;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Reflection;
using System.Collections;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    public partial class PrjCostAndBalanceStatListCtrl :BaseLeaderAnalysisControl, IExport  
    {
        /// <summary>
        /// When false, DbGrid_DoubleClick returns at once and no instance form opens.
        /// </summary>
        public bool CanTraceOriginaBill = true;
        public PrjCostAndBalanceStatListCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// bizObject must implement IStatPeriod; otherwise the as-cast gives null and reading its
        /// period throws NullReferenceException during construction.
        /// </summary>
        public PrjCostAndBalanceStatListCtrl(object bizObject)
        {
            InitializeComponent();
            BizObject = bizObject;
            Edit_Month.Text=((BizObject) as IStatPeriod).GetStatPeriod().DisplayName;
        }
        private bool _CanSelectMonth = true;
        /// <summary>
        /// Shows or hides the period picker and its label; when hidden, the filter label and box
        /// move left into the freed space (label 333 to 12, box 387 to 65).
        /// </summary>
        public bool CanSelectMonth
        {
            get { return _CanSelectMonth; }
            set
            {
                _CanSelectMonth = value;
                labelControl4.Visible = value;
                Edit_Month.Visible = value;
                if (value)
                {
                    labelControl1.Left = 333;
                    Edit_Filter.Left = 387;
                }
                else
                {
                    labelControl1.Left = 12;
                    Edit_Filter.Left = 65;
                }
            }
        }

        /// <summary>
        /// Runs on EditValueChanging, before the new value is committed, so the filter is built
        /// from the incoming value rather than Edit_Filter.Text.
        /// </summary>
        private void Edit_Filter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Convert.ToString turns a null new value into an empty string, so SetFilter still
            // receives a string.
            SetFilter(Convert.ToString(e.NewValue));
        }

        //设置过滤条件
        public virtual void SetFilter(string filter)
        {
            // Single quotes are doubled so typed text stays inside the quoted Like literal, e.g.
            // it's becomes it''s.
            string pattern = (filter ?? "").Replace("'", "''");
            // The criteria are rebuilt from scratch; the Length check below relies on the string
            // starting empty to decide whether an Or is needed.
            gridView1.ActiveFilterString = "";
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridView1.Columns)
            {
                // Hidden columns have a negative VisibleIndex and are left out of the search.
                if (gc.VisibleIndex < 0)
                    continue;
                // Field names containing a pipe or an opening parenthesis are skipped, so they are
                // never written into the criteria text.
                if(gc.FieldName.Contains("|")||gc.FieldName.Contains("("))
                {
                    continue;
                }
                // Example: visible fields A and B with text x give "A Like '%x%' Or B Like '%x%'",
                // so a row stays visible if any searched column contains x.
                if (gridView1.ActiveFilterString.Length > 0)
                    gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " +gc.FieldName + " Like '%" + pattern + "%'";
                else
                    gridView1.ActiveFilterString =gc.FieldName + " Like '%" + pattern + "%'";
            }
        }

        public override void InitForm()
        { }



        private void btOk_Click(object sender, EventArgs e)
        {
            // Rebind runs only when Execute reports success; BizObject must implement IExecute or
            // the cast yields null and the call throws.
            if((BizObject as IExecute).Execute())
                Rebind();
        }
        public override void Rebind()
        {
            // With no business object, the grid is unbound and the period text cleared.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                Edit_Month.Text = "";
                return;
            }
            if (BizObject is IStatPeriod)
            {
                Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
            // A list is bound directly; any other object must expose a ResultList property, read
            // by reflection. If that property is missing, GetProperty returns null and the
            // GetValue call throws.
            if (BizObject is IList)
                bindingSource1.DataSource = BizObject;
            else
                if (BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null) != null)
                {
                    bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
                }
                else
                    throw new NotSupportedException("数据源不支持所需的接口");
        }


        private void Edit_Month_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button index picks the period kind: 0 month, 1 season, 2 year, 3 a range up to a
            // chosen month, any other index a custom date range. Each branch changes only the
            // period and its display text; the data is reloaded only by btOk.
            switch (e.Button.Index)
            {
                case 0:
                    // The picker opens with the current begin year and month; on confirmation the
                    // period becomes a single month.
                    FloatForm ff0 = new FloatForm(sender as System.Windows.Forms.Control, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (ff0.Execute())
                    {
                        MonthSelectDlg datePicker = ff0.GridView as MonthSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = datePicker.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = datePicker.Month;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 1:
                    // The season picker starts from the current begin year and season; on
                    // confirmation the period becomes one season of the chosen year.
                    FloatForm ff1 = new FloatForm(sender as System.Windows.Forms.Control, new SeasonSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().Season));
                    if (ff1.Execute())
                    {
                        SeasonSelectDlg datePicker = ff1.GridView as SeasonSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = datePicker.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().Season = datePicker.Season;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 2:
                    FloatForm ff2 = new FloatForm(sender as System.Windows.Forms.Control, new YearSelectDlg((BizObject as IStatPeriod).GetStatPeriod().EndYear));
                    if (ff2.Execute())
                    {
                        YearSelectDlg datePicker = ff2.GridView as YearSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear = datePicker.Year;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 3:
                    // The start is fixed at year 2000, month 1, and only the end comes from the
                    // picker; choosing month 6 of some year gives a range from 2000/1 through
                    // month 6 of that year.
                    FloatForm ff3 = new FloatForm(sender as System.Windows.Forms.Control, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear, (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (ff3.Execute())
                    {
                        MonthSelectDlg datePicker = ff3.GridView as MonthSelectDlg;
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonthsPeriod;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginYear =2000;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (BizObject as IStatPeriod).GetStatPeriod().EndYear = datePicker.Year;
                        (BizObject as IStatPeriod).GetStatPeriod().EndMonth = datePicker.Month;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                default:
                    PeriodSelectForm ff4=new PeriodSelectForm();
                    // The period's SmartDate values are cast to DateTime to seed the dialog and
                    // cast back on OK.
                    ff4.StartDate=(DateTime)(BizObject as IStatPeriod).GetStatPeriod().BeginDate;
                    ff4.EndDate=(DateTime)(BizObject as IStatPeriod).GetStatPeriod().EndDate;
                    // Only an OK result changes the period; any other dialog result leaves it as
                    // it was.
                    if (ff4.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginDate = (Csla.SmartDate)ff4.StartDate;
                        (BizObject as IStatPeriod).GetStatPeriod().EndDate = (Csla.SmartDate)ff4.EndDate;
                        Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
            }

        }
        /// <summary>
        /// 显示所选记录的详细信息(需要重载)
        /// </summary>
        protected virtual void ShowDetailForm()
        {
        }



        //repositoryItemButtonEdit1 －－－按下弹出窗口按钮触发的事件
        protected void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowDetailForm();
        }

        #region IExport 成员

        public virtual bool Export()
        {
            // An empty path means the save dialog was cancelled and nothing is exported; the
            // method returns true either way.
            string path = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (path != "")
                PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(path));
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }
        private void simpleButton1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the focused button exports just like a
            // click.
            if(e.KeyValue==13)
                Export();
        }
        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The tooltip shows the period name with its begin and end dates; any exception
                // here, such as BizObject lacking IStatPeriod, is caught and the tooltip keeps its
                // previous text.
                Edit_Month.ToolTip = (BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (string)(Csla.SmartDate)(BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (string)(Csla.SmartDate)(BizObject as IStatPeriod).GetStatPeriod().EndDate;
            }
            catch (System.Exception)
            {
  
            }
        }
        protected virtual void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            if (!CanTraceOriginaBill)
                return;
            try
            {
                // InstanceId is checked first, so a row implementing both interfaces opens by
                // InstanceId; a row with only IId opens by Id. Exceptions from opening the form
                // are caught and ignored.
                if (gridView1.GetFocusedRow() is IInstanceId)
                {
                    FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IInstanceId).InstanceId);
                    return;
                }
                if (gridView1.GetFocusedRow() is IId)
                    FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
            }
            catch (System.Exception)
            { 
            
            }
        }


        protected virtual void HyperLinkEdit1_Click(object sender, EventArgs e)
        {

        }
        #region 列表格式
        /// <summary>
        /// 保存表格式
        /// </summary>
        public void SaveLayoutStyle()
        {
            // The Temp folder under the startup directory is created on first save so
            // SaveLayoutToXml has a target.
            string path = System.Windows.Forms.Application.StartupPath + "\\Temp\\";
            if (!System.IO.Directory.Exists(path))
                System.IO.Directory.CreateDirectory(path);
            // The file is named after the runtime type, so each subclass keeps its own layout
            // file; LoadLayoutStyle reads the same path and does nothing if the file is absent.
            string filename = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + GetType().Name + ".Xml";
            gridView1.SaveLayoutToXml(filename);
        }
        public void LoadLayoutStyle()
        {
            string filename = System.Windows.Forms.Application.StartupPath + "\\Temp\\" + GetType().Name + ".Xml";
            if (!System.IO.File.Exists(filename))
                return;
            gridView1.RestoreLayoutFromXml(filename);
        }
        #endregion
        #endregion

        private string _PrjId;
        public virtual string PrjCode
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
        public virtual string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                // The value is pushed into BizObject only when it is already set and implements
                // IPrj; if PrjId is set before BizObject exists, it is kept only in this control.
                if (BizObject != null)
                {
                    if (BizObject is IPrj)
                    {
                        (BizObject as IPrj).PrjId = value;
                    }
                }
            }

        }
        private string _PrjName;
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

    }
}
