// Stands in for DevExpress.XtraTreeList.HitInfoType (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    internal enum HitInfoType { None, Empty, Cell, Button, Column, RowIndicator, Row, StateImage, SelectImage, SummaryFooter, NodeCheckBox }
}
