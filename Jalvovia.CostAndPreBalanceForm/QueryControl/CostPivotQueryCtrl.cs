/*
 * Shows the master table of CostPivotQueryListBiz as a pivot grid: projects and cost subjects down
 * the side, months across and real cost in the cells. The constructor docks the grid, sets the
 * query object and lays out the fields through InitForm. Rebind only swaps the data source, so the
 * field layout stays the same across queries.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    /// <summary>
    /// 费用透视：行为项目、成本科目，列为月份，数据为实际成本(CostPivotQueryListBiz 的列)
    /// (used by the cost pivot screen and the leaders' screens of Jalvovia.LeaderAnalysisForm)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostPivotQueryCtrl : BaseLeaderAnalysisControl
    {
        protected PivotGridControl pivotGridControl1;

        public CostPivotQueryCtrl()
        {
            this.pivotGridControl1 = new PivotGridControl();
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.pivotGridControl1);
            this.BizObject = new CostPivotQueryListBiz();
            InitForm();
        }

        public override void InitForm()
        {
            // Cleared first, so calling InitForm again rebuilds the four fields instead of adding
            // duplicates.
            pivotGridControl1.Fields.Clear();
            // AreaIndex orders fields within one area: project (0) is the outer row group, and
            // cost subject (1) is nested under it.
            AddField("PrjName", "项目", PivotArea.RowArea, 0);
            AddField("CostSubjectName", "成本科目", PivotArea.RowArea, 1);
            AddField("BizMonth", "月份", PivotArea.ColumnArea, 0);
            AddField("FactMoney", "实际成本", PivotArea.DataArea, 0);
        }

        public override void Rebind()
        {
            DataSet ds = (this.BizObject as CostPivotQueryListBiz).MasterDataset;
            // A null dataset empties the grid instead of being dereferenced. Only Tables[0] is
            // shown.
            pivotGridControl1.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void AddField(string fieldName, string caption, PivotArea area, int index)
        {
            PivotGridField field = new PivotGridField();
            field.FieldName = fieldName;
            // The prefix gives each field a Name derived from its column, e.g. "pivoFactMoney".
            field.Name = "pivo" + fieldName;
            field.Caption = caption;
            field.Area = area;
            field.AreaIndex = index;
            // Only the data field gets the numeric "{0:N}" format, which adds group separators and
            // the culture's default decimals, e.g. 1234.5 shows as 1,234.50 under en-US.
            if (area == PivotArea.DataArea)
            {
                field.CellFormat.FormatString = "{0:N}";
                field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            pivotGridControl1.Fields.Add(field);
        }
    }
}
