// Stands in for DevExpress.XtraCharts.ChartElement (DevExpress WinForms suite): a part of a chart that designer code
// initialises.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
