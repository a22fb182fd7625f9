// Stands in for DevExpress.Skins.SkinManager (DevExpress WinForms suite): the list of skins one can choose.
namespace DevExpress.Skins
{
    public class SkinManager
    {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly SkinContainerCollection skins = new SkinContainerCollection();

        private SkinManager()
        {
            foreach (string name in new[] { "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue" })
                skins.Add(new SkinContainer(name));
        }

        public static SkinManager Default { get { return defaultManager; } }
        public SkinContainerCollection Skins { get { return skins; } }

        /// <summary>
        /// Empty here; DevExpress skins form title bars and borders with this call.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}
