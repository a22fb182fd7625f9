// Stands in for DevExpress.XtraPivotGrid.PivotGroupInterval (DevExpress WinForms suite): how a field's values are grouped.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Custom }
}
