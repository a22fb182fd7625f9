// Stands in for DevExpress.Skins.SkinContainer (DevExpress WinForms suite): a named skin.
namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }
}
