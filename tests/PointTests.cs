/*
 * Checks that PointReader reads lines split by spaces, tabs or commas and that it throws on a
 * blank line. It also checks that PointWriter writes numbered, comma-separated points.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace cn.edu.peltevan.CA.IO.Tests
{
    public class PointTests
    {
        [Fact]
        public void ReadTakesLastTwoFieldsSplitBySpaceTabOrComma()
        {
            using (TempFolder temp = new TempFolder())
            {
                // The line "3,5,6" has three fields, and only the last two are kept, giving X=5
                // and Y=6.
                List<PointsStyle> points = new PointReader().PointsReader(temp.File("points.txt", "1.5 2", "3\t4.25", "3,5,6"));

                Assert.Equal(new[] { 1.5, 3, 5 }, points.Select(p => p.GetX));
                Assert.Equal(new[] { 2, 4.25, 6 }, points.Select(p => p.GetY));
            }
        }

        [Fact]
        public void ReadThrowsOnBlankLine()
        {
            using (TempFolder temp = new TempFolder())
            {
                string path = temp.File("points.txt", "1 2", "", "3 4");

                // A blank line is not skipped; reading the whole file throws
                // IndexOutOfRangeException.
                Assert.Throws<IndexOutOfRangeException>(() => new PointReader().PointsReader(path));
            }
        }

        [Fact]
        public void WriteNumbersEachPointWithNoHeader()
        {
            using (TempFolder temp = new TempFolder())
            {
                List<PointsStyle> points = new List<PointsStyle>
                {
                    new PointsStyle { GetX = 1.5, GetY = 2 },
                    new PointsStyle { GetX = 3, GetY = 4.25 },
                };
                new PointWriter().WritePoints(temp.File("out.txt"), points);

                Assert.Equal(new[] { "1,1.5,2", "2,3,4.25" }, File.ReadAllLines(temp.File("out.txt")));
            }
        }
    }
}
