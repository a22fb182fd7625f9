/*
 * Carries one OptionsPanel as event data, set once through the constructor and exposed read-only
 * through Panel.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.GLib.Options
{
    public class OptionsPanelEventArgs : EventArgs
    {
        private OptionsPanel _Panel;

        public OptionsPanel Panel
        {
            get
            {
                return _Panel;
            }
        }

        public OptionsPanelEventArgs(OptionsPanel panel)
        {
            _Panel = panel;
        }
    }
}
