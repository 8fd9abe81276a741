using System;
using System.Collections.Generic;

namespace RED615Tool
{
    /// <summary>
    /// One fault record: time, start duration and currents per phase.
    /// </summary>
    public class FaultRecord
    {
        private string m_Name;
        /// <summary>
        /// Currents by key and phase digit, for example "MaxBiasCurr2" for phase index 1.
        /// </summary>
        private Dictionary<string, float> m_Currents = new Dictionary<string, float>();

        /// <summary>
        /// Never null: empty when absent.
        /// </summary>
        public string FaultTime = string.Empty;
        public float StartDuration;

        public FaultRecord(string name)
        {
            m_Name = name;
        }

        /// <summary>
        /// The current for key and phase 0 to 2; 0 when the record does not hold it.
        /// </summary>
        public float GetCurrValue(string key, int phase)
        {
            float value;
            if (m_Currents.TryGetValue(key + (phase + 1), out value))
            {
                return value;
            }
            return 0;
        }

        /// <summary>
        /// Sets the current for key and phase 0 to 2.
        /// </summary>
        public void SetCurrValue(string key, int phase, float value)
        {
            m_Currents[key + (phase + 1)] = value;
        }

        /// <summary>
        /// Every current the record holds, by its attribute name: "MaxBiasCurr2" and its value.
        /// </summary>
        public IEnumerable<KeyValuePair<string, float>> Currents
        {
            get
            {
                return m_Currents;
            }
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
