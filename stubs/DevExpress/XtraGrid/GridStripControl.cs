// Part of the DevExpress stand-in: the strip above (bands) or below (footer summaries) the cells of a grid control,
// painted in line with the DataGridView's columns.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridStripControl : Control
    {
        private readonly GridControl owner;
        private readonly bool footer;

        public GridStripControl(GridControl owner, bool footer)
        {
            this.owner = owner;
            this.footer = footer;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Dock = footer ? DockStyle.Bottom : DockStyle.Top;
            Height = 22;
            BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridView view = owner.MainView as GridView;
            GridInnerGrid grid = owner.InnerGrid;
            if (view == null || grid == null) return;
            if (footer) PaintFooter(e.Graphics, view, grid);
            else PaintBands(e.Graphics, view, grid);
        }

        private void PaintFooter(Graphics g, GridView view, GridInnerGrid grid)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                Rectangle r = grid.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                view.PaintFooterCell(g, new Rectangle(r.X, 0, r.Width, Height - 1), (GridColumn)grid.Columns[i].Tag);
            }
            ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        // Bands are painted over the columns they hold, one row of bands a level.
        private void PaintBands(Graphics g, GridView view, GridInnerGrid grid)
        {
            IList<GridBand> bands = view.GetBandsForPaint();
            if (bands == null) return;
            int depth = GetDepth(bands);
            if (depth == 0) return;
            int rowHeight = Height / depth;
            foreach (GridBand band in bands) PaintBand(g, band, grid, 0, rowHeight, depth);
        }

        private static int GetDepth(IList<GridBand> bands)
        {
            int depth = 0;
            foreach (GridBand b in bands) if (b.Visible) depth = System.Math.Max(depth, 1 + GetDepth(b.Children));
            return depth;
        }

        private Rectangle PaintBand(Graphics g, GridBand band, GridInnerGrid grid, int level, int rowHeight, int depth)
        {
            if (!band.Visible) return Rectangle.Empty;
            Rectangle span = Rectangle.Empty;
            foreach (GridBand child in band.Children)
            {
                Rectangle r = PaintBand(g, child, grid, level + 1, rowHeight, depth);
                if (!r.IsEmpty) span = span.IsEmpty ? r : Rectangle.Union(span, r);
            }
            foreach (BandedGridColumn c in band.Columns)
            {
                int index = grid.GetDisplayIndex(c);
                if (index < 0) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(index, false);
                if (r.Width <= 0) continue;
                span = span.IsEmpty ? r : Rectangle.Union(span, r);
            }
            if (span.IsEmpty) return span;
            int bottom = band.Children.Count == 0 ? Height : (level + 1) * rowHeight;
            Rectangle bounds = new Rectangle(span.X, level * rowHeight, span.Width, bottom - level * rowHeight);
            AppearanceObject app = new AppearanceObject(band.AppearanceHeader);
            if (app.BackColor.IsEmpty) app.BackColor = SystemColors.Control;
            if (app.TextOptions.HAlignment == HorzAlignment.Default) app.TextOptions.HAlignment = HorzAlignment.Center;
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                app.DrawBackground(g, cache, bounds);
                ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                app.DrawString(cache, band.Caption, Rectangle.Inflate(bounds, -2, -1));
            }
            return span;
        }
    }
}
