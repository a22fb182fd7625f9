/*
 * The control lets a user pick a statistics period, run the business object's query and view the
 * result as a tree grid that can be exported to Excel. The period buttons write the chosen period
 * onto the business object's stat period. The OK button calls Execute, and Rebind then reads
 * ResultList into bindingSource1, which feeds treeList1. Columns are not set in the designer;
 * InitForm(Type) builds them from attributes on the row type. Binding-source events and the OK
 * path both raise OnBizDataChanged. The business object must implement IStatPeriod and IExecute,
 * which the OK path and the period handlers cast to, along with IInstanceState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.Dlg;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.BaseForm;
using Csla;
using System.Reflection;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// Tree report screen: a period picker, a run button, an export button and a tree bound to the
    /// business object's ResultList. Rows are linked by the Wbs key and the Pwbs parent fields.
    /// </summary>
    public class CustomTreeReportListCtrl : BaseModifyCtrl, Jalvovia.Core.Interface.IExport, Jalvovia.Core.Interface.IPrj
    {

        /// <summary>
        /// panel_Main fills the area under the condition bar, but treeList1 is added to the control
        /// itself rather than placed inside this panel.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel_Main;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Only code writes this editor's text, always from the business object's stat period
        /// DisplayName. Its buttons open the period dialogs.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Month;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// The filter box and labelControl1 start hidden, and CanSelectMonth moves both of them
        /// sideways.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        public PanelControl panel_Condition;
        /// <summary>
        /// btOk runs the query. simpleButton1 exports the tree.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton btOk;
        protected DevExpress.XtraEditors.SimpleButton simpleButton1;
        protected DevExpress.XtraTreeList.TreeList treeList1;

       
        
        /// <summary>
        /// components owns bindingSource1, because the binding source is created with that
        /// container, so disposing it releases the binding source too.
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
        /// The designer layout sets the key field but creates no tree columns and no parent field.
        /// InitForm(Type) must run before the tree can show data as a hierarchy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTreeReportListCtrl));
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.simpleButton1.Location = new System.Drawing.Point(802, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(333, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            this.labelControl1.Visible = false;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new System.Drawing.Point(721, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "日期";
            // 
            // Edit_Month
            // 
            this.Edit_Month.Location = new System.Drawing.Point(58, 8);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "月", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择月份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "季", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择季度"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "年", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择年份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "开", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "开工至本期"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_Month.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择时间区间")});
            this.Edit_Month.Size = new System.Drawing.Size(246, 22);
            this.Edit_Month.TabIndex = 24;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.Edit_Month.MouseEnter += new System.EventHandler(this.Edit_Month_MouseEnter);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(387, 9);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(135, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入后回车键可模糊查询";
            this.Edit_Filter.Visible = false;
            this.Edit_Filter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Edit_Filter_EditValueChanging);
            // 
            // panel_Main
            // 
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(908, 459);
            this.panel_Main.TabIndex = 3;
            // 
            // treeList1
            // 
            this.treeList1.ColumnPanelRowHeight = 40;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new Point(0, 38);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.RowHeight = 60;
            this.treeList1.Size = new System.Drawing.Size(908, 459);
            this.treeList1.TabIndex = 0;

            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // CustomTreeReportListCtrl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "CustomTreeReportListCtrl";
            this.Size = new System.Drawing.Size(908, 497);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// components stays null until InitializeComponent creates it. Both constructors call
        /// InitializeComponent first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The default of true matches the designer layout, where the period picker is visible and
        /// the filter sits at its right-hand position.
        /// </summary>
        private bool _CanSelectMonth = true;

        /// <summary>
        /// BizObject is left unset here, so the caller must assign it before using the period
        /// buttons, OK or export. Those handlers read BizObject without checking for null.
        /// </summary>
        public CustomTreeReportListCtrl()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// bizObject must implement IStatPeriod. Otherwise the as-cast yields null and reading the
        /// period throws. The grid is not filled here; Rebind or the OK button does that.
        /// </summary>
        public CustomTreeReportListCtrl(object bizObject)
        {
            InitializeComponent();

            this.BizObject = bizObject;
            this.Edit_Month.Text = (bizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
        }

        /// <summary>
        /// Hiding the period picker moves the filter label and box left into the freed space. The
        /// pixel positions must match the designer layout.
        /// </summary>
        public bool CanSelectMonth
        {
            get { return _CanSelectMonth; }
            set
            {
                this._CanSelectMonth = value;
                this.labelControl4.Visible = value;
                this.Edit_Month.Visible = value;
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

        /// <summary>
        /// Every keystroke in the filter box is passed to SetFilter, which does nothing unless a
        /// subclass overrides it.
        /// </summary>
        private void Edit_Filter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // EditValueChanging fires before the editor commits the value, so SetFilter receives
            // the pending text. Convert.ToString turns a null value into an empty string.
            this.SetFilter(Convert.ToString(e.NewValue));
        }

        public virtual void SetFilter(string filter)
        {
        }

        /// <summary>
        /// The parameterless overload does nothing. Column setup happens only in InitForm(Type).
        /// </summary>
        public override void InitForm()
        {
        }

        /// <summary>
        /// Builds the tree columns from the public properties of T. Only properties with
        /// PropertyBindAttribute become columns, and each such attribute adds one column. Any
        /// earlier columns are removed first, so calling this again replaces the layout.
        /// </summary>
        public virtual void InitForm(Type T)
        {
            this.treeList1.Columns.Clear();
            // Key and parent field names are reset here because the designer value is lost when
            // the columns are rebuilt. Result rows must expose Wbs and Pwbs.
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.ParentFieldName = "Pwbs";
            //添加列

            PropertyInfo[] pis = T.GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                Attribute[] attrs = System.Attribute.GetCustomAttributes(pi);
                foreach (Attribute a in attrs)
                {
                    // If one property carries several PropertyBindAttribute instances, each
                    // resulting column gets the same Name and FieldName.
                    if (a is PropertyBindAttribute)
                    {
                        DevExpress.XtraTreeList.Columns.TreeListColumn newCol = new TreeListColumn();
                        newCol.Name = pi.Name;
                        newCol.Caption = (a as PropertyBindAttribute).ColumnName;
                        newCol.FieldName = pi.Name;
                        newCol.Width = (a as PropertyBindAttribute).Width;
                        newCol.Visible = (a as PropertyBindAttribute).Visible;
                        // VisibleIndex comes straight from the attribute. For example, an Index of
                        // 0 puts the column first among the visible columns.
                        newCol.VisibleIndex = (a as PropertyBindAttribute).Index;
                        newCol.AppearanceHeader.Options.UseTextOptions = true;
                        newCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        // Free-text fields are top-aligned and wrapped to use the tall 60-pixel
                        // rows.
                        if (newCol.FieldName == "Memo" || newCol.FieldName == "Description")
                        {
                            newCol.AppearanceCell.Options.UseTextOptions = true;
                            newCol.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            newCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            newCol.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        }

                        // A footer total is added only when exactly one SummaryAttribute is
                        // present. Turning on ShowSummaryFooter for one column shows the footer
                        // row for the whole tree.
                        if (System.Attribute.GetCustomAttributes(pi, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute ad = (SummaryAttribute)System.Attribute.GetCustomAttribute(pi, typeof(SummaryAttribute));
                            // The enum value is shifted by one, so SummaryAttribute's numbering
                            // must stay one lower than XtraTreeList's SummaryItemType. Reordering
                            // either enum silently changes which footer total is shown.
                            newCol.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)(ad.SummaryType + 1);
                            newCol.SummaryFooterStrFormat = ad.FormatString;
                            // Clearing the columns does not reset this option. Once any build
                            // turns the footer on, it stays on through later rebuilds, even if the
                            // new type has no summaries.
                            this.treeList1.OptionsView.ShowSummaryFooter = true;
                        }

                        // The column is appended; the VisibleIndex set above, not the append
                        // order, decides its position.
                        this.treeList1.Columns.AddRange(new TreeListColumn[] { newCol });
                    }
                }
            }
        }

        /// <summary>
        /// When Execute returns false, nothing else happens and the tree keeps the rows from the
        /// previous run.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // After a successful run the object is marked as not saved, so the screen is treated
            // as holding fresh data. The tree is then rebound, listeners are notified, and the
            // tree is fully expanded.
            if ((this.BizObject as Jalvovia.Core.Interface.IExecute).Execute())
            {
                ((this.BizObject as Jalvovia.Core.Interface.IInstanceState)).MarkSaved(false);
                // Rebinding must come before ExpandAll so that the new nodes are the ones
                // expanded. Replacing the binding source's DataSource also raises ListChanged, so
                // listeners may hear about the change more than once.
                this.Rebind();
                OnBizDataChanged(sender, e);
                this.treeList1.ExpandAll();
            }
        }

        /// <summary>
        /// With no business object the grid and period text are cleared. Otherwise the rows come
        /// from a property named ResultList, read by reflection, so every business object used here
        /// must have that property.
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
                this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                // GetProperty without binding flags finds only a public ResultList. The period
                // text is refreshed before the rows so that it describes the period just queried.
                bindingSource1.DataSource = this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null);
            }
        }

        /// <summary>
        /// Each button index matches the editor buttons in their designer order: month, quarter,
        /// year, since start, then custom range. Inserting a button shifts the cases. Each case
        /// writes the period onto the business object only when the dialog is confirmed, and the
        /// query itself runs only on OK.
        /// </summary>
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // The month dialog opens on the begin year and month already stored, and
                    // FloatForm shows it next to the editor that raised the click.
                    FloatForm f = new FloatForm(sender as Control, new MonthSelectDlg((this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear, (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth));

                    if (f.Execute())
                    {
                        // GridView hands back the dialog passed to the FloatForm constructor, so
                        // this cast must name the same dialog type.
                        MonthSelectDlg o = (MonthSelectDlg)f.GridView;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = o.Year;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth = o.Month;
                        // Only the text changes here. The tree still shows the old period's rows
                        // until OK runs the query again.
                        this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 1:
                    // Only BeginYear and Season are written for a quarter. Other fields of the
                    // stat period keep whatever they held before.
                    FloatForm f1 = new FloatForm(sender as Control, new SeasonSelectDlg((this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear, (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().Season));

                    if (f1.Execute())
                    {
                        SeasonSelectDlg seasonDlg = (SeasonSelectDlg)f1.GridView;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = seasonDlg.Year;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().Season = seasonDlg.Season;
                        this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 2:
                    // The year dialog sets only PeriodStyle and BeginYear.
                    FloatForm f2 = new FloatForm(sender as Control, new YearSelectDlg((this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear));

                    if (f2.Execute())
                    {
                        YearSelectDlg yearDlg = (YearSelectDlg)f2.GridView;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = yearDlg.Year;
                        this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                // "Since start" fixes the beginning at January 2000. Only the end month comes from
                // the dialog, which opens on the current month.
                case 3:
                    FloatForm f3 = new FloatForm(sender as Control, new MonthSelectDlg(System.DateTime.Now.Year, System.DateTime.Now.Month));

                    if (f3.Execute())
                    {
                        MonthSelectDlg endMonthDlg = (MonthSelectDlg)f3.GridView;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonthsPeriod;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginYear = 2000;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndYear = endMonthDlg.Year;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndMonth = endMonthDlg.Month;
                        this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                // Any index above 3 opens the date-range dialog. The casts assume BeginDate and
                // EndDate convert to DateTime.
                default:
                    // Unlike the other cases, this dialog is a modal form shown with ShowDialog
                    // rather than a FloatForm popup.
                    Jalvovia.Dlg.PeriodSelectForm periodForm = new PeriodSelectForm();
                    periodForm.StartDate = (DateTime)(this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate;
                    periodForm.EndDate = (DateTime)(this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate;

                    if (periodForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate = (SmartDate)periodForm.StartDate;
                        (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate = (SmartDate)periodForm.EndDate;
                        this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
            }
        }

        /// <summary>
        /// A hook for subclasses, and the base version does nothing.
        /// repositoryItemButtonEdit1_ButtonClick routes to it, and that handler is protected so
        /// subclasses can attach it to their own repository buttons.
        /// </summary>
        protected virtual void ShowDetailForm()
        {

        }

        

        protected void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ShowDetailForm();
        }

        /// <summary>
        /// The suggested file name is the period display name followed by the period name.
        /// Cancelling the dialog returns an empty name and skips the export, but the method still
        /// reports true.
        /// </summary>
        public virtual bool Export()
        {
            // The two names are joined with no separator. The save dialog's filter offers only the
            // .xls type, matching ExportToXls.
            String filename = PubUtil.ShowSaveFileDialog((BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName + (BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodName, "Microsoft Excel|*.xls");
            if (filename != "")
                this.treeList1.ExportToXls(filename);
            // The result is true whether or not a file was written, so callers cannot use it to
            // tell whether an export happened.
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter while the export button has focus also exports.
            if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
                this.Export();
        }

        /// <summary>
        /// The tooltip is rebuilt on every hover. Failures, for example when no business object is
        /// set, are swallowed so hovering never raises an error.
        /// </summary>
        private void Edit_Month_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // BeginDate and EndDate are turned into text by string concatenation, placed
                // between fixed separator strings after the display name.
                this.Edit_Month.ToolTip = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().BeginDate + "至" + (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Any binding-source change is reported as a data change so the host form can update its
        /// state.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            // The three binding-source handlers all forward to OnBizDataChanged, so a single
            // change can raise that notification several times.
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// EndEdit commits any pending edit on the current row to the underlying item.
        /// </summary>
        public override void ApplyEdit()
        {
            bindingSource1.EndEdit();
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }


        #region IPrj接口实现
        private string _PrjId;
        private string _PrjName;
        private string _PrjCode;

        /// <summary>
        /// PrjCode and PrjName are only stored on this control. Unlike PrjId, they are never copied
        /// into the business object.
        /// </summary>
        public virtual string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }

        /// <summary>
        /// The project id is copied into the business object when that object supports IPrj.
        /// Setting the id before BizObject is assigned does not reach the object.
        /// </summary>
        public virtual string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value;
            // Assigning a new BizObject later does not copy in an id stored earlier, so set PrjId
            // again after assigning BizObject.
            if (BizObject != null && BizObject is Core.Interface.IPrj)
                (BizObject as Core.Interface.IPrj).PrjId = value;
            }
        }

        public virtual string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }
        #endregion
    }
}
