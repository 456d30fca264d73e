// Stand-in for DevExpress XtraCharts: written for this project from its callers; not DevExpress code.
// A chart keeps its series, points, axes and constant lines as the code sets them and draws them
// plainly as lines with markers. Each part reports a change through its Changed action, set by
// what holds it, up to the chart control, which then repaints.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Qualitative, Numerical }

    public enum MarkerKind { Square, Triangle }

    public enum LegendAlignmentHorizontal { Center }

    public enum LegendAlignmentVertical { BottomOutside }

    public enum LegendDirection { LeftToRight }

    public class SeriesPoint
    {
        /// <summary>A null or DBNull value gives an empty point, which is not drawn.</summary>
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToString(argument);
            NumericalArgument = double.TryParse(Argument, NumberStyles.Float, CultureInfo.CurrentCulture, out double x) ? x : double.NaN;
            Values = values.Select(v => v == null || v is DBNull ? double.NaN : Convert.ToDouble(v)).ToArray();
        }

        public string Argument { get; }

        public double[] Values { get; }

        internal double NumericalArgument { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal Action Changed;

        public new int Add(SeriesPoint point)
        {
            base.Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, SeriesPoint item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Kind and Color are ignored when drawing in this stub: every marker is a small dot in the
    /// series colour, whereas DevExpress draws the chosen marker shape.
    /// </summary>
    public class MarkerOptions
    {
        public Color Color { get; set; }
        public MarkerKind Kind { get; set; }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    /// <summary>
    /// Drawn as an ordinary line in this stub; DevExpress adds each series' values onto those of
    /// the series below it.
    /// </summary>
    public class StackedLineSeriesView : LineSeriesView { }

    public class Series : ISupportInitialize
    {
        internal Action Changed;
        string name;
        bool visible = true;

        public Series() { Points.Changed = () => Changed?.Invoke(); }

        public string Name { get => name; set { name = value; Changed?.Invoke(); } }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        /// <summary>
        /// Ignored in this stub: only points added through Points are drawn, while DevExpress can
        /// build points from a bound data source.
        /// </summary>
        public object DataSource { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        /// <summary>
        /// No point labels are drawn in this stub, whatever this is set to.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesViewBase View { get; set; } = new LineSeriesView();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed;

        /// <summary>The series of that name, or null.</summary>
        public Series this[string name] => this.FirstOrDefault(series => series.Name == name);

        public void AddRange(Series[] series)
        {
            foreach (Series item in series) Add(item);
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Changed = () => Changed?.Invoke();
            base.InsertItem(index, item);
        }
    }

    /// <summary>A range of an axis. While Auto, its bounds follow the data of the chart.</summary>
    public class Range
    {
        readonly Axis axis;
        object minValue, maxValue;
        bool auto = true;

        internal Range(Axis axis) { this.axis = axis; }

        public bool Auto
        {
            get => auto;
            set
            {
                auto = value;
                if (value) minValue = maxValue = null;
                axis.OnChanged();
            }
        }

        public object MinValue
        {
            get => minValue ?? axis.DataBound(false);
            set { minValue = value; auto = false; axis.OnChanged(); }
        }

        public object MaxValue
        {
            get => maxValue ?? axis.DataBound(true);
            set { maxValue = value; auto = false; axis.OnChanged(); }
        }

        public string MinValueSerializable { get => Convert.ToString(MinValue); set => MinValue = value; }
        public string MaxValueSerializable { get => Convert.ToString(MaxValue); set => MaxValue = value; }

        /// <summary>
        /// Side margins are stored but never applied when drawing in this stub; DevExpress widens
        /// the range by them, so here points at the ends of the data sit on the plot edge.
        /// </summary>
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public double StartSideMargin { get; set; }
        public double EndSideMargin { get; set; }
    }

    public class ConstantLine
    {
        internal Action Changed;
        object axisValue;

        public string Name { get; set; }
        public object AxisValue { get => axisValue; set { axisValue = value; Changed?.Invoke(); } }
    }

    public class ConstantLineCollection : Collection<ConstantLine>
    {
        internal Action Changed;

        public ConstantLine GetConstantLineByName(string name) => this.FirstOrDefault(line => line.Name == name);

        protected override void InsertItem(int index, ConstantLine item)
        {
            item.Changed = () => Changed?.Invoke();
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Never drawn in this stub, unlike DevExpress, which draws grid lines while Visible is set.
    /// </summary>
    public class GridLines
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
    }

    /// <summary>
    /// Axis titles are not drawn in this stub, even when Visibility is True.
    /// </summary>
    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class Axis
    {
        readonly XYDiagram diagram;
        readonly bool isX;

        internal Axis(XYDiagram diagram, bool isX)
        {
            this.diagram = diagram;
            this.isX = isX;
            WholeRange = new Range(this);
            VisualRange = new Range(this);
            ConstantLines.Changed = OnChanged;
        }

        internal void OnChanged() => diagram.Changed?.Invoke();

        public Range WholeRange { get; }
        public Range VisualRange { get; }
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public GridLines GridLines { get; } = new GridLines();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }

        /// <summary>The smallest or largest argument (X) or value (Y) of the visible series.</summary>
        internal double DataBound(bool max)
        {
            IEnumerable<double> data = diagram.Series.Where(series => series.Visible).SelectMany(series => series.Points)
                .SelectMany(point => isX ? new[] { point.NumericalArgument } : point.Values)
                .Where(v => !double.IsNaN(v));
            if (!data.Any()) return max ? 1 : 0;
            return max ? data.Max() : data.Min();
        }

        /// <summary>The bounds that are drawn: the visual range, else the whole range.</summary>
        internal void Bounds(out double min, out double max)
        {
            Range range = VisualRange.Auto ? WholeRange : VisualRange;
            min = Convert.ToDouble(range.MinValue);
            max = Convert.ToDouble(range.MaxValue);
            if (max <= min) max = min + 1;
        }
    }

    /// <summary>
    /// The scrolling and zooming flags do nothing in this stub; DevExpress lets the user scroll and
    /// zoom the chart when they are set.
    /// </summary>
    public class XYDiagramPane
    {
        public Color BackColor { get; set; } = Color.White;
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public class Diagram : ISupportInitialize
    {
        internal Action Changed;

        internal SeriesCollection Series { get; set; } = new SeriesCollection();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    /// <summary>
    /// Alignment and direction are ignored: this stub always draws the legend as one row under the
    /// plot, left to right.
    /// </summary>
    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public string Name { get; set; }
    }

    public class HotTrackEventArgs : EventArgs
    {
        internal HotTrackEventArgs(object additionalObject) { AdditionalObject = additionalObject; }

        /// <summary>The series point under the mouse, or null.</summary>
        public object AdditionalObject { get; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>The chart's content, shared by the chart control and the report chart.</summary>
    internal class ChartModel
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod,
            Color.MediumPurple, Color.Teal, Color.Crimson, Color.SaddleBrown, Color.DeepPink, Color.Olive,
            Color.Navy, Color.DarkCyan, Color.Chocolate, Color.SlateGray };
        Diagram diagram;
        internal Action Changed;

        public ChartModel()
        {
            Series = new SeriesCollection { Changed = () => Changed?.Invoke() };
            Diagram = new XYDiagram();
        }

        public SeriesCollection Series { get; }
        public Legend Legend { get; } = new Legend();

        public Diagram Diagram
        {
            get => diagram;
            set
            {
                diagram = value;
                if (value == null) return;
                value.Series = Series;
                value.Changed = () => Changed?.Invoke();
            }
        }

        static Color ColorOf(Series series, int index) =>
            series.View.Color.IsEmpty ? Palette[index % Palette.Length] : series.View.Color;

        /// <summary>Draws the axes, constant lines, series and legend into the bounds, and returns
        /// where each drawn point lies.</summary>
        internal List<KeyValuePair<PointF, SeriesPoint>> Draw(Graphics g, Rectangle bounds, Font font)
        {
            var drawn = new List<KeyValuePair<PointF, SeriesPoint>>();
            var xy = Diagram as XYDiagram;
            g.FillRectangle(Brushes.White, bounds);
            if (xy == null) return drawn;
            List<Series> visible = Series.Where(series => series.Visible).ToList();
            int legendHeight = visible.Count > 0 ? font.Height + 6 : 0;
            var plot = Rectangle.FromLTRB(bounds.Left + 50, bounds.Top + 10, bounds.Right - 10, bounds.Bottom - 30 - legendHeight);
            if (plot.Width < 10 || plot.Height < 10) return drawn;
            using (var pane = new SolidBrush(xy.DefaultPane.BackColor)) g.FillRectangle(pane, plot);
            g.DrawRectangle(Pens.Gray, plot);
            xy.AxisX.Bounds(out double xMin, out double xMax);
            xy.AxisY.Bounds(out double yMin, out double yMax);
            Func<double, float> toX = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);
            g.DrawString(xMin.ToString("G4"), font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(xMax.ToString("G4"), font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            g.DrawString(yMin.ToString("G4"), font, Brushes.Black, bounds.Left, plot.Bottom - font.Height);
            g.DrawString(yMax.ToString("G4"), font, Brushes.Black, bounds.Left, plot.Top);
            // Only X-axis constant lines are drawn in this stub; those on the Y axis are kept but
            // not shown, unlike DevExpress.
            foreach (ConstantLine line in xy.AxisX.ConstantLines.Where(line => line.AxisValue != null))
            {
                float x = toX(Convert.ToDouble(line.AxisValue));
                if (x >= plot.Left && x <= plot.Right) g.DrawLine(Pens.DarkRed, x, plot.Top, x, plot.Bottom);
            }
            var clip = g.Clip;
            g.SetClip(plot);
            for (int s = 0; s < visible.Count; s++)
            {
                using (var pen = new Pen(ColorOf(visible[s], s), 2))
                {
                    PointF? previous = null;
                    for (int i = 0; i < visible[s].Points.Count; i++)
                    {
                        SeriesPoint point = visible[s].Points[i];
                        double x = visible[s].ArgumentScaleType == ScaleType.Numerical ? point.NumericalArgument : i;
                        if (double.IsNaN(x) || point.Values.Length == 0 || double.IsNaN(point.Values[0])) continue;
                        var at = new PointF(toX(x), toY(point.Values[0]));
                        if (previous.HasValue) g.DrawLine(pen, previous.Value, at);
                        g.FillEllipse(pen.Brush, at.X - 3, at.Y - 3, 6, 6);
                        drawn.Add(new KeyValuePair<PointF, SeriesPoint>(at, point));
                        previous = at;
                    }
                }
            }
            g.Clip = clip;
            float left = plot.Left;
            for (int s = 0; s < visible.Count; s++)
            {
                using (var brush = new SolidBrush(ColorOf(visible[s], s)))
                    g.FillRectangle(brush, left, bounds.Bottom - legendHeight, 10, 10);
                g.DrawString(visible[s].Name, font, Brushes.Black, left + 12, bounds.Bottom - legendHeight - 2);
                left += 20 + g.MeasureString(visible[s].Name ?? "", font).Width;
            }
            return drawn;
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        readonly ChartModel model = new ChartModel();
        List<KeyValuePair<PointF, SeriesPoint>> drawnPoints = new List<KeyValuePair<PointF, SeriesPoint>>();

        public ChartControl()
        {
            DoubleBuffered = true;
            model.Changed = Invalidate;
        }

        public SeriesCollection Series => model.Series;

        public Diagram Diagram { get => model.Diagram; set => model.Diagram = value; }

        public object DataSource { get; set; }

        public event HotTrackEventHandler ObjectHotTracked;

        /// <summary>
        /// Only repaints in this stub, and DataSource is never read, unlike DevExpress, which
        /// reloads points from it.
        /// </summary>
        public void RefreshData() => Invalidate();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            drawnPoints = model.Draw(e.Graphics, ClientRectangle, Font);
            base.OnPaint(e);
        }

        /// <summary>Reports the point under the mouse, or null when there is none.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SeriesPoint hit = drawnPoints.Where(p => Math.Abs(p.Key.X - e.X) <= 5 && Math.Abs(p.Key.Y - e.Y) <= 5)
                .Select(p => p.Value).FirstOrDefault();
            ObjectHotTracked?.Invoke(this, new HotTrackEventArgs(hit));
        }
    }
}
