/*
 * Shows a contract balance report whose biz object comes in through the constructor. InitForm
 * locks and formats the value columns. Cell drawing blanks zero values and colors two rate columns
 * by threshold. A link click opens a monthly detail list for the focused project and unit, using a
 * copy of this list's period. The detail subclass reuses all of this, but turns tracing, month
 * selection and the OK button back on, and routes its link click to the base double-click trace.
 */
using System;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using System.Windows.Forms;
using Jalvovia.BizInterface;
using DevExpress.XtraGrid;
using DevExpress.Data;
using System.Drawing;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    public class YZContractBalanceQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// The biz object is set before InitForm, so callers can configure it first.
        /// </summary>
        public YZContractBalanceQueryCtrl(object bizObject)
        {
            this.BizObject = bizObject;
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
        }
        public override void InitForm(Type T)
        {
            // Editing is enabled before base.InitForm builds the columns.
            this.gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn col in gridView1.Columns)
            {
                // These eight columns cannot be moved but can be grouped. JiaFangValueRate is in
                // this list but not in the format list below.
                if (col.FieldName=="ThisMonthValue"||col.FieldName=="ThisValueRate"||col.FieldName=="ProjectValue"||col.FieldName=="JiaZhiFenBaoValue"||
                    col.FieldName=="JiaFangShouldPayValue"||col.FieldName=="SelfValue"||col.FieldName=="JiaFangFenBaoValue"||col.FieldName=="JiaFangValueRate")
                {
                    col.OptionsColumn.AllowMove = false;
                    col.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
                }
                // These twelve columns show "{0:n}": a numeric format with group separators.
                if (col.FieldName == "ThisMonthValue" || col.FieldName == "ThisValueRate" || col.FieldName == "ProjectValue" || col.FieldName == "JiaZhiFenBaoValue" ||
                    col.FieldName == "JiaFangShouldPayValue" || col.FieldName == "SelfValue" || col.FieldName == "JiaFangFenBaoValue" || col.FieldName == "BuildArea" ||
                    col.FieldName == "HasComInValue" || col.FieldName == "YZShouldPayValue" || col.FieldName == "AreaValueRate" || col.FieldName == "OwnMoneyValue")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:n}";
                }
            }
            // Tracing is off at this level and turned back on by YZContractDetailBalanceQueryCtrl.
            this.CanTraceOriginaBill = false;
        }
        void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ThisMonthValue" || e.Column.FieldName == "ProjectValue" || e.Column.FieldName == "JiaZhiFenBaoValue" ||
                     e.Column.FieldName == "JiaFangShouldPayValue" || e.Column.FieldName == "SelfValue" || e.Column.FieldName == "JiaFangFenBaoValue" || e.Column.FieldName == "BuildArea" || e.Column.FieldName == "ThisValueRate" || e.Column.FieldName == "JiaFangValueRate" || e.Column.FieldName == "AreaValueRate" || e.Column.FieldName == "HasComInValue" || e.Column.FieldName == "YZShouldPayValue" || e.Column.FieldName == "OwnMoneyValue")
            {
                // The unboxing cast requires each listed cell to hold a decimal. A zero is
                // blanked, but default drawing still applies.
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";
            }

            if (e.Column.FieldName == "NoConfirmRate")
            {
                // NoConfirmRate is blanked at zero. A value in (10, 15], for example 12 or 15,
                // gets a yellow background with black text; above 15, for example 15.01, it gets
                // red with white text. Values up to 10 use default drawing.
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";

                Object noConfirmRate = e.CellValue;
                if ((decimal)noConfirmRate > 10 && (decimal)noConfirmRate <= 15)
                {
                    Brush br = Brushes.Black;
                    System.Drawing.Rectangle rect = e.Bounds;
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.DrawBackground(e.Graphics, e.Cache, rect);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, br);
                    // Handled stops the grid from drawing the cell again over the custom painting.
                    e.Handled = true;
                }
                if ((decimal)noConfirmRate > 15)
                {
                    Brush br = Brushes.White;
                    System.Drawing.Rectangle rect = e.Bounds;
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.DrawBackground(e.Graphics, e.Cache, rect);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, br);
                    e.Handled = true;
                }
            }

            if (e.Column.FieldName == "NoPayRate")
            {
                // NoPayRate uses lower thresholds: (5, 10] is yellow and above 10 is red, with the
                // same drawing as NoConfirmRate.
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";

                Object noPayRate = e.CellValue;
                if ((decimal)noPayRate > 5 && (decimal)noPayRate <= 10)
                {
                    Brush br = Brushes.Black;
                    System.Drawing.Rectangle rect = e.Bounds;
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.DrawBackground(e.Graphics, e.Cache, rect);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, br);
                    e.Handled = true;
                }
                if ((decimal)noPayRate > 10)
                {
                    Brush br = Brushes.White;
                    System.Drawing.Rectangle rect = e.Bounds;
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.DrawBackground(e.Graphics, e.Cache, rect);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, br);
                    e.Handled = true;
                    
                }
            }
        }
        /// <summary>
        /// Opens the monthly detail list for the focused row's PrjId and the unit name read from
        /// the JiaFnagName column.
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string prjId = "";
            string jiafangId = "";
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            jiafangId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "JiaFnagName");
            YZContractBalanceDetailQueryList biz = BaseInstanceBiz<YZContractBalanceDetailQueryList>.New();
            YZContractDetailBalanceQueryCtrl ctl = new YZContractDetailBalanceQueryCtrl(biz);
            ctl.InitForm(typeof(CostAndPreBalanceBiz.Query.YZContractBalanceQueryDetailItem));
            (ctl.BizObject as IPrj).PrjId = prjId;
            (ctl.BizObject as YZContractBalanceDetailQueryList).UnitName = jiafangId;
            (ctl.BizObject as YZContractBalanceDetailQueryList).Period = (this.BizObject as YZContractBalanceQueryListBiz1).Period.Clone();
            // The period selector is bound to the detail's biz object so month changes act on it.
            ctl.periodSelectCtrl1.BizObject = ctl.BizObject;
            (ctl.BizObject as IExecute).Execute();
            ctl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctl, sender as System.Windows.Forms.Control, "月度产值明细台帐");
        }
    }
    /// <summary>
    /// 月度产值明细台账
    /// </summary>
    public partial class YZContractDetailBalanceQueryCtrl : YZContractBalanceQueryCtrl
    {
        public YZContractDetailBalanceQueryCtrl(object bizObject) : base(bizObject) { }
        /// <summary>
        /// In the detail list, a link click follows the base double-click path, tracing to the
        /// original bill, which is enabled in InitForm.
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            this.DbGrid_DoubleClick(sender, e);
        }
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            base.CanTraceOriginaBill = true;
            base.CanSelectMonth = true;
            base.CanShowOkButton = true;
        }


    }

}
