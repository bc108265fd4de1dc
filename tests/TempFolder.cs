/*
 * Gives each test its own randomly named folder under the system temp path. The folder is created
 * on construction and deleted with everything in it on Dispose.
 */
using System;
using System.IO;

namespace cn.edu.peltevan.CA.IO.Tests
{
    /// <summary>
    /// 测试用的临时文件夹，测试读写的文件都放在这里
    /// </summary>
    public class TempFolder : IDisposable
    {
        private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TempFolder()
        {
            Directory.CreateDirectory(this.folder);
        }

        /// <summary>
        /// 在临时文件夹中的路径，给出行时先写入这些行
        /// </summary>
        public string File(string name, params string[] lines)
        {
            string path = Path.Combine(this.folder, name);
            // With no lines given, only the path is returned, so the code under test creates the
            // file itself.
            if (lines.Length > 0)
                System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }
    }
}
