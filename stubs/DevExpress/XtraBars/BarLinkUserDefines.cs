// Stands in for DevExpress.XtraBars.BarLinkUserDefines (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
}
