/*
 * Writes a MemoryRaster to a text file in the ASC grid layout: the stored header lines first, then
 * one line for each of the nrows rows, each holding ncols space-separated values. Write opens,
 * overwrites and closes the file, and the constructor only stores the raster and the path.
 */
using System.IO;
namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// ASC格式的栅格输出
    /// </summary>
    public class ASCRasterWriter
    {
        /// <summary>
        /// 栅格数据
        /// </summary>
        private MemoryRaster value;
        /// <summary>
        /// 输出路径
        /// </summary>
        private string outPath;

        /// <summary>
        /// ASC格式的栅格输出
        /// </summary>
        /// <param name="value">内存栅格数据</param>
        /// <param name="outpath">输出路径</param>
        public ASCRasterWriter(MemoryRaster value, string outpath)
        {
            this.value = value;
            this.outPath = outpath;
        }

        /// <summary>
        /// 栅格输出
        /// </summary>
        public void Write()
        {
            using (StreamWriter sw = new StreamWriter(outPath))
            {
                // The header is copied from HeadStr, not built from ncols, nrows or the other
                // fields.
                string[] head = value.HeadStr;
                for (int i = 0; i < head.Length; i++)
                    sw.WriteLine(head[i]);

                for (int i = 0; i < value.nrows; i++)
                {
                    string line = "";
                    for (int j = 0; j < value.ncols; j++)
                    {
                        // Every value is followed by a space, so each line ends with one.
                        line = line + value.DATA_value[i, j].ToString() + " ";
                    }
                    sw.WriteLine(line);
                }
            }
        }
    }
}
