using System;

namespace RED615Tool
{
    /// <summary>
    /// Lowest and highest allowed value of one setting.
    /// </summary>
    public class MinMax
    {
        public float Min;
        public float Max;
    }

    /// <summary>
    /// The allowed ranges of the setting group values.
    /// </summary>
    public class Limits
    {
        public MinMax HighOpValue = new MinMax();
        public MinMax LowOpValue = new MinMax();
        public MinMax EndSection1 = new MinMax();
        public MinMax EndSection2 = new MinMax();
        public MinMax SlopeSection2 = new MinMax();
        public MinMax SlopeSection3 = new MinMax();
    }
}
