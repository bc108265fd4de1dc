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
                    // Space, tab and comma all split fields, so the first two fields must be X and
                    // Y; a leading sequence number would be read as X.
                    string[] sArray = line.Split(new char[3] { ' ', '\t', ',' });
                    // A blank line, a missing field or a non-numeric value throws here and no list
                    // is returned.
                    point.GetX = double.Parse(sArray[0]);
                    point.GetY = double.Parse(sArray[1]);
                    pointsContainer.Add(point);
                }
            }
            return pointsContainer;
        }
    }
}
