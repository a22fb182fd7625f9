// Stands in for DevExpress.Skins.SkinContainerCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.Skins
{
    public class SkinContainerCollection : Collection<SkinContainer>
    {
        public SkinContainer this[string name]
        {
            get { foreach (SkinContainer c in this) if (c.SkinName == name) return c; return null; }
        }
    }
}
