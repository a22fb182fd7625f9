// Stands in for DevExpress.XtraCharts.ChartControl (DevExpress WinForms suite): draws its series as bars (side by
// side, stacked or stacked to 100%), lines, areas or pies, with titles, axes and a legend. A series with data
// members takes its points from the chart's data source (a table, a list or a pivot grid), and with SeriesDataMember
// a series is made from the template for each value of that field. Clicking a point raises ObjectSelected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] palette = {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42),
            Color.FromArgb(95, 117, 48), Color.FromArgb(77, 59, 98), Color.FromArgb(39, 106, 124), Color.FromArgb(182, 87, 8) };
        private readonly SeriesCollection series;
        private readonly List<Series> generated = new List<Series>();
        private readonly List<KeyValuePair<RectangleF, SeriesPoint>> hitAreas = new List<KeyValuePair<RectangleF, SeriesPoint>>();
        private Series seriesTemplate;
        private object dataSource;
        private bool updating;

        public ChartControl()
        {
            series = new SeriesCollection(this);
            SeriesTemplate = new Series();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(300, 200);
        }

        public SeriesCollection Series { get { return series; } }
        public Series[] SeriesSerializable { get { return new List<Series>(series).ToArray(); } set { series.Clear(); if (value != null) series.AddRange(value); } }
        public Series SeriesTemplate { get { return seriesTemplate; } set { seriesTemplate = value; seriesTemplate.Chart = this; } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public string SeriesDataMember { get; set; } = "";
        /// <summary>
        /// Stored but never read: series colors always come from the fixed palette above, whatever
        /// name is set, whereas DevExpress takes series colors from the palette with this name.
        /// </summary>
        public string PaletteName { get; set; }
        /// <summary>
        /// These four settings are stored but never read, so hit testing, clicks and drawing behave
        /// the same whatever they hold; in DevExpress they turn runtime hit testing, selection and
        /// pie slice exploding on or off and set what a selection covers.
        /// </summary>
        public bool RuntimeHitTesting { get; set; }
        public bool RuntimeSelection { get; set; }
        public bool RuntimeExploding { get; set; }
        public SeriesSelectionMode RuntimeSeriesSelectionMode { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                DevExpress.XtraPivotGrid.PivotGridControl oldPivot = dataSource as DevExpress.XtraPivotGrid.PivotGridControl;
                if (oldPivot != null) oldPivot.DataChanged -= OnSourceChanged;
                IBindingList oldList = ResolveList(dataSource) as IBindingList;
                if (oldList != null) oldList.ListChanged -= OnSourceChanged;
                dataSource = value;
                DevExpress.XtraPivotGrid.PivotGridControl pivot = value as DevExpress.XtraPivotGrid.PivotGridControl;
                if (pivot != null) pivot.DataChanged += OnSourceChanged;
                IBindingList list = ResolveList(value) as IBindingList;
                if (list != null) list.ListChanged += OnSourceChanged;
                Invalidate();
            }
        }

        public event HotTrackEventHandler ObjectSelected;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        private void OnSourceChanged(object sender, EventArgs e) { Invalidate(); }

        public void RefreshData() { Invalidate(); }

        private static IList ResolveList(object source)
        {
            if (source == null) return null;
            DevExpress.XtraPivotGrid.PivotGridControl pivot = source as DevExpress.XtraPivotGrid.PivotGridControl;
            if (pivot != null) return ListBindingHelper.GetList(pivot.CreateChartData()) as IList;
            return ListBindingHelper.GetList(source) as IList;
        }

        // Fills bound series from the data source and makes the template's series, one per SeriesDataMember value.
        private List<Series> ShownSeries()
        {
            List<Series> shown = new List<Series>();
            IList list = ResolveList(dataSource);
            PropertyDescriptorCollection props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            updating = true;
            try
            {
                foreach (Series s in series)
                {
                    if (list != null && !string.IsNullOrEmpty(s.ArgumentDataMember) && s.ValueDataMembers.Count > 0) Fill(s, list, props, null, null);
                    if (s.Visible) shown.Add(s);
                }
                generated.Clear();
                if (list != null && !string.IsNullOrEmpty(SeriesDataMember) && props != null && props.Find(SeriesDataMember, true) != null)
                {
                    PropertyDescriptor seriesField = props.Find(SeriesDataMember, true);
                    List<string> names = new List<string>();
                    foreach (object record in list)
                    {
                        string name = Convert.ToString(seriesField.GetValue(record));
                        if (!names.Contains(name)) names.Add(name);
                    }
                    foreach (string name in names)
                    {
                        Series s = new Series();
                        s.Name = name;
                        s.View = seriesTemplate.View;
                        s.Label = seriesTemplate.Label;
                        s.PointOptions = seriesTemplate.PointOptions;
                        s.ArgumentDataMember = seriesTemplate.ArgumentDataMember;
                        foreach (string member in seriesTemplate.ValueDataMembers) s.ValueDataMembers.Add(member);
                        foreach (DataFilter filter in seriesTemplate.DataFilters) s.DataFilters.Add(filter);
                        s.Generated = true;
                        Fill(s, list, props, seriesField, name);
                        generated.Add(s);
                        shown.Add(s);
                    }
                }
            }
            finally { updating = false; }
            return shown;
        }

        private static void Fill(Series s, IList list, PropertyDescriptorCollection props, PropertyDescriptor seriesField, string seriesName)
        {
            PropertyDescriptor argument = props == null ? null : props.Find(s.ArgumentDataMember, true);
            PropertyDescriptor value = props == null ? null : props.Find(s.ValueDataMembers[0], true);
            s.Points.Clear();
            if (argument == null || value == null) return;
            foreach (object record in list)
            {
                if (seriesField != null && Convert.ToString(seriesField.GetValue(record)) != seriesName) continue;
                bool pass = true;
                foreach (DataFilter filter in s.DataFilters)
                {
                    PropertyDescriptor pd = props.Find(filter.ColumnName ?? "", true);
                    if (pd != null && !filter.Matches(pd.GetValue(record))) { pass = false; break; }
                }
                if (!pass) continue;
                SeriesPoint point = new SeriesPoint(argument.GetValue(record), value.GetValue(record));
                point.Tag = record;
                s.Points.Add(point);
            }
        }

        public new void Invalidate() { if (!updating) base.Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            hitAreas.Clear();
            Rectangle area = ClientRectangle;
            area.Inflate(-8, -8);
            if (BorderOptions.Visible) g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            foreach (ChartTitle title in Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text)) continue;
                Font font = title.Font ?? new Font(Font.FontFamily, 12, FontStyle.Bold);
                SizeF size = g.MeasureString(title.Text, font, area.Width);
                using (StringFormat format = new StringFormat { Alignment = title.Alignment })
                using (SolidBrush brush = new SolidBrush(title.TextColor.IsEmpty ? Color.Black : title.TextColor))
                    g.DrawString(title.Text, font, brush, new RectangleF(area.X, area.Y, area.Width, size.Height), format);
                area.Y += (int)size.Height + 4; area.Height -= (int)size.Height + 4;
            }
            List<Series> shown = ShownSeries();
            for (int i = 0; i < shown.Count; i++)
                shown[i].ShownColor = shown[i].View.Color.IsEmpty ? palette[i % palette.Length] : shown[i].View.Color;
            if (shown.Count == 0 || area.Width < 20 || area.Height < 20) return;
            if (shown[0].View.Kind == ChartKind.Pie) { PaintPies(g, area, shown); return; }
            if (Legend.Visible) area = PaintLegend(g, area, shown);
            PaintXY(g, area, shown);
        }

        private Rectangle PaintLegend(Graphics g, Rectangle area, List<Series> shown)
        {
            List<string> names = new List<string>();
            foreach (Series s in shown) names.Add(string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText);
            // Only RightOutside with a vertical alignment other than TopOutside or BottomOutside
            // puts the legend on the right; every other combination draws one row at the bottom,
            // or at the top for TopOutside, whereas DevExpress places the legend where its
            // alignments say.
            bool right = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside && Legend.AlignmentVertical != LegendAlignmentVertical.BottomOutside
                && Legend.AlignmentVertical != LegendAlignmentVertical.TopOutside;
            int lineHeight = Font.Height + 4;
            if (right)
            {
                int width = 0;
                foreach (string name in names) width = Math.Max(width, (int)g.MeasureString(name, Font).Width + 20);
                width = Math.Min(width, area.Width / 3);
                for (int i = 0; i < names.Count; i++)
                {
                    int y = area.Y + i * lineHeight;
                    using (SolidBrush brush = new SolidBrush(shown[i].ShownColor)) g.FillRectangle(brush, area.Right - width, y + 3, 10, 10);
                    g.DrawString(names[i], Font, Brushes.Black, area.Right - width + 14, y);
                }
                return new Rectangle(area.X, area.Y, area.Width - width - 8, area.Height);
            }
            int x = area.X, total = 0;
            foreach (string name in names) total += (int)g.MeasureString(name, Font).Width + 24;
            x = area.X + Math.Max(0, (area.Width - total) / 2);
            int top = Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside ? area.Y : area.Bottom - lineHeight;
            for (int i = 0; i < names.Count; i++)
            {
                using (SolidBrush brush = new SolidBrush(shown[i].ShownColor)) g.FillRectangle(brush, x, top + 3, 10, 10);
                g.DrawString(names[i], Font, Brushes.Black, x + 14, top);
                x += (int)g.MeasureString(names[i], Font).Width + 24;
            }
            return Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside
                ? new Rectangle(area.X, area.Y + lineHeight, area.Width, area.Height - lineHeight)
                : new Rectangle(area.X, area.Y, area.Width, area.Height - lineHeight);
        }

        private void PaintXY(Graphics g, Rectangle area, List<Series> shown)
        {
            // Any diagram that is not an XYDiagram is drawn with default axes. Of the axis
            // settings only the X label font and angle, the X interlaced color and the Y title
            // text and color are read; ranges, visibility, label visibility, minor counts and the
            // X title are ignored, while DevExpress applies them.
            XYDiagram diagram = Diagram as XYDiagram ?? new XYDiagram();
            List<string> arguments = new List<string>();
            foreach (Series s in shown) foreach (SeriesPoint p in s.Points) if (!arguments.Contains(p.Argument)) arguments.Add(p.Argument);
            if (arguments.Count == 0) return;
            ChartKind kind = shown[0].View.Kind;
            bool stacked = kind == ChartKind.StackedBar || kind == ChartKind.FullStackedBar;
            double max = 0, min = 0;
            double[] totals = new double[arguments.Count];
            foreach (Series s in shown)
                foreach (SeriesPoint p in s.Points)
                {
                    int a = arguments.IndexOf(p.Argument);
                    totals[a] += Math.Max(0, p.Value);
                    max = Math.Max(max, p.Value); min = Math.Min(min, p.Value);
                }
            if (stacked) foreach (double t in totals) max = Math.Max(max, t);
            if (kind == ChartKind.FullStackedBar) { max = 1; min = 0; }
            if (max <= min) max = min + 1;
            double step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step; min = Math.Floor(min / step) * step;
            Font labelFont = diagram.AxisX.Label.Font ?? Font;
            bool vertical = Math.Abs(diagram.AxisX.Label.Angle) >= 45;
            int labelSpace = 0;
            foreach (string arg in arguments)
            {
                SizeF size = g.MeasureString(arg, labelFont);
                labelSpace = Math.Max(labelSpace, (int)(vertical ? size.Width : size.Height));
            }
            labelSpace = Math.Min(labelSpace + 6, area.Height / 3);
            int axisWidth = (int)g.MeasureString(max.ToString("N0"), Font).Width + 8;
            if (!string.IsNullOrEmpty(diagram.AxisY.Title.Text)) axisWidth += Font.Height + 4;
            Rectangle plot = new Rectangle(area.X + axisWidth, area.Y + 4, area.Width - axisWidth - 4, area.Height - labelSpace - 4);
            if (plot.Width < 10 || plot.Height < 10) return;
            Func<double, float> y = delegate(double v) { return (float)(plot.Bottom - (v - min) / (max - min) * plot.Height); };
            for (double v = min; v <= max + step / 2; v += step)
            {
                float yy = y(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, yy, plot.Right, yy);
                string text = kind == ChartKind.FullStackedBar ? v.ToString("P0") : v.ToString("N0");
                SizeF size = g.MeasureString(text, Font);
                g.DrawString(text, Font, Brushes.Black, plot.Left - size.Width - 2, yy - size.Height / 2);
            }
            if (!string.IsNullOrEmpty(diagram.AxisY.Title.Text))
                using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
                using (SolidBrush brush = new SolidBrush(diagram.AxisY.Title.TextColor.IsEmpty ? Color.Black : diagram.AxisY.Title.TextColor))
                    g.DrawString(diagram.AxisY.Title.Text, Font, brush, area.X, plot.Top, format);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(Math.Max(min, 0)), plot.Right, y(Math.Max(min, 0)));
            float slot = (float)plot.Width / arguments.Count;
            for (int a = 0; a < arguments.Count; a++)
            {
                float cx = plot.Left + slot * a + slot / 2;
                if (!diagram.AxisX.InterlacedColor.IsEmpty && a % 2 == 1)
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(60, diagram.AxisX.InterlacedColor))) g.FillRectangle(brush, plot.Left + slot * a, plot.Top, slot, plot.Height);
                using (StringFormat format = new StringFormat(vertical ? StringFormatFlags.DirectionVertical : 0) { Alignment = StringAlignment.Center })
                {
                    RectangleF rect = vertical ? new RectangleF(cx - labelFont.Height / 2f, plot.Bottom + 3, labelFont.Height + 2, labelSpace)
                        : new RectangleF(plot.Left + slot * a, plot.Bottom + 3, slot, labelSpace);
                    if (vertical) format.Alignment = StringAlignment.Near;
                    g.DrawString(arguments[a], labelFont, Brushes.Black, rect, format);
                }
            }
            double[] stackBase = new double[arguments.Count];
            int barSeries = 0;
            foreach (Series s in shown) if (s.View.Kind == ChartKind.Bar) barSeries++;
            int barIndex = 0;
            foreach (Series s in shown)
            {
                ChartKind k = s.View.Kind;
                using (SolidBrush brush = new SolidBrush(s.ShownColor))
                using (Pen pen = new Pen(s.ShownColor, 2))
                {
                    List<PointF> line = new List<PointF>();
                    foreach (SeriesPoint p in s.Points)
                    {
                        int a = arguments.IndexOf(p.Argument);
                        double value = k == ChartKind.FullStackedBar ? (totals[a] == 0 ? 0 : Math.Max(0, p.Value) / totals[a]) : p.Value;
                        RectangleF bar;
                        if (k == ChartKind.StackedBar || k == ChartKind.FullStackedBar)
                        {
                            float top = y(stackBase[a] + value), bottom = y(stackBase[a]);
                            bar = new RectangleF(plot.Left + slot * a + slot * 0.15f, top, slot * 0.7f, bottom - top);
                            stackBase[a] += value;
                        }
                        else if (k == ChartKind.Bar)
                        {
                            float width = slot * 0.8f / Math.Max(1, barSeries);
                            float top = y(Math.Max(value, 0)), bottom = y(Math.Min(value, 0));
                            bar = new RectangleF(plot.Left + slot * a + slot * 0.1f + width * barIndex, top, width, bottom - top);
                        }
                        else
                        {
                            PointF pt = new PointF(plot.Left + slot * a + slot / 2, y(value));
                            line.Add(pt);
                            bar = new RectangleF(pt.X - 4, pt.Y - 4, 8, 8);
                        }
                        if (k != ChartKind.Line && k != ChartKind.Area) g.FillRectangle(brush, bar);
                        hitAreas.Add(new KeyValuePair<RectangleF, SeriesPoint>(bar, p));
                        if (s.Label != null && s.Label.Visible)
                        {
                            string text = (s.PointOptions ?? new PointOptions()).Text(p, totals[a]);
                            SizeF size = g.MeasureString(text, Font);
                            g.DrawString(text, Font, Brushes.Black, bar.X + bar.Width / 2 - size.Width / 2, bar.Y - size.Height);
                        }
                    }
                    if (line.Count > 1 && k == ChartKind.Area)
                    {
                        List<PointF> polygon = new List<PointF>(line);
                        polygon.Add(new PointF(line[line.Count - 1].X, y(Math.Max(min, 0))));
                        polygon.Add(new PointF(line[0].X, y(Math.Max(min, 0))));
                        using (SolidBrush fill = new SolidBrush(Color.FromArgb(150, s.ShownColor))) g.FillPolygon(fill, polygon.ToArray());
                    }
                    else if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                    foreach (PointF pt in line) g.FillEllipse(brush, pt.X - 3, pt.Y - 3, 6, 6);
                }
                if (k == ChartKind.Bar) barIndex++;
            }
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / magnitude;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
        }

        private void PaintPies(Graphics g, Rectangle area, List<Series> shown)
        {
            int count = shown.Count;
            int width = area.Width / count;
            for (int i = 0; i < count; i++)
            {
                Series s = shown[i];
                Rectangle cell = new Rectangle(area.X + i * width, area.Y, width, area.Height);
                int legendWidth = 0;
                foreach (SeriesPoint p in s.Points) legendWidth = Math.Max(legendWidth, (int)g.MeasureString(p.Argument, Font).Width + 20);
                legendWidth = Legend.Visible ? Math.Min(legendWidth, cell.Width / 3) : 0;
                int size = Math.Max(10, Math.Min(cell.Width - legendWidth, cell.Height) - 40);
                RectangleF pie = new RectangleF(cell.X + (cell.Width - legendWidth - size) / 2f, cell.Y + (cell.Height - size) / 2f, size, size);
                double total = 0;
                foreach (SeriesPoint p in s.Points) total += Math.Max(0, p.Value);
                float angle = -90;
                for (int j = 0; j < s.Points.Count; j++)
                {
                    SeriesPoint p = s.Points[j];
                    float sweep = total == 0 ? 0 : (float)(Math.Max(0, p.Value) / total * 360);
                    Color color = palette[j % palette.Length];
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        if (sweep > 0) g.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
                        if (legendWidth > 0)
                        {
                            g.FillRectangle(brush, cell.Right - legendWidth, cell.Y + j * (Font.Height + 4) + 3, 10, 10);
                            g.DrawString(p.Argument, Font, Brushes.Black, cell.Right - legendWidth + 14, cell.Y + j * (Font.Height + 4));
                        }
                    }
                    if (s.Label == null || s.Label.Visible)
                    {
                        double middle = (angle + sweep / 2) * Math.PI / 180;
                        string text = (s.PointOptions ?? new PointOptions()).Text(p, total);
                        SizeF ts = g.MeasureString(text, Font);
                        float lx = (float)(pie.X + pie.Width / 2 + Math.Cos(middle) * pie.Width * 0.35) - ts.Width / 2;
                        float ly = (float)(pie.Y + pie.Height / 2 + Math.Sin(middle) * pie.Height * 0.35) - ts.Height / 2;
                        if (sweep > 8) g.DrawString(text, Font, Brushes.Black, lx, ly);
                    }
                    // The hit area is a small square partway out along the slice's middle
                    // direction, not the slice itself, so clicks near a slice's edge find nothing;
                    // DevExpress tests against the slice's own shape.
                    hitAreas.Add(new KeyValuePair<RectangleF, SeriesPoint>(PieHit(pie, angle, sweep), p));
                    angle += sweep;
                }
            }
        }

        private static RectangleF PieHit(RectangleF pie, float angle, float sweep)
        {
            double middle = (angle + sweep / 2) * Math.PI / 180;
            float cx = (float)(pie.X + pie.Width / 2 + Math.Cos(middle) * pie.Width / 4), cy = (float)(pie.Y + pie.Height / 2 + Math.Sin(middle) * pie.Height / 4);
            float r = Math.Max(6, pie.Width / 8);
            return new RectangleF(cx - r, cy - r, 2 * r, 2 * r);
        }

        // The chart element at a point: a series point, or the chart itself.
        public ChartHitInfo CalcHitInfo(Point point)
        {
            // Only the rectangles recorded for series points are tested, so titles, axes, the
            // legend and the diagram come back as an empty hit; DevExpress's ChartHitInfo also
            // reports those elements.
            foreach (KeyValuePair<RectangleF, SeriesPoint> hit in hitAreas)
                if (hit.Key.Contains(point)) return new ChartHitInfo(hit.Value.Series, hit.Value);
            return new ChartHitInfo(null, null);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ChartHitInfo hit = CalcHitInfo(e.Location);
            // The handler's Cancel is never read back, as nothing here selects or highlights the
            // object; in DevExpress, setting Cancel keeps the object from being selected.
            if (ObjectSelected != null) ObjectSelected(this, new HotTrackEventArgs(hit.Series ?? (object)this, hit.SeriesPoint));
        }

    }
}
