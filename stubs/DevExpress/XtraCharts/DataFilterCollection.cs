// Stands in for DevExpress.XtraCharts.DataFilterCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class DataFilterCollection : Collection<DataFilter>
    {
        public void AddRange(DataFilter[] filters) { foreach (DataFilter filter in filters) Add(filter); }
    }
}
