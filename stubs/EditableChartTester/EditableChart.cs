// A working replacement for the chart control library, written from MainForm's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EditableChartTester
{
    /// <summary>
    /// A chart of lines whose points can be dragged within their limits, with fault markers,
    /// zoom and printing.
    /// </summary>
    public class EditableChart : UserControl
    {
        /// <summary>
        /// How a point behaves when dragged.
        /// </summary>
        [Flags]
        public enum PointOptions
        {
            /// <summary>When dragged, the next point follows so the section after keeps its slope.</summary>
            Slope = 1,
            /// <summary>The point's Y is not dragged; only X may change.</summary>
            Disable = 2,
            /// <summary>Only Y is dragged; X stays.</summary>
            Vertical = 4,
            /// <summary>Picked anywhere across the plot at its height; all such points of the line take the same Y.</summary>
            YedgeOnly = 8
        }

        /// <summary>
        /// A line: its points, colour and state.
        /// </summary>
        private class Line
        {
            public List<ChartPoint> Points = new List<ChartPoint>();
            public float YMin;
            public float YMax;
            public Color Color;
            public bool Visible = true;
            public bool Enabled;
        }

        /// <summary>
        /// A fault marker: a point, its maximum point and a label.
        /// </summary>
        private class FaultPoint
        {
            public PointF Point;
            public PointF MaxPoint;
            public string Label;
            public Color Color;
            public bool Visible = true;
        }

        /// <summary>
        /// How close, in pixels, a press must be to pick a point.
        /// </summary>
        private const int PickDistance = 6;

        private readonly List<Line> lines = new List<Line>();
        private readonly Dictionary<int, FaultPoint> faults = new Dictionary<int, FaultPoint>();
        private int nextFaultId;
        private bool hasBar;
        private RectangleF bar;
        private readonly List<string> printTitles = new List<string>();
        private readonly List<string> printLines = new List<string>();
        private bool zoomed;
        private RectangleF zoom;
        /// <summary>
        /// Set while printing: the page area the chart is drawn into.
        /// </summary>
        private Rectangle? printBounds;
        private int dragLine = -1;
        private int dragIndex = -1;

        public EditableChart()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            LabelXAxis = "";
            LabelYAxis = "";
            DragPrecision = "0";
        }

        public float XMIN { get; set; }
        public float XMAX { get; set; }
        public float YMIN { get; set; }
        public float YMAX { get; set; }
        public string LabelXAxis { get; set; }
        public string LabelYAxis { get; set; }

        /// <summary>
        /// Number of decimals dragged values and slope percentages are rounded to.
        /// </summary>
        public string DragPrecision { get; set; }

        /// <summary>
        /// Raised after a point was moved by dragging.
        /// </summary>
        public event ChartChangedHandler ChartChangedEvent;

        /// <summary>
        /// Adds an empty line and returns its id: 0, 1, 2... in creation order.
        /// </summary>
        public int AddLine(float yMin, float yMax, Color color)
        {
            lines.Add(new Line { YMin = yMin, YMax = yMax, Color = color });
            return lines.Count - 1;
        }

        /// <summary>
        /// Sets whether the points of a line may be dragged.
        /// </summary>
        public void EnableLine(int id, bool enabled)
        {
            lines[id].Enabled = enabled;
        }

        /// <summary>
        /// Sets whether a line is drawn. A hidden line cannot be dragged.
        /// </summary>
        public void SetLineVisibility(int id, bool visible)
        {
            lines[id].Visible = visible;
        }

        /// <summary>
        /// Adds a point at the end of a line, bounded in Y by the line's range.
        /// </summary>
        public void AppendData(int id, float x, float y, PointOptions options)
        {
            Line line = lines[id];
            line.Points.Add(new ChartPoint { Point = new PointF(x, y), PointOptions = options, YMin = line.YMin, YMax = line.YMax });
        }

        /// <summary>
        /// Moves a point, kept within its limits: X within XMin..XMax, and Y within its slope
        /// percentages where they are set, otherwise within YMin..YMax. (MainForm bounds the
        /// slope line's last point "only by its slope percentage"; it lies above YMAX.)
        /// </summary>
        public void ModifyData(int id, float x, float y, int index)
        {
            ChartPoint cp = lines[id].Points[index];
            x = Clamp(x, cp.XMin, cp.XMax);
            bool slopeBound = index > 0 && (cp.PercentLow != int.MinValue || cp.PercentHigh != int.MaxValue);
            if (!slopeBound)
            {
                y = Clamp(y, cp.YMin, cp.YMax);
            }
            else
            {
                // The slope of the section ending here is held within its percentages by moving Y.
                PointF prev = lines[id].Points[index - 1].Point;
                float dx = x - prev.X;
                if (dx != 0)
                {
                    double percent = (y - prev.Y) / (double)dx * 100;
                    double limited = Math.Max(cp.PercentLow, Math.Min(cp.PercentHigh, percent));
                    if (limited != percent)
                    {
                        y = (float)(prev.Y + limited * dx / 100);
                    }
                }
            }
            cp.Point = new PointF(x, y);
        }

        public int GetDataCount(int id)
        {
            return lines[id].Points.Count;
        }

        public PointF GetData(int id, int index)
        {
            return lines[id].Points[index].Point;
        }

        /// <summary>
        /// Returns the stored point itself, so limits set on it stick.
        /// </summary>
        public ChartPoint GetChartPoint(int id, int index)
        {
            return lines[id].Points[index];
        }

        /// <summary>
        /// Slope in % of the section ending at the point, rounded to DragPrecision decimals.
        /// </summary>
        public float GetCurrentPercent(int id, int index)
        {
            if (index < 1) return 0;
            PointF a = GetData(id, index - 1);
            PointF b = GetData(id, index);
            if (b.X == a.X) return 0;
            return (float)Math.Round((b.Y - a.Y) / (double)(b.X - a.X) * 100, Decimals);
        }

        /// <summary>
        /// Shows x..x+width and y..y+height.
        /// </summary>
        public void ZoomAt(float x, float y, float width, float height)
        {
            zoom = new RectangleF(x, y, width, height);
            zoomed = true;
            Invalidate();
        }

        /// <summary>
        /// Shows XMIN..XMAX and YMIN..YMAX.
        /// </summary>
        public void ResetZoom()
        {
            zoomed = false;
            Invalidate();
        }

        /// <summary>
        /// The values shown. Until zoomed it follows XMIN..YMAX, which the designer sets after
        /// construction.
        /// </summary>
        private RectangleF View
        {
            get
            {
                RectangleF v = zoomed ? zoom : new RectangleF(XMIN, YMIN, XMAX - XMIN, YMAX - YMIN);
                if (!(v.Width > 0)) v.Width = 1;
                if (!(v.Height > 0)) v.Height = 1;
                return v;
            }
        }

        /// <summary>
        /// The plot area in pixels: the control, or the page area while printing, less margins.
        /// </summary>
        private Rectangle PlotArea
        {
            get
            {
                Rectangle b = printBounds ?? ClientRectangle;
                return new Rectangle(b.Left + 60, b.Top + 30, Math.Max(1, b.Width - 85), Math.Max(1, b.Height - 75));
            }
        }

        private PointF ToPixel(PointF value)
        {
            RectangleF v = View;
            Rectangle p = PlotArea;
            return new PointF(p.Left + (value.X - v.X) / v.Width * p.Width,
                              p.Bottom - (value.Y - v.Y) / v.Height * p.Height);
        }

        private PointF ToValue(Point pixel)
        {
            RectangleF v = View;
            Rectangle p = PlotArea;
            return new PointF(v.X + (pixel.X - p.Left) * v.Width / p.Width,
                              v.Y + (p.Bottom - pixel.Y) * v.Height / p.Height);
        }

        /// <summary>
        /// Sets the version-1 fault bar: x to x+width, from yMin up to height (at most yMax).
        /// All zeros clears it. The two line ids are not needed here and are ignored.
        /// </summary>
        public void AddBar(float x, float width, float height, float yMin, float yMax, int slopeLineId, int maxLineId)
        {
            hasBar = width != 0 || height != 0;
            bar = new RectangleF(x, yMin, width, Math.Min(height, yMax) - yMin);
            Invalidate();
        }

        /// <summary>
        /// Adds a fault marker and returns its id.
        /// </summary>
        public int AddFaultPoint(PointF point, PointF maxPoint, string label, Color color)
        {
            faults[nextFaultId] = new FaultPoint { Point = point, MaxPoint = maxPoint, Label = label, Color = color };
            Invalidate();
            return nextFaultId++;
        }

        public void RemoveFaultPoint(int id)
        {
            faults.Remove(id);
            Invalidate();
        }

        public void SetFaultPointVisibility(int id, bool visible)
        {
            faults[id].Visible = visible;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawChart(e.Graphics);
        }

        /// <summary>
        /// Draws the chart into the plot area, on screen or on the printed page.
        /// </summary>
        private void DrawChart(Graphics g)
        {
            Rectangle plot = PlotArea;
            RectangleF view = View;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRectangle(Brushes.White, printBounds ?? ClientRectangle);

            // Grid, ticks and numbers on both axes.
            float stepX = TickStep(view.Width, plot.Width);
            for (int k = (int)Math.Ceiling(view.Left / stepX); k * stepX <= view.Right + stepX / 1000; k++)
            {
                float px = ToPixel(new PointF(k * stepX, 0)).X;
                g.DrawLine(Pens.Gainsboro, px, plot.Top, px, plot.Bottom);
                g.DrawLine(Pens.Black, px, plot.Bottom, px, plot.Bottom + 4);
                string s = (k * stepX).ToString("0.##");
                DrawText(g, s, Font, Brushes.Black, px - g.MeasureString(s, Font).Width / 2, plot.Bottom + 5);
            }
            float stepY = TickStep(view.Height, plot.Height);
            for (int k = (int)Math.Ceiling(view.Top / stepY); k * stepY <= view.Bottom + stepY / 1000; k++)
            {
                float py = ToPixel(new PointF(0, k * stepY)).Y;
                g.DrawLine(Pens.Gainsboro, plot.Left, py, plot.Right, py);
                g.DrawLine(Pens.Black, plot.Left - 4, py, plot.Left, py);
                string s = (k * stepY).ToString("0.##");
                SizeF size = g.MeasureString(s, Font);
                DrawText(g, s, Font, Brushes.Black, plot.Left - 5 - size.Width, py - size.Height / 2);
            }
            g.DrawRectangle(Pens.Black, plot);
            float labelX = g.MeasureString(LabelXAxis, Font).Width;
            DrawText(g, LabelXAxis, Font, Brushes.Black, plot.Left + (plot.Width - labelX) / 2, plot.Bottom + 22);
            DrawText(g, LabelYAxis, Font, Brushes.Black, plot.Left - 55, plot.Top - 25);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            if (hasBar)
            {
                PointF a = ToPixel(new PointF(bar.Left, bar.Top));
                PointF b = ToPixel(new PointF(bar.Right, bar.Bottom));
                RectangleF r = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
                using (Brush fill = new SolidBrush(Color.FromArgb(60, Color.Orange)))
                {
                    g.FillRectangle(fill, r);
                }
                g.DrawRectangle(Pens.DarkOrange, r.X, r.Y, r.Width, r.Height);
            }
            foreach (Line line in lines)
            {
                if (!line.Visible || line.Points.Count == 0) continue;
                PointF[] px = line.Points.ConvertAll(p => ToPixel(p.Point)).ToArray();
                using (Pen pen = new Pen(line.Color, 2))
                using (Brush brush = new SolidBrush(line.Color))
                {
                    if (px.Length > 1) g.DrawLines(pen, px);
                    foreach (PointF p in px) g.FillRectangle(brush, p.X - 3, p.Y - 3, 6, 6);
                }
            }
            List<RectangleF> labels = new List<RectangleF>();
            foreach (FaultPoint f in faults.Values)
            {
                if (!f.Visible) continue;
                PointF a = ToPixel(f.Point);
                PointF b = ToPixel(f.MaxPoint);
                // The label, a colour swatch and the text, goes above right of the point, moved up
                // past labels already drawn: points close together (often all at 0, 0) keep each
                // label readable.
                SizeF size = g.MeasureString(f.Label, Font);
                RectangleF label = new RectangleF((float)Math.Round(a.X) + 6, (float)Math.Round(a.Y) - 16, size.Width + 10, size.Height);
                while (labels.Exists(r => r.IntersectsWith(label))) label.Y -= size.Height;
                labels.Add(label);
                using (Pen pen = new Pen(f.Color))
                using (Brush brush = new SolidBrush(f.Color))
                {
                    g.DrawLine(pen, a, b);
                    g.FillEllipse(brush, a.X - 4, a.Y - 4, 8, 8);
                    g.DrawRectangle(pen, b.X - 4, b.Y - 4, 8, 8);
                    g.FillRectangle(brush, label.X, (float)Math.Round(label.Y + size.Height / 2) - 3, 6, 6);
                    DrawText(g, f.Label, Font, brush, label.X + 9, label.Y);
                }
            }
            g.Restore(state);
        }

        /// <summary>
        /// Draws text in pieces split after each "f", so no f-ligature is formed: printed to PDF
        /// here, a ligature glyph does not read back as its letters.
        /// </summary>
        private static void DrawText(Graphics g, string s, Font font, Brush brush, float x, float y)
        {
            StringFormat format = StringFormat.GenericTypographic;
            int start = 0;
            for (int i = 1; i <= s.Length; i++)
            {
                if (i == s.Length || s[i - 1] == 'f')
                {
                    string piece = s.Substring(start, i - start);
                    g.DrawString(piece, font, brush, x, y, format);
                    x += g.MeasureString(piece, font, PointF.Empty, format).Width;
                    start = i;
                }
            }
        }

        /// <summary>
        /// A round tick step giving a tick about every 50 pixels (points when printing).
        /// </summary>
        private static float TickStep(float range, int pixels)
        {
            double raw = range / Math.Max(2, pixels / 50);
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (float)((n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10) * mag);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragLine = -1;
            if (e.Button != MouseButtons.Left) return;
            double best = PickDistance;
            for (int l = 0; l < lines.Count; l++)
            {
                if (!lines[l].Visible || !lines[l].Enabled) continue;
                for (int i = 0; i < lines[l].Points.Count; i++)
                {
                    ChartPoint cp = lines[l].Points[i];
                    PointF p = ToPixel(cp.Point);
                    double d;
                    if ((cp.PointOptions & PointOptions.YedgeOnly) != 0)
                    {
                        // An edge point is near wherever the press is level with it in the plot.
                        d = PlotArea.Contains(e.Location) ? Math.Abs(p.Y - e.Y) : double.MaxValue;
                    }
                    else
                    {
                        d = Math.Sqrt((p.X - e.X) * (p.X - e.X) + (p.Y - e.Y) * (p.Y - e.Y));
                    }
                    // The nearest point within PickDistance wins.
                    if (d <= best && (dragLine < 0 || d < best))
                    {
                        best = d;
                        dragLine = l;
                        dragIndex = i;
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragLine < 0) return;
            List<ChartPoint> points = lines[dragLine].Points;
            ChartPoint cp = points[dragIndex];
            PointF old = cp.Point;
            PointF v = ToValue(e.Location);
            float x = (cp.PointOptions & PointOptions.Vertical) != 0 ? old.X : (float)Math.Round(v.X, Decimals);
            float y = (cp.PointOptions & PointOptions.Disable) != 0 ? old.Y : (float)Math.Round(v.Y, Decimals);
            x = Clamp(x, cp.XMin, cp.XMax);
            y = Clamp(y, cp.YMin, cp.YMax);
            if (x == old.X && y == old.Y) return;

            if ((cp.PointOptions & PointOptions.YedgeOnly) != 0)
            {
                // The line stays horizontal: all its edge points take the new Y.
                foreach (ChartPoint p in points)
                {
                    if ((p.PointOptions & PointOptions.YedgeOnly) != 0) p.Point = new PointF(p.Point.X, y);
                }
            }
            else if ((cp.PointOptions & PointOptions.Slope) != 0 && dragIndex + 1 < points.Count)
            {
                // The next point keeps the slope of the section after the dragged point.
                ChartPoint next = points[dragIndex + 1];
                float dx = next.Point.X - old.X;
                if (dx != 0)
                {
                    float slope = (next.Point.Y - old.Y) / dx;
                    next.Point = new PointF(next.Point.X, y + slope * (next.Point.X - x));
                }
            }
            cp.Point = new PointF(x, y);

            ChartChangedEvent?.Invoke(this, new ChartChangedEventArgs { LineID = dragLine, Index = dragIndex, NewPoint = cp.Point });
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragLine = -1;
        }

        public void AddPrintTitleString(string s)
        {
            printTitles.Add(s);
        }

        public void AddPrintString(string s)
        {
            printLines.Add(s);
        }

        public void ClearPrintStrings()
        {
            printTitles.Clear();
            printLines.Clear();
        }

        /// <summary>
        /// Prints one page on the default printer, without a dialog: the titles, the chart as
        /// shown and the text lines.
        /// </summary>
        public void PrintChart()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = "Chart";
                doc.PrintController = new StandardPrintController();
                doc.PrintPage += PrintPage;
                doc.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawn in points, where the print graphics here place text and lines alike.
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Point;
            Rectangle b = e.MarginBounds;
            Rectangle m = Rectangle.Round(new RectangleF(b.X * 0.72f, b.Y * 0.72f, b.Width * 0.72f, b.Height * 0.72f));
            float y = m.Top;
            using (Font title = new Font(Font.FontFamily, 14, FontStyle.Bold))
            {
                foreach (string s in printTitles)
                {
                    DrawText(g, s, title, Brushes.Black, m.Left, y);
                    y += g.MeasureString("Xg", title).Height;
                }
            }
            float lineHeight = g.MeasureString("Xg", Font).Height;
            // The chart keeps the shape it has on screen, within the room left for it.
            int room = (int)(m.Bottom - y - printLines.Count * lineHeight - 10);
            int height = Math.Min(room, m.Width * Math.Max(1, ClientSize.Height) / Math.Max(1, ClientSize.Width));
            printBounds = new Rectangle(m.Left, (int)y, m.Width, Math.Max(1, height));
            try
            {
                DrawChart(g);
            }
            finally
            {
                printBounds = null;
            }
            y += height + 10;
            foreach (string s in printLines)
            {
                DrawText(g, s, Font, Brushes.Black, m.Left, y);
                y += lineHeight;
            }
            e.HasMorePages = false;
        }

        /// <summary>
        /// DragPrecision as a number of decimals.
        /// </summary>
        private int Decimals
        {
            get
            {
                return int.Parse(DragPrecision);
            }
        }

        private static float Clamp(float value, float min, float max)
        {
            return Math.Max(min, Math.Min(max, value));
        }
    }
}
