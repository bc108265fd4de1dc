using System;
using System.Collections.Generic;
using System.IO;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 点文件的读取
    /// </summary>
    public class PointReader
    {
        /// <summary>
        /// 读取样点
        /// </summary>
        public List<PointsStyle> PointsReader(string InsertPath)
        {
            List<PointsStyle> pointsContainer = new List<PointsStyle>();
            using (StreamReader sr = new StreamReader(InsertPath))
            {
                string line = "";
                while ((line = sr.ReadLine()) != null)
                {
                    PointsStyle point = new PointsStyle();
                    // Space, tab and comma all split fields, and the last two fields are X and Y, so
                    // a leading sequence number, as PointWriter writes, is skipped.
                    string[] sArray = line.Split(new char[3] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // A blank line, a missing field or a non-numeric value throws here and no list
                    // is returned.
                    point.GetX = double.Parse(sArray[sArray.Length - 2]);
                    point.GetY = double.Parse(sArray[sArray.Length - 1]);
                    pointsContainer.Add(point);
                }
            }
            return pointsContainer;
        }
    }
}
