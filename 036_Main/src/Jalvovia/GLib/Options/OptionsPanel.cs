using System.Windows.Forms;
using DA = Jalvovia.Framework.DataAccess;
using GDI = Jalvovia.Framework.Drawing;
using Jalvovia.GLib.Utilities;
using Jalvovia.GLib.Common;
using CP = Jalvovia.GLib.Common.Para;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Jalvovia.GLib.Options
{
    /// <summary>
    /// option panel event handler
    /// </summary>
    public delegate void OptionsPanelEventHandler(object sender, OptionsPanelEventArgs e);
}
