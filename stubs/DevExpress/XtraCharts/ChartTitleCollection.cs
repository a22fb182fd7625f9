// Stands in for DevExpress.XtraCharts.ChartTitleCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { foreach (ChartTitle title in titles) Add(title); }
    }
}
