// Stands in for DevExpress.XtraPivotGrid.PivotGridField (DevExpress WinForms suite): a field of the data source that
// the pivot grid puts in its row, column or data area.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField : Component
    {
        private PivotArea area = PivotArea.FilterArea;
        private int areaIndex = -1;
        private bool visible = true;
        private string fieldName = "";
        private string caption = "";

        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { this.fieldName = fieldName; this.area = area; }

        internal PivotGridControl PivotGrid { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Width refreshes nothing in this stub, so the new width shows only at the next
        /// refresh, while the real field resizes its column at once.
        /// </summary>
        public int Width { get; set; } = 100;
        public bool AllowEdit { get; set; } = true;
        public string UnboundFieldName { get; set; }
        public bool ExpandedInFieldsGroup { get; set; } = true;
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public PivotTotalsVisibility TotalsVisibility { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public string GrandTotalText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RepositoryItem FieldEdit { get; set; }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public PivotArea Area { get { return area; } set { area = value; Changed(); } }
        public int AreaIndex { get { return areaIndex; } set { areaIndex = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        internal string HeaderDisplayText { get { return caption.Length > 0 ? caption : fieldName; } }

        private void Changed() { if (PivotGrid != null) PivotGrid.RefreshData(); }

        public override string ToString() { return HeaderDisplayText; }
    }
}
