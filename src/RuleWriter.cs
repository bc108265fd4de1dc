/*
 * Writes a RuleRaster to a text file with one line for each value of the first index of
 * DATA_value. Each value is followed by a space, then a tab and a labelling comment close the
 * line. The writing runs inside the constructor, so creating a RuleWriter at once creates or
 * overwrites the file.
 */
using System.Collections.Generic;
using System.IO;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 规则输出类
    /// </summary>
    public class RuleWriter
    {
        /// <summary>
        /// 规则文件
        /// </summary>
        private RuleRaster Value;
        /// <summary>
        /// X数据的名称集合
        /// </summary>
        private List<string> XFileNames;
        /// <summary>
        /// 输出路径
        /// </summary>
        private string OutPath;

        /// <summary>
        /// 规则输出类
        /// </summary>
        public RuleWriter(RuleRaster value, string outpath, List<string> FileNames)
        {
            this.Value = value;
            this.OutPath = outpath;
            this.XFileNames = FileNames;
            this.Write();
        }

        /// <summary>
        /// 规则输出
        /// </summary>
        private void Write()
        {
            using (StreamWriter sw = new StreamWriter(OutPath))
            {
                for (int m = 0; m < this.Value.DATA_value.GetLength(0); m++)
                {
                    string line = "";
                    string supplemental = "";

                    for (int n = 0; n < this.Value.DATA_value.GetLength(1); n++)
                    {
                        line = line + this.Value.DATA_value[m, n].ToString() + " ";
                    }

                    // Row 0 is labelled as the constant term. Any other row m is labelled X, then
                    // m, then XFileNames[m - 1], so XFileNames needs one entry for each row after
                    // the first, for example three names for four rows.
                    if (m == 0)
                    {
                        supplemental = "//常数项";
                    }
                    else
                    {
                        supplemental = "//X" + m.ToString() + ":" + XFileNames[m - 1];
                    }

                    line = line + "\t" + supplemental;

                    sw.WriteLine(line);
                }
            }
        }
    }
}
