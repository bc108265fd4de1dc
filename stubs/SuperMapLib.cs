// Stand-in for the SuperMap map control (SuperMapLib): only the members that the library calls,
// plus a read-back list of the tracking layer's events. It draws nothing.
using System.Collections.Generic;

namespace SuperMapLib
{
    /// <summary>
    /// 几何对象
    /// </summary>
    public interface soGeometry
    {
    }

    /// <summary>
    /// 点几何对象
    /// </summary>
    public interface soGeoPoint : soGeometry
    {
        double x { get; set; }
        double y { get; set; }
    }

    /// <summary>
    /// 点几何对象
    /// </summary>
    public class soGeoPointClass : soGeoPoint
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    /// <summary>
    /// 风格
    /// </summary>
    public interface soStyle
    {
        int SymbolStyle { get; set; }
        int SymbolSize { get; set; }
        uint PenColor { get; set; }
    }

    /// <summary>
    /// 风格
    /// </summary>
    public class soStyleClass : soStyle
    {
        public int SymbolStyle { get; set; }
        public int SymbolSize { get; set; }
        public uint PenColor { get; set; }
    }

    /// <summary>
    /// 跟踪层上的一个事件：几何对象、风格和标签
    /// </summary>
    public class soTrackingEvent
    {
        public soGeometry Geometry;
        public soStyle Style;
        public string Tag;
    }

    /// <summary>
    /// 跟踪层
    /// </summary>
    public class soTrackingLayer
    {
        private List<soTrackingEvent> events = new List<soTrackingEvent>();

        /// <summary>
        /// 跟踪层上的事件（只读）
        /// </summary>
        public IReadOnlyList<soTrackingEvent> Events
        {
            get { return this.events; }
        }

        /// <summary>
        /// 清空跟踪层
        /// </summary>
        public void ClearEvents()
        {
            this.events.Clear();
        }

        /// <summary>
        /// 在跟踪层上加入一个事件
        /// </summary>
        public void AddEvent(soGeometry geometry, soStyle style, string tag)
        {
            this.events.Add(new soTrackingEvent { Geometry = geometry, Style = style, Tag = tag });
        }
    }
}
