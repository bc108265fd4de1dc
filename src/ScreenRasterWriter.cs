/*
 * Draws points on the tracking layer of a SuperMap map control. The constructor clears the events
 * already on that layer, so each new writer starts from an empty tracking layer. Each Print call
 * adds one point, drawn with the symbol, size and colour taken from a ScreenStyle.
 */
using System;
using AxSuperMapLib;
using SuperMapLib;

namespace cn.edu.peltevan.CA.IO
{
    /// <summary>
    /// 屏幕栅格输出程序
    /// </summary>
    public class ScreenRasterWriter
    {
        AxSuperMap supermap;
        /// <summary>
        /// 屏幕栅格输出程序构造函数
        /// </summary>
        /// <param name="map">超图地图对象</param>
        public ScreenRasterWriter(AxSuperMap map)
        {
            this.supermap = map;
            this.supermap.TrackingLayer.ClearEvents();
            
        }

        /// <summary>
        /// 在屏幕上显示点目标
        /// </summary>
        /// <param name="style">点样式</param>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        public void Print(ScreenStyle style, double x,double y)
        {

            try
            {
                soStyle smstyle =new soStyleClass();
                smstyle.SymbolStyle = style.style;
                // ColorTranslator.ToOle turns the colour into an OLE colour integer, which is cast
                // to uint for the pen colour.
                smstyle.PenColor = (uint)System.Drawing.ColorTranslator.ToOle(style.color);
                smstyle.SymbolSize = style.size;

                soGeoPoint geoPoint = new soGeoPointClass();
                geoPoint.x = x ;
                geoPoint.y = y ;
                this.supermap.TrackingLayer.AddEvent((soGeometry)geoPoint, smstyle,"");
            }
            catch (Exception ex)
            {
                // Any failure while building or adding the point is shown in a message box and not
                // thrown, so the caller is not told when a point was not drawn.
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
       
    }
}
