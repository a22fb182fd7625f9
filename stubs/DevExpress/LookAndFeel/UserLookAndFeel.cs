// Stands in for DevExpress.LookAndFeel.UserLookAndFeel (DevExpress WinForms suite): the skin a control is drawn in.
// Controls here are drawn plainly; the chosen skin name is kept and reported back.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        private string skinName = "Caramel";
        private bool useDefaultLookAndFeel = true;

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public object Owner { get; private set; }
        /// <summary>
        /// Setting Style or UseDefaultLookAndFeel raises no StyleChanged in this stub, unlike
        /// DevExpress, where each such change raises it.
        /// </summary>
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get { return useDefaultLookAndFeel; } set { useDefaultLookAndFeel = value; } }
        public string SkinName { get { return skinName; } set { skinName = value; OnChanged(); } }

        public string ActiveSkinName
        {
            get { return useDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.ActiveSkinName : skinName; }
        }

        public LookAndFeelStyle ActiveStyle
        {
            get { return useDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.Style : Style; }
        }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = false;
            SkinName = skinName;
        }

        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; OnChanged(); }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; UseDefaultLookAndFeel = false; OnChanged(); }
        public void SetStyle3D() { Style = LookAndFeelStyle.Style3D; UseDefaultLookAndFeel = false; OnChanged(); }

        public void Assign(UserLookAndFeel source)
        {
            Style = source.Style; skinName = source.skinName; useDefaultLookAndFeel = source.useDefaultLookAndFeel; OnChanged();
        }

        private void OnChanged()
        {
            if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
        }
    }
}
