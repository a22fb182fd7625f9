// Stands in for DevExpress.XtraGrid.GridSummaryItem (DevExpress WinForms suite): a summary (sum, count ...) of a field.
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        private string displayFormat = "";

        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; } }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }

        // The summary value as the footer shows it.
        public virtual string GetDisplayText(object value, bool isFooter)
        {
            if (SummaryType == SummaryItemType.None) return "";
            if (value == null) return "";
            string format = displayFormat;
            if (format.Length == 0) format = SummaryType == SummaryItemType.Count ? "{0}" : "{0}";
            if (format.IndexOf('{') < 0) format = "{0:" + format + "}";
            try { return string.Format(format, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }

        public void Assign(GridSummaryItem source)
        {
            SummaryType = source.SummaryType; FieldName = source.FieldName; DisplayFormat = source.DisplayFormat; Tag = source.Tag;
        }
    }
}
