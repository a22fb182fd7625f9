// Stands in for DevExpress.XtraBars.Docking.AutoHideContainerCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (AutoHideContainer container in containers) Add(container); }
    }
}
