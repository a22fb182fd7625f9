// Stands in for DevExpress.XtraCharts.DataFilter (DevExpress WinForms suite): a condition a data record must meet
// to become a point.
using System;

namespace DevExpress.XtraCharts
{
    public class DataFilter
    {
        public DataFilter() { }

        /// <summary>
        /// dataType is ignored here, unlike DevExpress, which keeps it as the filter's DataType;
        /// Matches instead converts Value to each record value's type.
        /// </summary>
        public DataFilter(string columnName, string dataType, DataFilterCondition condition, object value)
        {
            ColumnName = columnName; Condition = condition; Value = value;
        }

        public string ColumnName { get; set; }
        public DataFilterCondition Condition { get; set; }
        public object Value { get; set; }

        internal bool Matches(object value)
        {
            int c;
            try
            {
                object right = Value;
                if (value != null && right != null && value.GetType() != right.GetType() && right is IConvertible)
                    right = Convert.ChangeType(right, value.GetType());
                c = System.Collections.Comparer.Default.Compare(value, right);
            }
            catch (Exception) { c = string.Compare(Convert.ToString(value), Convert.ToString(Value), StringComparison.Ordinal); }
            switch (Condition)
            {
                case DataFilterCondition.Equal: return c == 0;
                case DataFilterCondition.NotEqual: return c != 0;
                case DataFilterCondition.GreaterThan: return c > 0;
                case DataFilterCondition.GreaterThanOrEqual: return c >= 0;
                case DataFilterCondition.LessThan: return c < 0;
                default: return c <= 0;
            }
        }
    }
}
