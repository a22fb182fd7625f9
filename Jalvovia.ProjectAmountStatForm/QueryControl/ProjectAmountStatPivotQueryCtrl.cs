// ProjectAmountStatPivotQueryCtrl, the control of ProjectAmountStatPivotQueryForm. Shows the query's rows
// (planned and completed amounts and output value by period) as a pivot table.
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using Jalvovia.BaseBizForm;

namespace Jalvovia.ProjectAmountStatForm.QueryControl
{
    /// <summary>
    /// 项目工程量统计
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectAmountStatPivotQueryCtrl : CustomPivotGridReportCtrl
    {
        public ProjectAmountStatPivotQueryCtrl()
        {
            // Turns off the inherited CanSelectMonth flag at construction, before InitForm builds
            // the fields.
            CanSelectMonth = false;
        }

        public override void InitForm()
        {
            // Clearing first lets InitForm run again without doubling fields: each call leaves
            // exactly the six added below.
            pivotGridControl1.Fields.Clear();
            // Rows nest by Name then Units and columns by PeriodName then StatKind, so each cell
            // holds Amount and Money for one project, period and kind.
            AddField("Name", "项目名称", PivotArea.RowArea, 0);
            AddField("Units", "单位", PivotArea.RowArea, 1);
            AddField("PeriodName", "期间", PivotArea.ColumnArea, 0);
            AddField("StatKind", "类别", PivotArea.ColumnArea, 1);
            AddField("Amount", "工程量", PivotArea.DataArea, 0);
            AddField("Money", "产值", PivotArea.DataArea, 1);
        }

        /// <summary>
        /// Each field is named "pivo" plus its column, e.g. "pivoAmount"; the index orders fields
        /// inside one area, with 0 first.
        /// </summary>
        private void AddField(string fieldName, string caption, PivotArea area, int index)
        {
            PivotGridField field = new PivotGridField();
            field.Name = "pivo" + fieldName;
            field.FieldName = fieldName;
            field.Caption = caption;
            field.Area = area;
            field.AreaIndex = index;
            pivotGridControl1.Fields.Add(field);
        }
    }
}
