/*
 * These tests show FrmGraph as a modal dialog over records built from slope, speed and difficulty,
 * check its chart while it is shown, then close it with Ok. Series1 holds one point per record and
 * Series2 the curve, read here as slope:speed pairs.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace CourseGenerator.Tests
{
    public class FrmGraphTests
    {
        static CourseData Records(params double[][] slopeSpeedDiff)
        {
            CourseData cd = new CourseData();
            foreach (double[] r in slopeSpeedDiff)
                cd.data.Add(new cgData { Slope = r[0], Speed = r[1], Diff = r[2] });
            return cd;
        }

        static void Show(CourseData cd, System.Action<FrmGraph, Chart> check)
        {
            Ui.Run(() => {
                using (FrmGraph frm = new FrmGraph { cd = cd })
                {
                    // ShowDialog blocks until the form closes, so the checks and the Ok click must
                    // be set up before it.
                    Ui.Answer<FrmGraph>(f => {
                        check(f, Ui.Field<Chart>(f, "ChartProfil"));
                        Ui.Click(f, "btOk");
                    });
                    frm.ShowDialog();
                }
            });
        }

        static string Curve(Chart chart)
        {
            return string.Join(" ", chart.Series["Series2"].Points.Select(p => p.XValue + ":" + p.YValues[0]));
        }

        [Fact]
        public void CurveBinsBySlopeCorrectsByDiffAndLeavesOutSlowRecords()
        {
            CourseData cd = Records(new[] { -0.2, 10, 100 }, new[] { -60, 6.0, 100 }, new[] { 60, 4.0, 100 },
                new[] { 3.7, 8, 80 }, new[] { 3.2, 1.5, 100 });
            Show(cd, (f, chart) => {
                Assert.Equal(5, chart.Series["Series1"].Points.Count);
                // Slopes -60 and 60 are expected at -50 and 50, and -0.2 at -1. The 1.5 km/h
                // record adds no curve point, though Series1 still shows all five records.
                Assert.Equal("-50:6 -1:10 3:10 50:4", Curve(chart));
                Assert.Equal(SeriesChartType.Spline, chart.Series["Series2"].ChartType);

                Ui.Field<ToolStripButton>(f, "btCorrection").PerformClick();
                // After btCorrection the slope-3 point drops from 10 to 8, the speed stored in the
                // Diff 80 record.
                Assert.Equal("-50:6 -1:10 3:8 50:4", Curve(chart));
                Ui.Field<ToolStripButton>(f, "btLine").PerformClick();
                Assert.Equal(SeriesChartType.Line, chart.Series["Series2"].ChartType);
            });
        }

        [Fact]
        public void SpeedFilterAveragesTheLastFiveRecords()
        {
            CourseData cd = Records(new[] { 0, 10.0, 100 }, new[] { 0, 12.0, 100 }, new[] { 0, 14.0, 100 },
                new[] { 0, 16.0, 100 }, new[] { 0, 18.0, 100 }, new[] { 0, 20.0, 100 });
            Show(cd, (f, chart) => {
                Ui.Field<ToolStripButton>(f, "btSpeedFilter").PerformClick();
                // Each filtered speed is the mean of the record and up to four before it, for
                // example (12+14+16+18+20)/5 = 16. All slopes are 0, so Series2 has one point:
                // 76/6, the mean of the filtered speeds.
                Assert.Equal(new[] { 10d, 11, 12, 13, 14, 16 }, chart.Series["Series1"].Points.Select(p => p.YValues[0]));
                Assert.Equal(76 / 6.0, chart.Series["Series2"].Points.Single().YValues[0], 9);
            });
        }
    }
}
