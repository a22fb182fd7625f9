/*
 * Shows a read-only grid that totals a project's contracts by category. Footer sums cover the
 * count and money columns, and a paid amount that exceeds the contract amount is highlighted.
 * Execute loads the data and then calls InitColumn, which needs the grid's columns to exist
 * already. Double-clicking a row opens the query list for that row's contract category.
 * LeadTotalContractListCtl uses the same loading but hides the footer and all but four of the
 * summed columns.
 */
using System;
using System.ComponentModel;
using Jalvovia.BaseForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.Platform;
using Jalvovia.Contract.Form;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 施工合同经营分析表
    /// </summary>
    [ToolboxItem(false)]
    public partial class TotalContractListCtl : GridControl
    {
        private System.ComponentModel.IContainer components = null;

        public TotalContractListCtl()
        {
            InitializeComponent();
            // Editing is turned off so the grid stays read-only. The footer is turned on so it can
            // show the sums that InitColumn sets up.
            gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// 获数据及初始化
        /// </summary>
        public override bool Execute()
        {
            // Loads totals for the current PrjId and binds the first result table. Only then are
            // the columns set up: ForceInitialize makes the grid build its columns from the new
            // data source, so the name lookups in InitColumn can find them.
            ContractTotalListBiz TotalListBiz = new ContractTotalListBiz();
            TotalListBiz.PrjId = this.PrjId;
            TotalListBiz.Execute();
            BizObject = TotalListBiz.MasterDataset.Tables[0];
            grid_Control.ForceInitialize();
            InitColumn();
            return true;
        }
        /// <summary>
        /// 设置列属性
        /// </summary>
        public virtual void InitColumn()
        {

            // Pins the category column to the left so it stays in view when scrolling
            // horizontally.
            if (gridView.Columns["合同类别"] != null)
                gridView.Columns["合同类别"].Fixed = FixedStyle.Left;

            //自定义总计
            foreach (string key in new string[] { "主合同数","协议", "合同变更", "合同变更", "合同索赔", "合同评审", "合同交底", "合同额(万)", "结算金额(万)", "已付(万)" })
            {
                // Names in the list that are absent from the loaded table are skipped rather than
                // failing.
                GridColumn col = gridView.Columns[key];
                if (col == null)
                    continue;
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                // Only the three money columns get currency format "c", in both the footer and the
                // cells, using the current culture's currency symbol. The count columns keep plain
                // numeric sums.
                if (key == "合同额(万)" || key == "结算金额(万)" || key == "已付(万)")
                {
                    col.SummaryItem.DisplayFormat = "{0:c}";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "c";
                }
            }
            
        }
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            //当已付金额大于合同额时，标亮
            GridView view = sender as GridView;
            // Both values are read for every cell, but only the 已付(万) cell gets styled. A value
            // that is null or not a boxed decimal, such as DBNull, leaves the cell unstyled.
            object vpay = view.GetRowCellValue(e.RowHandle, "已付(万)");
            if (vpay != null && vpay is decimal)
            { 
                object vPrice= view.GetRowCellValue(e.RowHandle, "合同额(万)");
                if (vPrice != null && vPrice is decimal)
                {
                    decimal UnitPayPlan = (decimal)vpay;
                    decimal UnitPrice = (decimal)vPrice;
                    // Example: paid 120 against a contract amount of 100 gives the 已付(万) cell the
                    // error appearance. Paid 100 against 100 does not, because the comparison is
                    // strict.
                    if (UnitPayPlan > UnitPrice && e.Column.FieldName == "已付(万)")
                    {
                        AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppError);
                    }
                }
            }
        }

        /// <summary>
        /// 双击打开明细页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, meaning no row is focused.
            if (gridView.FocusedRowHandle == int.MinValue)
                return;
            // The category text selects the query form and business type pair that
            // ShowContractList opens. A null cell, or a category matching none of the six, does
            // nothing.
            string strType = gridView.GetRowCellValue(gridView.FocusedRowHandle, "合同类别") as string;
            if (strType == "业主合同")
            {
                ShowContractList<YZConQueryListForm, YZConQueryListBiz>();
            }
            else if (strType == "承包合同")
            {
                ShowContractList<CBConQueryListForm, CBConQueryListBiz>();
            }
            else if (strType == "分包合同")
            {
                ShowContractList<FBConQueryListForm, FBConQueryListBiz>();
            }
            else if (strType == "采购合同")
            {
                ShowContractList<CGConQueryListForm, CGConQueryListBiz>();
            }
            else if (strType == "租赁合同")
            {
                ShowContractList<ZLConQueryListForm, ZLConQueryListBiz>();
            }
            else if (strType == "其它合同")
            {
                ShowContractList<QTConQueryListForm, QTConQueryListBiz>();
            }
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this attaches the RowCellStyle highlight handler. BeginInit/EndInit on
        /// the binding source batch its initialisation.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TotalContractListCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TotalContractListCtl";
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.Size = new System.Drawing.Size(524, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

    [ToolboxItem(false)]
    public class LeadTotalContractListCtl : TotalContractListCtl
    {
        public LeadTotalContractListCtl()
        {
            // The lead view has no totals row, so the footer set up by the base constructor is
            // switched off.
            gridView.OptionsView.ShowFooter = false;
        }
        public override void InitColumn()
        {
            // Runs the base column setup first, then hides every listed column except the contract
            // count and the three money columns. For example, 协议 and 合同索赔 become hidden. Columns
            // not in the list keep their visibility.
            base.InitColumn();
            //自定义总计
            foreach (string key in new string[] { "主合同数", "协议", "合同变更", "合同变更", "合同索赔", "合同评审", "合同交底", "合同额(万)", "结算金额(万)", "已付(万)" })
            {
                GridColumn col = gridView.Columns[key];
                if (col == null)
                    continue;
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                if (key != "合同额(万)" && key != "结算金额(万)" && key != "已付(万)" && key != "主合同数")
                    col.Visible = false;
            }
        }
    }
}
