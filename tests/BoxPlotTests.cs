/*
 * Builds a BoxPlot the way a host form does, with properties set after construction, shows it in a
 * form and checks that its chart and labels follow the data. Each test also sets new values after
 * showing and checks that the chart and labels follow them. Show owns the form's lifetime and runs
 * each test's checks while the form is shown.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BoxPlot.Tests
{
    public class BoxPlotTests
    {
        // Wie ein Host-Formular: Eigenschaften nach dem Konstruktor setzen, dann anzeigen.
        private static void Show(System.Action<BoxPlot> check)
        {
            // The expected texts such as "Ausreißer: 2.5%" use a dot as decimal separator, which
            // the invariant culture gives whatever the machine's culture is.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var box = new BoxPlot { DataArray = new[] { 0, 2, 4, 5, 7, 9, 2.5 }, TitleChart = "Messwerte", YAxisDesc = "mm" };
            using (var form = new Form())
            {
                form.Controls.Add(box);
                form.Show();
                check(box);
            }
        }

        [Fact]
        public void PlotsTheCallersData()
        {
            Show(box =>
            {
                var chart = (Chart)box.Controls["BoxPlotChart"];
                var area = chart.ChartAreas["ChartArea1"];
                var series = chart.Series["s1"];
                Assert.Equal("Messwerte", Assert.Single(chart.Titles).Text);
                Assert.Equal("mm", area.AxisY.Title);
                // From {0, 2, 4, 5, 7, 9, 2.5} only elements 1 to 5 reach the point, reordered to
                // whiskers 2 and 9, box 4 and 7, then the median 5 in both the average and median
                // slots.
                Assert.Equal(new double[] { 2, 9, 4, 7, 5, 5 }, series.Points[0].YValues);
                Assert.Equal(0, area.AxisX.MajorGrid.LineWidth);
                Assert.Equal(0, area.AxisY.MajorGrid.LineWidth);
                Assert.Equal(Color.White, area.BackColor);
                Assert.Equal(Color.FromArgb(79, 129, 219), series.Points[0].Color);
                Assert.Equal("false", series["BoxPlotShowAverage"]);
                Assert.Equal(
                    new[] { "Min: 2", "Q25: 4", "Median: 5", "Q75: 7", "Max: 9" },
                    new[] { "lblMin", "lblQ25", "lblMedian", "lblQ75", "lblMax" }.Select(name => box.Controls[name].Text));

                // Auch nach dem Anzeigen gesetzte Werte erreichen Diagramm und Beschriftungen.
                box.DataArray = new double[] { 0, 1, 3, 6, 8, 10, 0 };
                box.TitleChart = "Neu";
                box.YAxisDesc = "cm";
                // Single ensures the reload replaced the old title instead of adding a second one.
                Assert.Equal("Neu", Assert.Single(chart.Titles).Text);
                Assert.Equal("cm", area.AxisY.Title);
                // Single ensures the reload replaced the point rather than appending; {0, 1, 3, 6,
                // 8, 10, 0} maps the same way to {1, 10, 3, 8, 6, 6}.
                Assert.Equal(new double[] { 1, 10, 3, 8, 6, 6 }, Assert.Single(series.Points).YValues);
                Assert.Equal("Min: 1", box.Controls["lblMin"].Text);
            });
        }

        [Fact]
        public void ShowsOnlyNonZeroOutlierShares()
        {
            Show(box =>
            {
                // The first element of the data is 0 here, so the lower outlier label stays
                // hidden, while the last element 2.5 shows the upper one.
                Assert.False(box.Controls["lblOutlierMin"].Visible);
                Assert.True(box.Controls["lblOutlierMax"].Visible);
                Assert.Equal("Ausreißer: 2.5%", box.Controls["lblOutlierMax"].Text);

                // Swapping the ends, with 1.5 first and 0 last, must show the lower label and hide
                // the upper one.
                box.DataArray = new[] { 1.5, 2, 4, 5, 7, 9, 0 };
                Assert.True(box.Controls["lblOutlierMin"].Visible);
                Assert.Equal("Ausreißer: 1.5%", box.Controls["lblOutlierMin"].Text);
                Assert.False(box.Controls["lblOutlierMax"].Visible);
            });
        }
    }
}
