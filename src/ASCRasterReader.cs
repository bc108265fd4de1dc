using System;
using System.IO;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// ASC格式的栅格文件读取
    /// </summary>
    public class ASCRasterReader
    {
        /// <summary>
        /// 数据存储路径
        /// </summary>
        private string Txt_Path;

        /// <summary>
        /// ASC格式的栅格文件读取
        /// </summary>
        public ASCRasterReader(string path)
        {
            this.Txt_Path = path;
        }

        /// <summary>
        /// 栅格读取程序
        /// </summary>
        public MemoryRaster Read()
        {
            using (StreamReader sr = new StreamReader(Txt_Path))
            {
                MemoryRaster raster = new MemoryRaster();
                // The header is exactly six lines in a fixed order: ncols, nrows, xllcorner,
                // yllcorner, cellsize, NODATA_value.
                string[] text = new string[6];
                raster.HeadStr = new string[6];
                for (int i = 0; i < 6; i++)
                {
                    text[i] = sr.ReadLine();
                    // The raw header lines are kept so that ASCRasterWriter can write them back
                    // unchanged.
                    raster.HeadStr[i] = text[i];
                }

                raster.ncols = int.Parse(this.Split_String(text[0]));//列数
                raster.nrows = int.Parse(this.Split_String(text[1]));//行数
                raster.xllcorner = double.Parse(this.Split_String(text[2]));//左下角的x坐标
                raster.yllcorner = double.Parse(this.Split_String(text[3]));//左下角的y坐标
                raster.cellsize = double.Parse(this.Split_String(text[4]));//单元格大小
                raster.NODATA_value = double.Parse(this.Split_String(text[5]));//NODATA值
                // Indexed [row, column], with row 0 being the first data line after the header.
                raster.DATA_value = new double[raster.nrows, raster.ncols];

                string line = "";
                int row = 0;
                // A row with too few values, a value that fails to parse or a row past nrows throws.
                while ((line = sr.ReadLine()) != null)
                {
                    // Spaces and tabs, leading or repeated, split values.
                    string[] sArray = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < raster.ncols; i++)
                    {
                        raster.DATA_value[row, i] = double.Parse(sArray[i]);
                    }
                    row++;
                }
                return raster;
            }
        }

        /// <summary>
        /// 切割字符串
        /// </summary>
        private string Split_String(string line)
        {
            // Takes the last non-empty token after the keyword, e.g. "ncols   120" gives "120".
            string[] sArray = line.Split(' ', '\t');
            string token = "";
            for (int i = 1; i < sArray.Length; i++)
                if (sArray[i] != "")
                    token = sArray[i];
            return token;
        }
    }
}
