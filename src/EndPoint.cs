/*
 * Pairs a freely writable PointF position with a settable name and a construction-time index.
 */
using System;
using System.Drawing;

namespace RED615Tool
{
	public class EndPoint
	{
		public PointF Current;

		private String m_Name;
		private int m_index;

		public EndPoint(int index)
		{
			m_index = index;
		}

		/// <summary>
		/// Returns null until a value is first assigned.
		/// </summary>
		public String Name {
			get {
				return m_Name;
			}
			set {
				m_Name = value;
			}
		}
	}
}
