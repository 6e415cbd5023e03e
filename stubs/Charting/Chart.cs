// Stand-in for the .NET Framework chart (System.Windows.Forms.DataVisualization.Charting), which
// Mono ships as an empty shell. It holds only the types and members that FrmGraph uses, and draws
// for real in OnPaint: axes, grid, titles, Point series as markers, Line series as a polyline and
// Spline series as a smooth curve. Layout and label styling properties are only kept.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum GradientStyle { None, TopBottom }
    public enum SeriesChartType { Point, Line, Spline }
    public enum MarkerStyle { None, Circle }
    public enum LabelOutsidePlotAreaStyle { Yes, No }
    [Flags]
    public enum LabelAlignmentStyles { Top = 1, Right = 2, Left = 4, TopLeft = 8, TopRight = 16 }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in ChartAreas)
                area.Paint(e.Graphics, ClientRectangle, Series.Where(s => s.ChartArea == area.Name).ToList(), Font);
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }
        public ChartArea this[string name] { get { return this.First(a => a.Name == name); } }
        protected override void InsertItem(int index, ChartArea item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }
        public Series this[string name] { get { return this.First(s => s.Name == name); } }
        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisX2 = new Axis();
            AxisY2 = new Axis();
            CursorX = new Cursor();
            InnerPlotPosition = new ElementPosition();
            Position = new ElementPosition();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisX2 { get; private set; }
        public Axis AxisY2 { get; private set; }
        /// <summary>X, Y, X2, Y2.</summary>
        public Axis[] Axes { get { return new Axis[] { AxisX, AxisY, AxisX2, AxisY2 }; } }
        public Cursor CursorX { get; private set; }
        public ElementPosition InnerPlotPosition { get; private set; }
        public ElementPosition Position { get; private set; }

        internal void Paint(Graphics g, Rectangle bounds, System.Collections.Generic.List<Series> series, Font font)
        {
            // The plot uses fixed pixel margins, so InnerPlotPosition and Position are never read
            // here, unlike the library, which places areas from those settings in percent.
            Rectangle plot = new Rectangle(bounds.Left + 60, bounds.Top + 10, bounds.Width - 75, bounds.Height - 55);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            var points = series.SelectMany(s => s.Points).ToList();
            double xMin, xMax, yMin, yMax;
            AxisX.Range(points.Select(p => p.XValue), out xMin, out xMax);
            AxisY.Range(points.Select(p => p.YValues[0]), out yMin, out yMax);
            Func<double, float> px = x => (float)(plot.Left + (x - xMin) * plot.Width / (xMax - xMin));
            Func<double, float> py = y => (float)(plot.Bottom - (y - yMin) * plot.Height / (yMax - yMin));

            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The grid always has 10 equal divisions between the range ends, where the library
            // picks a rounded interval from the data.
            const int divisions = 10;
            using (Pen gridX = AxisX.MajorGrid.CreatePen())
            using (Pen gridY = AxisY.MajorGrid.CreatePen())
            {
                for (int i = 0; i <= divisions; i++)
                {
                    double x = xMin + (xMax - xMin) * i / divisions;
                    double y = yMin + (yMax - yMin) * i / divisions;
                    g.DrawLine(gridX, px(x), plot.Top, px(x), plot.Bottom);
                    g.DrawLine(gridY, plot.Left, py(y), plot.Right, py(y));
                    string tx = x.ToString(AxisX.LabelStyle.Format);
                    string ty = y.ToString(AxisY.LabelStyle.Format);
                    SizeF sx = g.MeasureString(tx, font);
                    SizeF sy = g.MeasureString(ty, font);
                    g.DrawString(tx, font, Brushes.Black, px(x) - sx.Width / 2, plot.Bottom + 3);
                    g.DrawString(ty, font, Brushes.Black, plot.Left - sy.Width - 3, py(y) - sy.Height / 2);
                }
            }
            g.DrawRectangle(Pens.Black, plot);
            if (!string.IsNullOrEmpty(AxisX.Title))
            {
                SizeF s = g.MeasureString(AxisX.Title, font);
                g.DrawString(AxisX.Title, font, Brushes.Black, plot.Left + (plot.Width - s.Width) / 2, plot.Bottom + 20);
            }
            if (!string.IsNullOrEmpty(AxisY.Title))
            {
                SizeF s = g.MeasureString(AxisY.Title, font);
                GraphicsState state = g.Save();
                g.TranslateTransform(bounds.Left + 2, plot.Top + (plot.Height + s.Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(AxisY.Title, font, Brushes.Black, 0, 0);
                g.Restore(state);
            }

            g.SetClip(plot);
            foreach (Series s in series)
            {
                PointF[] pts = s.Points.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
                using (Pen pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                using (Brush brush = new SolidBrush(s.Color))
                {
                    if (s.ChartType == SeriesChartType.Line && pts.Length > 1)
                        g.DrawLines(pen, pts);
                    else if (s.ChartType == SeriesChartType.Spline && pts.Length > 1)
                        g.DrawCurve(pen, pts);
                    // Any MarkerStyle other than None, and every Point series, draws a 6-pixel
                    // filled circle in the series colour; the library sizes markers from
                    // MarkerSize, which this stub lacks.
                    if (s.ChartType == SeriesChartType.Point || s.MarkerStyle != MarkerStyle.None)
                        foreach (PointF p in pts)
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                }
            }
            g.ResetClip();
        }
    }

    public class Axis
    {
        public Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
        }

        /// <summary>NaN means "from the data".</summary>
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public string Title { get; set; }

        internal void Range(System.Collections.Generic.IEnumerable<double> values, out double min, out double max)
        {
            // When a limit is unset, it is taken as the exact data minimum or maximum, and 0..1 is
            // used when there are no points. An empty or inverted range widens to min + 1. The
            // library instead rounds automatic limits outward to whole intervals.
            min = double.IsNaN(Minimum) ? (values.Any() ? values.Min() : 0) : Minimum;
            max = double.IsNaN(Maximum) ? (values.Any() ? values.Max() : 1) : Maximum;
            if (max <= min) max = min + 1;
        }
    }

    public class LabelStyle
    {
        public LabelStyle() { Format = "0.#"; }
        public string Format { get; set; }
    }

    public class Grid
    {
        public Grid() { LineColor = Color.Black; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }

        internal Pen CreatePen()
        {
            Pen pen = new Pen(LineColor);
            if (LineDashStyle == ChartDashStyle.Dot) pen.DashStyle = DashStyle.Dot;
            else if (LineDashStyle == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
            else if (LineDashStyle == ChartDashStyle.DashDot) pen.DashStyle = DashStyle.DashDot;
            else if (LineDashStyle == ChartDashStyle.DashDotDot) pen.DashStyle = DashStyle.DashDotDot;
            return pen;
        }
    }

    /// <summary>
    /// The Cursor settings are only stored: no cursor line is drawn and IsUserEnabled adds no mouse
    /// selection, unlike the library's cursor.
    /// </summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public int LineWidth { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public Color CalloutBackColor { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
            SmartLabelStyle = new SmartLabelStyle();
            BorderWidth = 1;
            Color = Color.SteelBlue;
        }

        internal Chart Chart;
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public int LabelAngle { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; private set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPoint
    {
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double x, double y) { XValue = x; YValues = new double[] { y }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public int LabelAngle { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        public void AddXY(double x, double y) { Add(new DataPoint(x, y)); }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            if (series.Chart != null) series.Chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (series.Chart != null) series.Chart.Invalidate();
        }
    }
}
