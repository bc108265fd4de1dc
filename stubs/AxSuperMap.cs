// Stand-in for the SuperMap map control (AxSuperMapLib): the real control is a Windows ActiveX
// control that renders the map; this one draws nothing and only holds its tracking layer.
using SuperMapLib;

namespace AxSuperMapLib
{
    /// <summary>
    /// 超图地图控件（替身）
    /// </summary>
    public class AxSuperMap
    {
        private soTrackingLayer trackingLayer = new soTrackingLayer();
        /// <summary>
        /// 跟踪层
        /// </summary>
        public soTrackingLayer TrackingLayer
        {
            get { return this.trackingLayer; }
        }
    }
}
