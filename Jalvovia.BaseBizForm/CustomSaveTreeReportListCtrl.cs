/*
 * Shows a business object's result rows as a tree, with a period picker, an OK button that re-runs
 * the query, an Excel export and a memo box for the current row. The business object must
 * implement IStatPeriod and IExecute, and expose a public ResultList property that Rebind reads by
 * reflection. The period buttons only change the object's stat period and the caption. The tree
 * reloads only when btOk_Click runs Execute and then Rebind. Every change reported by
 * bindingSource1 is forwarded as a BizDataChanged notification.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Jalvovia.Core;
using Jalvovia.Dlg;
using DevExpress.XtraTreeList.Columns;
using Csla.Core;
using Jalvovia.BaseForm;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;

namespace Jalvovia.BaseBizForm
{
    public partial class CustomSaveTreeReportListCtrl : BaseModifyCtrl,Jalvovia.Core.Interface.IExport, Jalvovia.Core.Interface.IPrj
    {

        public CustomSaveTreeReportListCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// bizObject must implement IStatPeriod, because the cast result is dereferenced at once to
        /// fill the period caption.
        /// </summary>
        public CustomSaveTreeReportListCtrl(object bizObject)
        {
            InitializeComponent();
            BizObject = bizObject;
            this.Edit_Month.Text = (bizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
            // Binds the memo box to the Memo field of the current item in bindingSource1, so it
            // follows the selected tree row and writes edits back to that row.
            memoEdit1.DataBindings.Add(new Binding("Text", bindingSource1, "Memo", true));
        }

        /// <summary>
        /// Hides the date label and period editor when false and moves the filter label and box
        /// left into the freed space. The true-branch positions are the same as the designer's
        /// layout.
        /// </summary>
        public bool CanSelectMonth
        {
            get { return _CanSelectMonth; }
            set {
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
        /// Fires on every pending change with the new value. Convert.ToString turns a null value
        /// into an empty string.
        /// </summary>
        private void Edit_Filter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            SetFilter(Convert.ToString(e.NewValue));
        }

        /// <summary>
        /// Hook for derived controls; the base implementation ignores the filter text.
        /// </summary>
        public virtual  void SetFilter(string filter)
        {

        }


        /// <summary>
        /// Intentionally empty; columns are built by InitForm(Type) instead.
        /// </summary>
        public override void InitForm()
        {

        }

        /// <summary>
        /// Rebuilds the tree's columns from the public properties of T. Wbs and Pwbs link each row
        /// to its parent row.
        /// </summary>
        public virtual void InitForm(Type T)
        {
            treeList1.Columns.Clear();
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";

            PropertyInfo[] pi = T.GetProperties();
            foreach (var p in pi)
            {
                Attribute[] attrs = Attribute.GetCustomAttributes(p);
                foreach (Attribute attr in attrs)
                {
                    // Only properties marked with PropertyBindAttribute get a column. Caption,
                    // width, visibility and order all come from that attribute.
                    if (attr is PropertyBindAttribute)
                    {
                        TreeListColumn col = new TreeListColumn();
                        col.Name = p.Name;
                        col.Caption = (attr as PropertyBindAttribute).ColumnName;
                        col.FieldName = p.Name;
                        col.Width = (attr as PropertyBindAttribute).Width;
                        col.Visible = (attr as PropertyBindAttribute).Visible;
                        col.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        col.AppearanceHeader.Options.UseTextOptions = true;
                        col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                        // Long text columns are wrapped and top-aligned so they fill the 60-pixel
                        // row height set in the designer.
                        if (col.FieldName == "Memo" || col.FieldName == "Description")
                        {
                            col.AppearanceCell.Options.UseTextOptions = true;
                            col.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
                            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                            col.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
                        }

                        // A footer summary is added only when the property has exactly one
                        // SummaryAttribute.
                        if (System.Attribute.GetCustomAttributes (p,typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                             SummaryAttribute sa = (SummaryAttribute)Attribute.GetCustomAttribute(p,typeof(SummaryAttribute));
                             // The attribute's summary value is shifted by one to get the tree's
                             // footer enum, so attribute value 0 maps to footer value 1.
                             col.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)((int)sa.SummaryType + 1);
                             col.SummaryFooterStrFormat = sa.FormatString;
                             treeList1.OptionsView.ShowSummaryFooter = true;
                        }

                        treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { col });
                    }
                }
            }

        }


        /// <summary>
        /// Runs the query on the business object. Only on success does it rebind the rows, notify
        /// listeners and expand every node. The expand comes after Rebind, so it applies to the
        /// newly loaded nodes.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if ((BizObject as Jalvovia.Core.Interface.IExecute).Execute())
            {
                (BizObject as Jalvovia.Core.Interface.IInstanceState).MarkSaved(false);
                this.Rebind();
                this.OnBizDataChanged(sender, e);
                treeList1.ExpandAll();

            }
        }

        /// <summary>
        /// With no business object, the grid is emptied and the caption cleared. Otherwise the
        /// caption and rows are taken from the object's current stat period and its ResultList
        /// property.
        /// </summary>
        public override void Rebind()
        {
            
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
                this.Edit_Month.Text = "";
                
            }
            else
            {
                this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                // Throws when the business object has no public ResultList property, because
                // GetProperty then returns null.
                bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
            }
        }

        //报表内联编辑按钮
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm floatForm;
            // Button indices follow the designer's order: month, season, year, start-to-date, then
            // the image button, which falls to default.
            switch (e.Button.Index)
            {
                case 0:
                    #region 月
                    floatForm = new FloatForm(sender as Control,
                    new Jalvovia.Dlg.MonthSelectDlg((BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear, (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth));
                    // The stat period is changed only when the floating dialog returns true.
                    // Cancelling leaves the period and the caption as they were.
                    if (floatForm.Execute())
                    {
                        MonthSelectDlg ddt = floatForm.GridView as MonthSelectDlg;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = ddt.Year;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth = ddt.Month;
                        this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    #endregion
                    break;
                case 1:
                    #region 季度
                    floatForm = new FloatForm(sender as Control,
                    new Jalvovia.Dlg.SeasonSelectDlg((BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear, (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().Season));
                    if (floatForm.Execute())
                    {
                        Jalvovia.Dlg.SeasonSelectDlg ddt = floatForm.GridView as Jalvovia.Dlg.SeasonSelectDlg;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = ddt.Year;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().Season = ddt.Season;
                        this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    #endregion
                    break;
                case 2:
                    #region 年
                    floatForm = new FloatForm(sender as Control,
                    new Jalvovia.Dlg.YearSelectDlg((BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear));
                    if (floatForm.Execute())
                    {
                        Jalvovia.Dlg.YearSelectDlg ddt = floatForm.GridView as Jalvovia.Dlg.YearSelectDlg;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = ddt.Year;
                        this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    #endregion
                    break;
                case 3:
                    #region 开
                    // The picker starts at today's month rather than the stored period, because it
                    // chooses only the end of the range.
                    floatForm = new FloatForm(sender as Control,
                    new Jalvovia.Dlg.MonthSelectDlg(DateTime.Now.Year, DateTime.Now.Month));
                    if (floatForm.Execute())
                    {
                        MonthSelectDlg ddt = floatForm.GridView as MonthSelectDlg;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonthsPeriod;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = 2000;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndYear = ddt.Year;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndMonth = ddt.Month;
                        this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    #endregion
                    break;
                default:
                    #region 自定义时间
                    Jalvovia.Dlg.PeriodSelectForm PeriodForm = new Jalvovia.Dlg.PeriodSelectForm();
                    // BeginDate and EndDate are cast to DateTime before the dialog opens, so both
                    // must already hold values.
                    PeriodForm.StartDate = (DateTime)(BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate;
                    PeriodForm.EndDate = (DateTime)(BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate;
                    if (PeriodForm.ShowDialog() == DialogResult.OK)
                    {
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate = PeriodForm.StartDate;
                        (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate = PeriodForm.EndDate;
                        this.Edit_Month.Text = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    #endregion
                    break;
            }
        }

        protected virtual void ShowDetailForm()
        {

        }


        /// <summary>
        /// Forwards a cell button click to the overridable ShowDetailForm hook.
        /// </summary>
        protected void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ShowDetailForm();
        }

        public virtual bool Export()
        {
            // The suggested file name joins the period's DisplayName and PeriodName.
            string path =  Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog((BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName + (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodName, "Microsoft Excel|*.xls");
            // An empty path from the save dialog skips writing; the method returns true either
            // way.
            if (path != "")
                treeList1.ExportToXls(path);

            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the focused export button exports as a
            // click does.
            if (e.KeyValue == 13)
                Export();
        }

        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            // Any exception while building the tooltip is swallowed and the previous tooltip
            // stays. This happens, for example, when there is no business object.
            try
            {
                Edit_Month.ToolTip = (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName + "时间段:" +
                    (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate + "至" +
                    (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The three bindingSource1 handlers all raise BizDataChanged. Editing a row, changing the
        /// list and moving the current row each notify the host.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        public override void ApplyEdit()
        {
            // Commits the pending edit on the current row, for example text still held in the memo
            // box, to the bound object.
            bindingSource1.EndEdit();
        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private string _PrjId;
        private string _PrjName;
        private string _PrjCode;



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

        /// <summary>
        /// Setting the project id also pushes it to the business object when that object implements
        /// IPrj. A business object assigned later does not receive an earlier value.
        /// </summary>
        public virtual string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                if (BizObject != null && BizObject is Jalvovia.Core.Interface.IPrj)
                    (BizObject as Jalvovia.Core.Interface.IPrj).PrjId = value;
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

        private void memoEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the floating editor titled "分析说明" only when the memo's parent is not already a
            // FloatContainerForm.
            if (!((sender as Control).Parent.GetType() == typeof(FloatContainerForm)))
                FloatContainerForm.ShowForm((Control)sender, this, "分析说明");
        }


    }
}
