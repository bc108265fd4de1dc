/*
 * Writes points to a text file, one per line, as a 1-based sequence number, X and Y separated by
 * commas. PointReader takes the last two fields, so it reads these files back.
 */
using System.Collections.Generic;
using System.IO;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 点文件的输出
    /// </summary>
    public class PointWriter
    {
        /// <summary>
        /// 输出点文件
        /// </summary>
        /// <param name="OutPointPath">输出点文件路径</param>
        /// <param name="Points">点文件的集合</param>
        public void WritePoints(string OutPointPath, List<PointsStyle> Points)
        {
            using (StreamWriter sw = new StreamWriter(OutPointPath))
            {
                for (int i = 0; i < Points.Count; i++)
                {
                    // For example, the third point at (2.5, 4) becomes the line "3,2.5,4".
                    string line = (i + 1).ToString() + "," + Points[i].GetX.ToString() + "," + Points[i].GetY.ToString();
                    sw.WriteLine(line);
                }
            }
        }
    }
}
