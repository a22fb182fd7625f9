// Stands in for DevExpress.XtraGrid.GridLevelTree (DevExpress WinForms suite).
namespace DevExpress.XtraGrid
{
    public class GridLevelTree : GridLevelNode
    {
    }
}
