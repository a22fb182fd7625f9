// Stands in for DevExpress.Utils.ToolTipItem (DevExpress WinForms suite).
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        /// <summary>
        /// The image is kept but never shown here, unlike DevExpress.
        /// </summary>
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public override string GetText() { return Text ?? ""; }
    }
}
