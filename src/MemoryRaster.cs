/*
 * Holds one grid raster in memory: its row and column counts, lower-left corner coordinates, cell
 * size, no-data value, cell values and raw header lines. Each property just reads or writes its
 * backing field with no checks. Nothing keeps the dimensions of DATA_value, the lines in HeadStr
 * and the numeric fields in step; the ASC reader fills all of them together. The class is marked
 * Serializable, so all its fields, both arrays included, take part in binary serialization.
 */
using System;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 内存栅格数据
    /// </summary>
    [Serializable]
    public class MemoryRaster
    {
        /// <summary>
        /// 列数
        /// </summary>
        private int columns;
        /// <summary>
        /// 列数
        /// </summary>
        public int ncols
        {
            get
            {
                return columns;
            }
            set
            {
                columns = value;
            }
        }

        /// <summary>
        /// 行数
        /// </summary>
        private int rows;
        /// <summary>
        /// 行数
        /// </summary>
        public int nrows
        {
            get
            {
                return rows;
            }
            set
            {
                rows = value;
            }
        }


        /// <summary>
        /// 单元格大小
        /// </summary>
        private double cell_size;
        /// <summary>
        /// 单元格大小
        /// </summary>
        public double cellsize
        {
            get
            {
                return cell_size;
            }
            set
            {
                cell_size = value;
            }
        }

        /// <summary>
        /// XCorner
        /// </summary>
        private double xcorner;
        /// <summary>
        /// XCorner
        /// </summary>
        public double xllcorner
        {
            get
            {
                return xcorner;
            }
            set
            {
                xcorner = value;
            }
        }

        /// <summary>
        /// YCorner
        /// </summary>
        private double ycorner;
        /// <summary>
        /// YCorner
        /// </summary>
        public double yllcorner
        {
            get
            {
                return ycorner;
            }
            set
            {
                ycorner = value;
            }
        }

        /// <summary>
        /// NODATA
        /// </summary>
        private double NODATAvalue;
        /// <summary>
        /// NODATA
        /// </summary>
        public double NODATA_value
        {
            get
            {
                return NODATAvalue;
            }
            set
            {
                NODATAvalue = value;
            }
        }

        /// <summary>
        /// Indexed as [row, column]. The ASC reader allocates it as nrows by ncols and the ASC
        /// writer walks it in that order, so the first index runs up to nrows and the second up to
        /// ncols.
        /// </summary>
        private double[,] data = null;
        /// <summary>
        /// 栅格数据值
        /// </summary>
        public double[,] DATA_value
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Stays null until it is set. The ASC reader stores the six header lines here exactly as
        /// read, and the ASC writer copies them back out unchanged.
        /// </summary>
        private string[] headStr = null;
        /// <summary>
        /// 栅格头文件
        /// </summary>
        public string[] HeadStr
        {
            get
            {
                return headStr;
            }
            set
            {
                headStr = value;
            }
        }
    }
}
