/*
 * Holds one point's X and Y coordinates in read-write properties. PointReader sets them and
 * PointWriter reads them.
 */
namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 点的类型
    /// </summary>
    public class PointsStyle
    {
        private double x;
        /// <summary>
        /// X坐标
        /// </summary>
        public double GetX
        {
            get { return x; }
            set { x = value; }
        }

        private double y;
        /// <summary>
        /// Y坐标
        /// </summary>
        public double GetY
        {
            get { return y; }
            set { y = value; }
        }



    }
}
