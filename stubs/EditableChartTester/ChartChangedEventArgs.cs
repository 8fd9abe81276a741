// A working replacement for the chart control library, written from MainForm's calls.
using System;
using System.Drawing;

namespace EditableChartTester
{
    /// <summary>
    /// Handles a point moved by dragging it on the chart.
    /// </summary>
    public delegate void ChartChangedHandler(object sender, ChartChangedEventArgs e);

    /// <summary>
    /// Tells which point of which line was dragged, and where it went.
    /// </summary>
    public class ChartChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The line the dragged point belongs to, as returned by AddLine.
        /// </summary>
        public int LineID;

        /// <summary>
        /// The index of the dragged point in its line.
        /// </summary>
        public int Index;

        /// <summary>
        /// The new value of the dragged point.
        /// </summary>
        public PointF NewPoint;
    }
}
