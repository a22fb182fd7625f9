// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
}
