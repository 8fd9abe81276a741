// A working replacement for the chart control library, written from MainForm's calls.
using System.Drawing;

namespace EditableChartTester
{
    /// <summary>
    /// One point of a chart line with the limits that bound it. The chart hands out the stored
    /// object itself, so limits set on it stick.
    /// </summary>
    public class ChartPoint
    {
        /// <summary>
        /// X bounds of the point. Unbounded unless set.
        /// </summary>
        public float XMin = float.MinValue;
        public float XMax = float.MaxValue;

        /// <summary>
        /// Y bounds of the point. Set from AddLine's range when appended.
        /// </summary>
        public float YMin = float.MinValue;
        public float YMax = float.MaxValue;

        /// <summary>
        /// Bounds of the slope in % of the section ending at this point. Unbounded unless set.
        /// </summary>
        public int PercentLow = int.MinValue;
        public int PercentHigh = int.MaxValue;

        /// <summary>
        /// The value of the point.
        /// </summary>
        public PointF Point;

        /// <summary>
        /// How the point behaves when dragged, as given to AppendData.
        /// </summary>
        public EditableChart.PointOptions PointOptions;
    }
}
