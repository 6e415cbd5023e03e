/*
 * These are xUnit checks of CourseData. They cover loading GPX text into numbered points with
 * totals, slopes, times and speeds, importing a track before or after the current points, summing
 * climbs over an index range, and writing tagged points as GPX 1.1 waypoints. Expected distances
 * come from Utils.CalcDistance, not fixed numbers, so they follow its formula.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using Xunit;

namespace CourseGenerator.Tests
{
    public class CourseDataTests
    {
        /// <summary>
        /// Step is the length of one 0.001° step north at longitude 6, the spacing between
        /// consecutive test points.
        /// </summary>
        static readonly double Step = Utils.CalcDistance(45.0, 6, 45.001, 6);

        [Fact]
        public void OpenGPXComputesDistanceSlopeTimeSpeedAndTotals()
        {
            CourseData cd = new CourseData();
            // The flag is set first, so the last assertion shows that OpenGPX clears it.
            cd.isModified = true;
            cd.OpenGPX(Ui.Gpx(new[] { 45.0, 6, 100, 0 }, new[] { 45.001, 6, 110, 40 }, new[] { 45.002, 6, 90, 100 }));

            Assert.Equal(new[] { 1, 2, 3 }, cd.data.Select(p => p.Num));
            Assert.Equal(0, cd.data[0].Total);
            Assert.Equal(2 * Step, cd.data[2].Total, 6);
            Assert.Equal(0, cd.data[0].Slope);
            // Slope in % is rise over run. A rise of 10 m over Step metres gives 10 * 100 / Step =
            // 1000 / Step, and the next step falls 20 m.
            Assert.Equal(1000.0 / Step, cd.data[1].Slope, 6);
            Assert.Equal(-2000.0 / Step, cd.data[2].Slope, 6);
            Assert.Equal(new[] { 0, 40, 100 }, cd.data.Select(p => p.Time));
            Assert.Equal(new DateTime(2026, 6, 1, 6, 0, 0), cd.StartTime);
            Assert.Equal(new DateTime(2026, 6, 1, 6, 1, 40), cd.data[2].Hour);
            // Step metres in 40 s is Step/1000 km over 40/3600 h. The third point's step takes 100
            // - 40 = 60 s.
            Assert.Equal(Step / 1000.0 / (40 / 3600.0), cd.data[1].Speed, 6);
            Assert.Equal(Step / 1000.0 / (60 / 3600.0), cd.data[2].Speed, 6);
            Assert.Equal(90, cd.MinElev);
            Assert.Equal(110, cd.MaxElev);
            Assert.Equal(2 * Step, cd.TotalDistance, 6);
            Assert.False(cd.isModified);
        }

        [Fact]
        public void StepsOfNoLengthOrNoTimeAndPointsWithoutTimeGiveZero()
        {
            CourseData cd = new CourseData();
            cd.OpenGPX(Ui.Gpx(new[] { 45.0, 6, 100, 10 }, new[] { 45.0, 6, 120, 20 }, new[] { 45.001, 6, 130, 20 }, new[] { 45.002, 6, 140, -1 }));

            // The first two points share a position, so that step has no length and gives slope
            // and speed 0. The third point is at the same time as the second, so its speed is 0 as
            // well.
            Assert.Equal(0, cd.data[1].Slope);
            Assert.Equal(0, cd.data[1].Speed);
            Assert.Equal(0, cd.data[2].Speed);
            // Times count from the first point, whose 10 becomes StartTime 6:00:10. The last
            // point, given -1, expects Time 0 and an Hour equal to StartTime.
            Assert.Equal(new[] { 0, 10, 10, 0 }, cd.data.Select(p => p.Time));
            Assert.Equal(cd.StartTime, cd.data[3].Hour);
            Assert.Equal(new DateTime(2026, 6, 1, 6, 0, 10), cd.StartTime);
        }

        [Fact]
        public void ImportGPXInsertsBeforeOrAddsAfterAndRenumbers()
        {
            string a = Ui.Gpx(new[] { 45.0, 6, 100, 0 }, new[] { 45.001, 6, 110, 40 });
            string b = Ui.Gpx(new[] { 46.0, 7, 500, -1 });
            CourseData cd = new CourseData();
            cd.OpenGPX(a);
            cd.ImportGPX(b, true);
            Assert.Equal(new[] { 500d, 100, 110 }, cd.data.Select(p => p.Elevation));
            Assert.Equal(new[] { 1, 2, 3 }, cd.data.Select(p => p.Num));
            // After the insert before, the old first point is second, and its Total is the
            // distance from the inserted point.
            Assert.Equal(Utils.CalcDistance(46, 7, 45, 6), cd.data[1].Total, 6);
            Assert.True(cd.isModified);

            cd.OpenGPX(a);
            cd.ImportGPX(b, false);
            Assert.Equal(new[] { 100d, 110, 500 }, cd.data.Select(p => p.Elevation));
            Assert.Equal(new[] { 1, 2, 3 }, cd.data.Select(p => p.Num));
            Assert.Equal(500, cd.MaxElev);
        }

        [Fact]
        public void CalcClimbSumsRisesAndFallsBetweenStartAndEnd()
        {
            CourseData cd = new CourseData();
            foreach (double e in new[] { 100d, 110, 105, 125, 120, 150 })
                cd.data.Add(new cgData { Elevation = e });
            double pos = 7, neg = 7;
            int npos = 7, nneg = 7;

            // The ref values start at 7, so the checks prove they are overwritten rather than
            // added to. From index 0 to 4 the changes are +10, -5, +20 and -5, giving 30, -10 and
            // two rises and two falls.
            cd.CalcClimb(0, 4, ref pos, ref neg, ref npos, ref nneg);
            Assert.Equal(30, pos);
            Assert.Equal(-10, neg);
            Assert.Equal(2, npos);
            Assert.Equal(2, nneg);

            // From index 2 to 5 the changes are +20, -5 and +30.
            cd.CalcClimb(2, 5, ref pos, ref neg, ref npos, ref nneg);
            Assert.Equal(50, pos);
            Assert.Equal(-5, neg);
            Assert.Equal(2, npos);
            Assert.Equal(1, nneg);
        }

        [Fact]
        public void SaveWaypointWritesThePointsWhoseTagMatchesTheMask()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // French culture writes a decimal comma, so these checks show that lat, lon and ele
            // are written with a point whatever the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                CourseData cd = new CourseData();
                int[] tags = { 1, 8, 4, 9, 0 };
                for (int i = 0; i < tags.Length; i++)
                    cd.data.Add(new cgData { Latitude = 45.5 + i, Longitude = 6.25, Elevation = 1000.5, Tag = tags[i], Name = "P" + i, Comment = "C" + i });
                string file = System.IO.Path.GetTempFileName();
                // The expected names P0, P1 and P3 are the tags 1, 8 and 9, which share a bit with
                // the mask. Tags 4 and 0 are left out.
                cd.SaveWaypoint(file, 1 | 8);

                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlNodeList wpts = doc.GetElementsByTagName("wpt");
                Assert.Equal("gpx", doc.DocumentElement.Name);
                Assert.Equal("1.1", doc.DocumentElement.GetAttribute("version"));
                Assert.Equal(new[] { "P0", "P1", "P3" }, wpts.Cast<XmlElement>().Select(w => w["name"].InnerText));
                XmlElement last = (XmlElement)wpts[2];
                Assert.Equal(48.5, double.Parse(last.GetAttribute("lat"), CultureInfo.InvariantCulture));
                Assert.Equal(6.25, double.Parse(last.GetAttribute("lon"), CultureInfo.InvariantCulture));
                Assert.Equal("1000.5", last["ele"].InnerText);
                Assert.Equal("C3", last["desc"].InnerText);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
