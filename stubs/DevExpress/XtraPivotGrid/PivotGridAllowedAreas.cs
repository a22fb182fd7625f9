// Stands in for DevExpress.XtraPivotGrid.PivotGridAllowedAreas (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraPivotGrid
{
    [Flags]
    public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }
}
