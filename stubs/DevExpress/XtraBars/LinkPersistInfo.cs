// Stands in for DevExpress.XtraBars.LinkPersistInfo (DevExpress WinForms suite): one item placed on a bar.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item; BeginGroup = beginGroup; Visible = true; PaintStyle = BarItemPaintStyle.Standard;
        }

        /// <summary>
        /// userDefine and mostRecentlyUsed are ignored in these overloads, and every given value is
        /// kept; in DevExpress userDefine marks which of the values the link applies instead of the
        /// item's own.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup)
        {
            KeyTip = keyTip; Visible = visible; Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, mostRecentlyUsed, visible, width)
        {
            Glyph = glyph; PaintStyle = paintStyle;
        }

        public BarItem Item { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public string KeyTip { get; set; }
        public Image Glyph { get; set; }
    }
}
