// Stands in for DevExpress.XtraCharts.ValueDataMemberCollection (DevExpress WinForms suite): the data fields a
// series takes its values from; AddRange sets them from the first.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { Clear(); foreach (string member in members) Add(member); }
    }
}
