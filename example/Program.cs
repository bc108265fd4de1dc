/*
 * Copies a grid, a point list and a rule file into an output folder, printing what was read, and
 * shows the points on a map control's tracking layer. Each input is read with its reader and
 * written back under the same file name in outdir. The rule row is turned into a column before
 * writing, and the names from the fifth argument on label its X terms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AxSuperMapLib;
using SuperMapLib;

namespace cn.edu.peltevan.CA.IO.Example
{
    /// <summary>
    /// 用法：example grid.asc points.txt rules.txt outdir Xname...
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // With fewer than four arguments this throws IndexOutOfRangeException before any
            // folder is made.
            string outdir = args[3];
            Directory.CreateDirectory(outdir);

            MemoryRaster raster = new ASCRasterReader(args[0]).Read();
            Console.WriteLine("grid: ncols " + raster.ncols + ", nrows " + raster.nrows + ", cellsize " + raster.cellsize + ", NODATA_value " + raster.NODATA_value);
            new ASCRasterWriter(raster, Path.Combine(outdir, Path.GetFileName(args[0]))).Write();

            List<PointsStyle> points = new PointReader().PointsReader(args[1]);
            Console.WriteLine("points: " + points.Count);
            new PointWriter().WritePoints(Path.Combine(outdir, Path.GetFileName(args[1])), points);
            AxSuperMap map = new AxSuperMap();
            // A new ScreenRasterWriter empties the map's tracking layer, as MapTests checks, so
            // the events read below come only from this loop.
            ScreenRasterWriter screen = new ScreenRasterWriter(map);
            ScreenStyle style = new ScreenStyle();
            style.style = 1;
            style.size = 4;
            style.color = Color.Red;
            foreach (PointsStyle point in points)
                screen.Print(style, point.GetX, point.GetY);
            foreach (soTrackingEvent e in map.TrackingLayer.Events)
            {
                soGeoPoint shown = (soGeoPoint)e.Geometry;
                // PenColor keeps red in the low byte, so Color.Red prints as 0x0000FF.
                Console.WriteLine("  on map: " + shown.x + " " + shown.y + ", colour 0x" + e.Style.PenColor.ToString("X6"));
            }

            // RuleReader gives one row of coefficients; RuleWriter is given them as a column.
            RuleRaster rule = new RuleReader(args[2]).Read();
            RuleRaster column = new RuleRaster();
            column.DATA_value = new double[rule.DATA_value.GetLength(1), 1];
            for (int i = 0; i < column.DATA_value.GetLength(0); i++)
            {
                column.DATA_value[i, 0] = rule.DATA_value[0, i];
                Console.WriteLine("rule " + i + ": " + column.DATA_value[i, 0]);
            }
            // With exactly four arguments the list of names is empty.
            List<string> names = new List<string>(args).GetRange(4, args.Length - 4);
            // RuleWriter writes the file in its constructor. It throws ArgumentOutOfRangeException
            // if there are fewer names than coefficients after the constant term.
            new RuleWriter(column, Path.Combine(outdir, Path.GetFileName(args[2])), names);
        }
    }
}
