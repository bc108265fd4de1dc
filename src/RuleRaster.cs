/*
 * Wraps a two-dimensional array of rule values. RuleReader fills it as a single row, and
 * RuleWriter writes one line for each value of the first index.
 */
namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 规则值
    /// </summary>
    public class RuleRaster
    {
        private double[,] data = null;
        /// <summary>
        /// 数据值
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
    }
}
