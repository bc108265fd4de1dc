/*
 * Carries the display settings that ScreenRasterWriter.Print uses for a point: style becomes the
 * SuperMap symbol style, size becomes the symbol size, and color becomes the pen colour once
 * converted to an OLE colour.
 */
using System.Drawing;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 屏幕输出样式
    /// </summary>
    public class ScreenStyle
    {
        private int Style;
        /// <summary>
        /// 样式
        /// </summary>
        public int style
        {
            get { return Style; }
            set { Style = value; }
        }

        private int Size;
        /// <summary>
        /// 大小
        /// </summary>
        public int size
        {
            get { return Size; }
            set { Size = value; }
        }

        private Color Pencolor;
        /// <summary>
        /// 颜色
        /// </summary>
        public Color color
        {
            get { return Pencolor; }
            set { Pencolor = value; }
        }
    }
}
