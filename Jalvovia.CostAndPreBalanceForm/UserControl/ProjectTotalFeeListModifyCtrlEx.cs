/*
 * Shows a business object's rows in a DevExpress grid whose columns are built by reflection from a
 * row type's PropertyBindAttribute and SummaryAttribute. The grid is bound through bindingSource1.
 * ApplyEdit commits pending edits back to the object. Negative ProfitRate cells are painted red,
 * and footer cells can show same-named double properties of the bound object instead of the grid's
 * summary. Changes of the current item are passed on to a parent form that implements
 * IBizObjectChangeEvent, and Export writes the view to an xls file. A subclass builds its columns
 * from TotalFeeFinishedItem, and a third class puts a different list control on an inherited tab
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.CostAndPreBalanceBiz;
using Csla.Core;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Editable list control. Its columns depend on the Type passed to InitForm(Type), so derived
    /// controls change the row type by overriding InitForm().
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectTotalFeeListModifyCtrlEx : BaseModifyCtrl, IExport
    {
        /// <summary>
        /// Owns bindingSource1, which is created with this container, so disposing the container in
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraGrid.GridControl DbGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSource1;
        protected RepositoryItemProgressBar repositoryItemProgressBar1;
        protected RepositoryItemButtonEdit repositoryItemButtonEdit1;
        protected RepositoryItemMemoEdit repositoryItemMemoEdit1;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // DbGrid
            // 
            this.DbGrid.DataSource = this.bindingSource1;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(0, 0);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemProgressBar1});
            this.DbGrid.Size = new System.Drawing.Size(695, 434);
            this.DbGrid.TabIndex = 3;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // ProjectTotalFeeListModifyCtrlEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.DbGrid);
            this.Name = "ProjectTotalFeeListModifyCtrlEx";
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }

 

        public ProjectTotalFeeListModifyCtrlEx()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            // Only this constructor subscribes the footer handler. A control built through the
            // object-taking overload draws the grid's own footer summaries.
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;


            // InitForm is virtual, so when a subclass is being built this runs the subclass
            // override and uses its row type.
            InitForm();
        }

        public ProjectTotalFeeListModifyCtrlEx(object obj)
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            // Set before InitForm so the setter subscribes ChildChanged as soon as the object is
            // known.
            BizObject = obj;
            InitForm();
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                base.BizObject = value;
                // A non-null object must implement INotifyChildChanged, or the cast yields null
                // and the subscription throws.
                if (BizObject != null)
                    (base.BizObject as INotifyChildChanged).ChildChanged += ChildChanged;
            }
        }

        /// <summary>
        /// Changes inside child items don't replace the bound list, so the grid is refreshed here
        /// to redraw their new values.
        /// </summary>
        protected void ChildChanged(object sender, ChildChangedEventArgs e)
        {
            gridView1.RefreshData();
        }

        public override void InitForm()
        {
            InitForm(typeof(BudgetFeeItem));
        }

        public virtual void InitForm(System.Type T)
        {
            // InitForm is virtual and can run twice for one instance: the derived parameterless
            // constructor calls it after the base constructor already has. Clearing first keeps
            // columns from being duplicated.
            gridView1.Columns.Clear();

            //预置属性结构
            PropertyInfo[] PF = T.GetProperties();
            // Each property can yield at most one column per PropertyBindAttribute it carries, and
            // is skipped if it carries none.
            foreach (PropertyInfo P in PF)
            {
                System.Attribute[] AS = System.Attribute.GetCustomAttributes(P);
                foreach (System.Attribute A in AS)
                {
                    // Only properties carrying PropertyBindAttribute become columns; its caption,
                    // width, visibility and index are taken as they are.
                    if (A is PropertyBindAttribute)
                    {
                        GridColumn C = new GridColumn();
                        C.Name = P.Name;
                        C.FieldName = P.Name;
                        C.Caption = (A as PropertyBindAttribute).ColumnName;
                        C.Width = (A as PropertyBindAttribute).Width;
                        C.Visible = (A as PropertyBindAttribute).Visible;
                        C.VisibleIndex = (A as PropertyBindAttribute).Index;
                        // The Rate column is drawn as a progress bar with its value shown as a
                        // title.
                        if (C.FieldName == "Rate")
                            C.ColumnEdit = repositoryItemProgressBar1;
                        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { C });

                        //栏目汇总设置
                        if (System.Attribute.GetCustomAttributes(P, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute SA = (SummaryAttribute)System.Attribute.GetCustomAttribute(P, typeof(SummaryAttribute));
                            // The attribute's SummaryType is cast straight to SummaryItemType, so
                            // its numeric values must match the DevExpress enum.
                            GridGroupSummaryItem Item = new GridGroupSummaryItem((DevExpress.Data.SummaryItemType)SA.SummaryType, P.Name, C, SA.FormatString);
                            gridView1.GroupSummary.Add(Item);

                            //强制尾部显示使用总部
                            gridView1.OptionsView.ShowGroupedColumns = true;
                            // Turning the footer on for one summarized column shows it for the
                            // whole view.
                            gridView1.OptionsView.ShowFooter = true;

                            // The footer summary repeats the group summary's type and format;
                            // gridView1_CustomDrawFooterCell may still replace the drawn text.
                            C.SummaryItem.DisplayFormat = SA.FormatString;
                            C.SummaryItem.FieldName = C.FieldName;
                            C.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)SA.SummaryType;

                        }

                    }
                }
            }

        }

        /// <summary>
        /// With no business object, the data source is set to an empty string instead of null.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;
        }

        public override void ApplyEdit()
        {
            // Order matters: the open editor's value goes into the row, the row is posted, then
            // the binding source commits it to the object.
            gridView1.CloseEditor();

            gridView1.UpdateCurrentRow();

            bindingSource1.EndEdit();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                double profitRate;

                if (e.Column.FieldName == "ProfitRate")
                {
                    // The unboxing cast only succeeds when the cell holds a double; null or any
                    // other type throws, the catch swallows it, and the cell is drawn normally.
                    profitRate = (double)e.CellValue;
                }
                else
                    return;
                // Only negative values are repainted, so a value of -0.05 is drawn in red while 0
                // or 0.12 keeps the default look. Setting Handled stops the grid from drawing the
                // cell a second time.
                if (profitRate < 0)
                {
                    Brush b = Brushes.Red;
                    Rectangle r = e.Bounds;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, r, b);
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If the parent form does not implement IBizObjectChangeEvent, the notification is
        /// dropped.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(Object sender, EventArgs e)
        {
            if (this.ParentForm is IBizObjectChangeEvent)
            {
                (this.ParentForm as IBizObjectChangeEvent).BizObjectPropertyChanged(sender, e);
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (BizObject != null)
            {
                // Footer text comes from the bound object's property named like the column, not
                // from the grid's own summary. If that property is missing or isn't a double,
                // Handled stays false and the default summary is drawn.
                PropertyInfo PF = BizObject.GetType().GetProperty(e.Column.Name);
                // The column Name equals the property name, because InitForm sets both from
                // P.Name. For example, a double property TotalFee of 1234.5 on the bound object is
                // drawn as "1234.5" by plain ToString, ignoring the summary FormatString.
                if (PF != null)
                {
                    try
                    {
                        double footerValue = (double)PF.GetValue(BizObject, null);
                        Rectangle r = e.Bounds;
                        e.Appearance.DrawString(e.Cache, footerValue.ToString(), r);
                        e.Handled = true;
                    }
                    catch (Exception) { }
                }
            }
        }

        public virtual bool Export()
        {
            // An empty file name from the dialog skips the export.
            string FileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (FileName != "")
                PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(FileName));
            // Returns true whether or not a file was written.
            return true;
        }
    }

    /// <summary>
    /// Same grid behaviour as the base control, with columns taken from TotalFeeFinishedItem.
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectTotalFeeFinishedListModifyCtrl : ProjectTotalFeeListModifyCtrlEx
    {
        /// <summary>
        /// The base constructor has already run the override once, so this call builds the same
        /// columns again.
        /// </summary>
        public ProjectTotalFeeFinishedListModifyCtrl()
        {
            InitForm();
        }
        public ProjectTotalFeeFinishedListModifyCtrl(object obj)
        {
            // The base parameterless constructor runs first and already builds the finished-item
            // columns through the overridden InitForm.
            BizObject = obj;
        }

        public override void InitForm()
        {
 	        base.InitForm(typeof(TotalFeeFinishedItem));
        }
    }

    /// <summary>
    /// Inherits the final-balance main control and changes only the list shown on xtraTabPage2.
    /// </summary>
    [ToolboxItem(false)]
    public class FenbaoContractFinalBalanceMainCtrl_SELRANEX : FenbaoContractFinalBalanceMainCtrlEx
    {
        public FenbaoContractFinalBalanceMainCtrl_SELRANEX()
        {
            // The inherited list control is disposed and replaced, and the new one must be added
            // to the tab page to be shown.
            fenbaoItemListModifyCtrl1.Dispose();
            // The field now refers to a control of the SELRANEX detail type, so later uses of
            // fenbaoItemListModifyCtrl1 in the inherited code reach this instance.
            fenbaoItemListModifyCtrl1 = new FenbaoBudgetDetailListFinalFinishedModifyCtrl_SELRANEX();
            fenbaoItemListModifyCtrl1.Dock = DockStyle.Fill;
            xtraTabPage2.Controls.Add(fenbaoItemListModifyCtrl1);
        }
    }
}
