/*
 * Lays out a fixed pivot over Project_ZBGCXX_PivotQueryListBiz's columns: three nested row fields
 * and two numeric data fields. InitForm clears the fields first, so running it again rebuilds them
 * rather than duplicating them.
 */
using DevExpress.XtraPivotGrid;
using Jalvovia.BaseBizForm;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    /// <summary>
    /// 中标工程信息透视：行为项目状态、承包方式、项目名称，数据为建筑面积、工程造价
    /// (Project_ZBGCXX_PivotQueryListBiz 的列)
    /// </summary>
    public class Project_ZBGCXX_PivotQueryCtrl : CustomPivotGridReportCtrl
    {
        public Project_ZBGCXX_PivotQueryCtrl()
        {
            this.CanSelectMonth = false;
        }

        public override void InitForm()
        {
            pivotGridControl1.Fields.Clear();
            // Row nesting follows the area index: project state, then contract style, then project
            // name.
            AddField("PrjState", "项目状态", PivotArea.RowArea, 0);
            AddField("CBStyle", "承包方式", PivotArea.RowArea, 1);
            AddField("PrjName", "项目名称", PivotArea.RowArea, 2);
            AddField("BuildArea", "建筑面积", PivotArea.DataArea, 0);
            AddField("BuildAmount", "工程造价", PivotArea.DataArea, 1);
        }

        private void AddField(string fieldName, string caption, PivotArea area, int index)
        {
            PivotGridField field = new PivotGridField();
            field.FieldName = fieldName;
            // Control names take a pivo prefix, for example pivoBuildArea.
            field.Name = "pivo" + fieldName;
            field.Caption = caption;
            field.Area = area;
            field.AreaIndex = index;
            if (area == PivotArea.DataArea)
            {
                // Data cells use the N format, so 1234.5 shows as 1,234.50 under an en-US culture.
                field.CellFormat.FormatString = "{0:N}";
                field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            pivotGridControl1.Fields.Add(field);
        }
    }
}
