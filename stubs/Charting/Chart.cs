// Stand-in for Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting).
// No NuGet package served here carries it for net48, and Mono's own assembly of that name is an
// empty shell whose Chart throws NotImplementedException. This keeps what BoxPlot gives it and
// paints it plainly: titles, the first area's Y-axis title, and box plots. No axes, ticks, legend,
// palette or grid. It repaints when its titles change, as BoxPlot sets them anew with each reload.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking { Top }

    public enum SeriesChartType { BoxPlot }

    public enum ChartColorPalette { Grayscale }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : List<T> where T : ChartNamedElement
    {
        public T this[string name] => Find(e => e.Name == name);
    }

    public class Grid
    {
        public int LineWidth { get; set; } = 1;
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Title
    {
        public Title(string text, Docking docking, Font font, Color color)
        {
            // The docking argument is dropped, so every title is stacked at the top; the library's
            // Title keeps it in its Docking property.
            Text = text;
            Font = font;
            ForeColor = color;
        }

        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
        public Color Color { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double xValue, params double[] yValue)
        {
            // The x value is ignored here, while the library's AddXY stores it as the point's
            // XValue.
            Add(new DataPoint { YValues = yValue });
        }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();

        public string this[string name]
        {
            get => customProperties.TryGetValue(name, out var value) ? value : null;
            set => customProperties[name] = value;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Titles.CollectionChanged += (sender, e) => Invalidate();
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ObservableCollection<Title> Titles { get; } = new ObservableCollection<Title>();
        /// <summary>
        /// Palette is stored but never read when painting, whereas the library colours series from
        /// it.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            float top = 0;
            foreach (var title in Titles)
            {
                var size = g.MeasureString(title.Text, title.Font);
                using (var brush = new SolidBrush(title.ForeColor))
                    g.DrawString(title.Text, title.Font, brush, (Width - size.Width) / 2, top);
                top += size.Height;
            }
            var area = ChartAreas[0];
            var axisTitle = g.MeasureString(area.AxisY.Title, Font);
            g.TranslateTransform(0, top + (Height - top + axisTitle.Width) / 2);
            g.RotateTransform(-90);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0);
            g.ResetTransform();
            var plot = new RectangleF(axisTitle.Height + 5, top + 5, Width - axisTitle.Height - 15, Height - top - 15);
            using (var brush = new SolidBrush(area.BackColor))
                g.FillRectangle(brush, plot);
            var points = Series.Where(s => s.ChartType == SeriesChartType.BoxPlot).SelectMany(s => s.Points).ToList();
            if (points.Count == 0)
                return;
            double low = points.Min(p => p.YValues.Min()), high = points.Max(p => p.YValues.Max());
            Func<double, float> y = v => plot.Bottom - plot.Height * (0.05f + 0.9f * (float)((v - low) / (high - low)));
            float step = plot.Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                var p = points[i].YValues;
                float centre = plot.Left + step * (i + 0.5f), left = centre - step / 4;
                g.DrawLine(Pens.Black, centre, y(p[0]), centre, y(p[1]));
                var box = RectangleF.FromLTRB(left, y(p[3]), centre + step / 4, y(p[2]));
                using (var brush = new SolidBrush(points[i].Color))
                    g.FillRectangle(brush, box);
                g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                // Only the median in YValues[5] gets a line; the average in YValues[4] is never
                // drawn, whatever the BoxPlotShowAverage custom property holds, while the library
                // draws it unless that property is false.
                g.DrawLine(Pens.Black, left, y(p[5]), box.Right, y(p[5]));
            }
        }
    }
}
