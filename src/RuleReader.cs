using System;
using System.Collections.Generic;
using System.IO;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 规则文件读入类
    /// </summary>
    public class RuleReader
    {
        /// <summary>
        /// 文本文件路径
        /// </summary>
        private string Txt_Path;

        /// <summary>
        /// 规则文件读入类
        /// </summary>
        /// <param name="path">规则文件名</param>
        public RuleReader(string path)
        {
            this.Txt_Path = path;
        }

        /// <summary>
        /// 规则读取
        /// </summary>
        /// <returns>规则文件</returns>
        public RuleRaster Read()
        {
            List<double> RuleValue = new List<double>();

            using (StreamReader sr = new StreamReader(Txt_Path))
            {
                string line = "";
                // A blank line or a first field that is not a number throws.
                while ((line = sr.ReadLine()) != null)
                {
                    // Only the first field on each line is kept, so the "//" labels written by
                    // RuleWriter are dropped.
                    string[] sArray = line.Split(' ', '\t');
                    RuleValue.Add(double.Parse(sArray[0].Trim()));
                }
            }

            RuleRaster raster = new RuleRaster();
            // Result is 1 by N, the transpose of the N-line layout RuleWriter writes from a
            // multi-row array.
            raster.DATA_value = new double[1,RuleValue.Count];
            for (int i = 0; i < RuleValue.Count; i++)
            {
                raster.DATA_value[0,i] = RuleValue[i];
            }
            return raster;
        }
    }
}
