// Stands in for DevExpress.Data.CustomSummaryEventArgs (DevExpress WinForms suite): one step of a custom summary.
using System;

namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process, bool isTotalSummary)
        {
            RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; IsTotalSummary = isTotalSummary;
        }

        public int RowHandle { get; private set; }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        public object FieldValue { get; private set; }
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public bool IsTotalSummary { get; private set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public object Row { get; set; }
        /// <summary>
        /// Gives null until GetValueCore is set; DevExpress reads the named field of the row being
        /// summed.
        /// </summary>
        public object GetValue(string fieldName) { return GetValueCore == null ? null : GetValueCore(fieldName); }

        internal Func<string, object> GetValueCore { get; set; }
    }
}
