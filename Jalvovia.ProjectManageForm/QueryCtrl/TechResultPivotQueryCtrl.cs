// TechResultPivotQueryCtrl, the control of TechResultPivotQueryForm.
// Shows TechResultPivotQueryListBiz's rows (project, class, subclass, planned and registered counts) as a pivot table.
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using Jalvovia.BaseBizForm;

namespace Jalvovia.ProjectManageForm.QueryCtrl
{
    /// <summary>
    /// 科技成果计划与登记对比
    /// </summary>
    [ToolboxItem(false)]
    public class TechResultPivotQueryCtrl : CustomPivotGridReportCtrl
    {
        public TechResultPivotQueryCtrl()
        {
            // The base report's month selection is turned off, so the pivot covers all registered
            // results rather than one month.
            CanSelectMonth = false;
        }

        public override void InitForm()
        {
            // The fields are cleared first so that calling InitForm again rebuilds the layout
            // instead of adding duplicate fields.
            pivotGridControl1.Fields.Clear();
            AddField("PrjName", "项目", PivotArea.RowArea, 0);
            AddField("Class", "成果类别", PivotArea.RowArea, 1);
            // The row fields nest in index order: project, then class inside it, then subclass
            // inside that.
            AddField("SubClass", "成果子类", PivotArea.RowArea, 2);
            AddField("PlanAmount", "计划数", PivotArea.DataArea, 0);
            // Data fields default to a sum, so for each project, class and subclass cell the
            // planned and registered counts are totals that can be compared side by side.
            AddField("RegisterAmount", "登记数", PivotArea.DataArea, 1);
        }

        private void AddField(string fieldName, string caption, PivotArea area, int index)
        {
            PivotGridField field = new PivotGridField();
            // The name gets a fixed prefix, for example "pivoPlanAmount"; FieldName must match a
            // property of TechResultPivotQueryListBiz's rows or the field stays empty.
            field.Name = "pivo" + fieldName;
            field.FieldName = fieldName;
            field.Caption = caption;
            field.Area = area;
            field.AreaIndex = index;
            pivotGridControl1.Fields.Add(field);
        }
    }
}
