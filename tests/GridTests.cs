/*
 * Checks that ASCRasterReader parses the six-line ASCII grid header and its data rows. It also
 * checks that ASCRasterWriter writes the header back and each row with a trailing space, and that
 * a short row or an extra row makes reading throw. Each test writes its input into a TempFolder
 * that is deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace cn.edu.peltevan.CA.IO.Tests
{
    public class GridTests
    {
        /// <summary>
        /// 头文件的关键字后面可以有多个空格或制表符
        /// </summary>
        private static readonly string[] Head =
        {
            "ncols         3",
            "nrows\t2",
            "xllcorner     500.5",
            "yllcorner     4000",
            "cellsize      30.5",
            "NODATA_value  -9999",
        };

        /// <summary>
        /// The shared header always declares 3 columns and 2 rows, whatever rows follow it.
        /// </summary>
        private static string[] Grid(params string[] rows)
        {
            return Head.Concat(rows).ToArray();
        }

        [Fact]
        public void ReadParsesPaddedHeaderAndRows()
        {
            using (TempFolder temp = new TempFolder())
            {
                // The second row mixes a leading space, doubled spaces and a tab, and -9999 stays
                // a plain value in DATA_value.
                MemoryRaster raster = new ASCRasterReader(temp.File("in.asc", Grid("1 2 3", " 4  -9999\t6"))).Read();

                Assert.Equal(new[] { 3, 2 }, new[] { raster.ncols, raster.nrows });
                Assert.Equal(new[] { 500.5, 4000, 30.5, -9999 }, new[] { raster.xllcorner, raster.yllcorner, raster.cellsize, raster.NODATA_value });
                Assert.Equal(new double[,] { { 1, 2, 3 }, { 4, -9999, 6 } }, raster.DATA_value);
            }
        }

        [Fact]
        public void WriteGivesHeaderBackAsReadThenRows()
        {
            using (TempFolder temp = new TempFolder())
            {
                MemoryRaster raster = new ASCRasterReader(temp.File("in.asc", Grid("1 2 3", "4 5 6"))).Read();
                new ASCRasterWriter(raster, temp.File("out.asc")).Write();

                // Each written value is followed by a space, which is why every expected row ends
                // in a blank.
                Assert.Equal(Grid("1 2 3 ", "4 5 6 "), File.ReadAllLines(temp.File("out.asc")));
            }
        }

        [Fact]
        public void ShortRowOrExtraRowThrows()
        {
            using (TempFolder temp = new TempFolder())
            {
                string shortRow = temp.File("short.asc", Grid("1 2 3", "4 5"));
                string extraRow = temp.File("extra.asc", Grid("1 2 3", "4 5 6", "7 8 9"));

                // A row with 2 of its 3 values and a third row beyond nrows=2 both throw
                // IndexOutOfRangeException.
                Assert.Throws<IndexOutOfRangeException>(() => new ASCRasterReader(shortRow).Read());
                Assert.Throws<IndexOutOfRangeException>(() => new ASCRasterReader(extraRow).Read());
            }
        }
    }
}
