using System;
using System.Drawing;

namespace RED615Tool
{
    /// <summary>
    /// One setting group: the values of one differential characteristic.
    /// </summary>
    public class SettingGroup
    {
        private string m_Name;

        /// <summary>
        /// High operate value (high-set line).
        /// </summary>
        public float HighOpValue;
        /// <summary>
        /// X of the end of section 1.
        /// </summary>
        public float EndSection1;
        /// <summary>
        /// X of the end of section 2.
        /// </summary>
        public float EndSection2;
        public float SlopeSection2Percent;
        public float SlopeSection3Percent;
        /// <summary>
        /// Y at the end of section 2, set by CalculateY(2).
        /// </summary>
        public float SlopeSection2Y;
        /// <summary>
        /// Y at the right end of section 3, set by CalculateY(3).
        /// </summary>
        public float SlopeSection3Y;
        /// <summary>
        /// X of the right end of section 3: the chart's XMAX.
        /// </summary>
        public float SlopeSection3MaxX = 6000;

        /// <summary>
        /// Fields, so End1.X and the others can be assigned directly.
        /// </summary>
        public PointF End1;
        public PointF End2;
        public PointF End3;

        public SettingGroup(string name)
        {
            m_Name = name;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        /// <summary>
        /// Low operate value, kept in End1.Y.
        /// </summary>
        public float LowOpValue
        {
            get
            {
                return End1.Y;
            }
            set
            {
                End1.Y = value;
            }
        }

        /// <summary>
        /// Y at the end of section 2 or at the right end of section 3. The result is also stored
        /// in SlopeSection2Y or SlopeSection3Y.
        /// </summary>
        public float CalculateY(int section)
        {
            if (section == 2)
            {
                SlopeSection2Y = End1.Y + SlopeSection2Percent * (End2.X - End1.X) / 100;
                return SlopeSection2Y;
            }
            else if (section == 3)
            {
                SlopeSection3Y = End2.Y + SlopeSection3Percent * (SlopeSection3MaxX - End2.X) / 100;
                return SlopeSection3Y;
            }
            throw new ArgumentOutOfRangeException("section");
        }

        /// <summary>
        /// The name, shown in the combo box.
        /// </summary>
        public override string ToString()
        {
            return m_Name;
        }
    }
}
