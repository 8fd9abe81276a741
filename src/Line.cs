using System;

namespace RED615Tool
{
    /// <summary>
    /// The four points of one line on the chart, indexes 0 to 3.
    /// </summary>
    public class Line
    {
        private const int POINTS = 4;

        private EndPoint[] m_Points;

        /// <summary>
        /// Creates the four points.
        /// </summary>
        public Line()
        {
            m_Points = new EndPoint[POINTS];
            for (int i = 0; i < POINTS; i++)
            {
                m_Points[i] = new EndPoint(i);
            }
        }

        /// <summary>
        /// The point at index 0 to 3.
        /// </summary>
        public EndPoint this[int index]
        {
            get
            {
                return m_Points[index];
            }
        }
    }
}
