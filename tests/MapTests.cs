/*
 * Checks that ScreenRasterWriter.Print adds one point event per call to the map's tracking layer,
 * carrying the style's symbol, size and colour. It also checks that constructing a writer clears
 * that layer.
 */
using System.Drawing;
using AxSuperMapLib;
using SuperMapLib;
using Xunit;

namespace cn.edu.peltevan.CA.IO.Tests
{
    public class MapTests
    {
        private static readonly ScreenStyle Style = new ScreenStyle { style = 3, size = 8, color = Color.FromArgb(0x11, 0x22, 0x33) };

        [Fact]
        public void PrintPutsStyledPointsOnTrackingLayer()
        {
            AxSuperMap map = new AxSuperMap();
            ScreenRasterWriter writer = new ScreenRasterWriter(map);
            writer.Print(Style, 500.5, 4000);
            writer.Print(Style, 530, 4030);

            Assert.Equal(2, map.TrackingLayer.Events.Count);
            soGeoPoint point = (soGeoPoint)map.TrackingLayer.Events[1].Geometry;
            Assert.Equal(new[] { 530.0, 4030 }, new[] { point.x, point.y });
            soStyle style = map.TrackingLayer.Events[1].Style;
            Assert.Equal(new[] { 3, 8 }, new[] { style.SymbolStyle, style.SymbolSize });
            // The colour built from R=0x11, G=0x22, B=0x33 comes back as 0x332211, with red in the
            // low byte and blue in the high byte.
            Assert.Equal(0x332211u, style.PenColor);
        }

        [Fact]
        public void NewWriterEmptiesTrackingLayer()
        {
            AxSuperMap map = new AxSuperMap();
            new ScreenRasterWriter(map).Print(Style, 500.5, 4000);
            // Only the constructor runs here, yet the event printed by the first writer must be
            // gone.
            new ScreenRasterWriter(map);

            Assert.Empty(map.TrackingLayer.Events);
        }
    }
}
