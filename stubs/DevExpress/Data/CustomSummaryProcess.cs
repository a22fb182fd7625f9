// Stands in for DevExpress.Data.CustomSummaryProcess (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
}
