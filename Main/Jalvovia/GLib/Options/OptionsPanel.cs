using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Jalvovia.GLib.Options
{
    /// <summary>
    /// option panel event handler
    /// </summary>
    public delegate void OptionsPanelEventHandler(object sender, OptionsPanelEventArgs e);
}
