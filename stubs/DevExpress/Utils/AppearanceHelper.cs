// Stands in for DevExpress.Utils.AppearanceHelper (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public static class AppearanceHelper
    {
        public static void Apply(AppearanceObject appearance, AppearanceDefault defaults)
        {
            if (appearance == null || defaults == null) return;
            appearance.BeginUpdate();
            if (!defaults.ForeColor.IsEmpty) appearance.ForeColor = defaults.ForeColor;
            if (!defaults.BackColor.IsEmpty) appearance.BackColor = defaults.BackColor;
            if (!defaults.BackColor2.IsEmpty) appearance.BackColor2 = defaults.BackColor2;
            if (!defaults.BorderColor.IsEmpty) appearance.BorderColor = defaults.BorderColor;
            appearance.GradientMode = defaults.GradientMode;
            if (defaults.Font != null) appearance.Font = defaults.Font;
            if (defaults.HAlignment != HorzAlignment.Default) appearance.TextOptions.HAlignment = defaults.HAlignment;
            if (defaults.VAlignment != VertAlignment.Default) appearance.TextOptions.VAlignment = defaults.VAlignment;
            appearance.EndUpdate();
        }
    }
}
