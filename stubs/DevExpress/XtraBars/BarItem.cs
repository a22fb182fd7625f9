// Stands in for DevExpress.XtraBars.BarItem (DevExpress WinForms suite): a command that bars, ribbon groups and menus
// show as a button; the shown buttons follow its caption, image, enabled state and visibility, and clicking one raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private int imageIndex = -1;
        private int largeImageIndex = -1;
        private Image glyph;
        private string hint = "";
        private BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; internal set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public Guid CategoryGuid { get; set; }
        /// <summary>
        /// ItemShortcut is kept, but no key press clicks the item in this stub, unlike DevExpress,
        /// which runs the item for its shortcut.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// SuperTip is stored but never shown here; buttons show Hint or Caption as plain tool tip
        /// text, while DevExpress shows the super tip.
        /// </summary>
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }

        public virtual string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateViews(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public string Hint { get { return hint; } set { hint = value ?? ""; UpdateViews(); } }
        public BarItemPaintStyle PaintStyle { get { return paintStyle; } set { paintStyle = value; UpdateViews(); } }

        public void PerformClick() { OnClick(null); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            // Bars take no focus and Mono's BindingSource.EndEdit pulls no control values: the focused editor posts first.
            if (Manager != null && Manager.Form != null) DevExpress.XtraEditors.BaseEdit.PostFocused(Manager.Form);
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
            if (Manager != null) Manager.RaiseItemClick(this, link);
        }

        // Builds a button for one place that shows this item; the view keeps following the item's state.
        internal ToolStripItem CreateView(BarItemLink link, ItemViewKind kind, object images, object largeImages)
        {
            ToolStripItem view = CreateViewCore(link, kind);
            view.Tag = new ItemView(this, link, kind, images, largeImages);
            Views.Add(view);
            view.Disposed += delegate { Views.Remove(view); };
            ApplyState(view);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(BarItemLink link, ItemViewKind kind)
        {
            ToolStripItem view = kind == ItemViewKind.Menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { OnClick(link); };
            return view;
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem view in Views.ToArray()) ApplyState(view);
        }

        internal virtual void ApplyState(ToolStripItem view)
        {
            ItemView info = (ItemView)view.Tag;
            view.Text = info.Link != null && info.Link.UserCaption != null ? info.Link.UserCaption : caption;
            view.Enabled = enabled;
            // Only Never hides a view here, so OnlyInCustomizing items stay shown at run time,
            // while DevExpress shows them only while customizing.
            view.Available = visibility != BarItemVisibility.Never && (info.Link == null || info.Link.Visible);
            view.ToolTipText = hint.Length > 0 ? hint : caption;
            bool large = info.Kind == ItemViewKind.Large || (info.Kind == ItemViewKind.Bar && IsLargeButton);
            Image image = null;
            if (large) image = ImageSource.Get(info.LargeImages, largeImageIndex);
            if (image == null) image = glyph ?? ImageSource.Get(info.Images, imageIndex);
            if (large && image == null) image = ImageSource.Get(info.LargeImages ?? info.Images, imageIndex);
            view.Image = image;
            BarItemPaintStyle style = info.Link != null && info.Link.PaintStyle != BarItemPaintStyle.Standard ? info.Link.PaintStyle : paintStyle;
            if (info.Kind == ItemViewKind.Menu || info.Kind == ItemViewKind.Large || image == null || style == BarItemPaintStyle.CaptionGlyph
                || (IsLargeButton && style != BarItemPaintStyle.CaptionInMenu))
                view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else
                view.DisplayStyle = style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
            if (large) { view.TextImageRelation = TextImageRelation.ImageAboveText; view.ImageScaling = ToolStripItemImageScaling.None; }
        }

        internal virtual bool IsLargeButton { get { return false; } }
    }

    internal enum ItemViewKind { Bar, Large, Small, Menu, Status }

    // What one shown button of an item stands for.
    internal class ItemView
    {
        public ItemView(BarItem item, BarItemLink link, ItemViewKind kind, object images, object largeImages)
        {
            Item = item; Link = link; Kind = kind; Images = images; LargeImages = largeImages;
        }

        public BarItem Item;
        public BarItemLink Link;
        public ItemViewKind Kind;
        public object Images;
        public object LargeImages;
    }
}
