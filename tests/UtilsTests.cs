/*
 * Checks the label codes of Utils.GenLabel on a five-point course, both with and without the
 * course data behind it.
 */
using System;
using Xunit;

namespace CourseGenerator.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void GenLabelPrintsClimbLimitDistanceAndWrapsWords()
        {
            CourseData cd = new CourseData { StartTime = new DateTime(2026, 6, 1, 6, 0, 0), WordWrapLength = 8 };
            foreach (double e in new[] { 100d, 110, 105, 125, 120 })
                cd.data.Add(new cgData { Num = cd.data.Count + 1, Elevation = e });
            cgData pt = cd.data[3];
            pt.Total = 12345;
            pt.TimeLimit = 36000;
            pt.Name = "hello world";

            // Point 3 is at 125 m, after 100, 110 and 105, so the climb is 10 + 20 = 30 m and the
            // descent is 5 m. Adding 36000 s to 06:00 gives 16:00, and 12345 m prints as 12.3.
            Assert.Equal("30 -5", Utils.GenLabel("%+ %-", pt, cd));
            Assert.Equal("16:00", Utils.GenLabel("%b", pt, cd));
            Assert.Equal("12.3", Utils.GenLabel("%D", pt, cd));
            Assert.Equal("hello\nworld", Utils.GenLabel("%N", pt, cd));
            // With no course data, names are not wrapped and %b prints nothing.
            Assert.Equal("hello world", Utils.GenLabel("%N", pt, null));
            // A one-letter first word stays on its own line, and a '%' before no code is dropped.
            Assert.Equal("x\nSaint-Jean", Utils.GenLabel("x Saint-Jean", pt, cd));
            Assert.Equal("5 N", Utils.GenLabel("5% N", pt, null));
            Assert.Equal("", Utils.GenLabel("%b", pt, null));
        }
    }
}
