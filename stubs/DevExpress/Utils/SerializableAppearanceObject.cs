// Stands in for DevExpress.Utils.SerializableAppearanceObject (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject source) : base(source) { }
    }
}
