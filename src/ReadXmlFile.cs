using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RED615Tool
{
    /// <summary>
    /// Reads and writes one file of limits, setting groups and fault records.
    /// </summary>
    public class ReadXmlFile
    {
        private string m_FileName;
        private XmlDocument m_Doc;

        /// <summary>
        /// Loads the file. An unreadable or non-XML file throws here.
        /// </summary>
        public ReadXmlFile(string fileName)
        {
            m_FileName = fileName;
            m_Doc = new XmlDocument();
            m_Doc.Load(fileName);
        }

        /// <summary>
        /// Version and IED type from the root element. A missing or non-numeric version gives
        /// Major -1.
        /// </summary>
        public XmlVersion GetXmlVersion()
        {
            XmlVersion ver = new XmlVersion();
            int major;
            if (int.TryParse(m_Doc.DocumentElement.GetAttribute("Version"), NumberStyles.Integer, CultureInfo.InvariantCulture, out major))
            {
                ver.Major = major;
            }
            ver.IedType = m_Doc.DocumentElement.GetAttribute("IedType");
            return ver;
        }

        /// <summary>
        /// The six limits. A file without them cannot be read.
        /// </summary>
        public Limits GetLimits()
        {
            Limits lim = new Limits();
            XmlElement limits = m_Doc.DocumentElement["Limits"];
            ReadMinMax(limits["HighOpValue"], lim.HighOpValue);
            ReadMinMax(limits["LowOpValue"], lim.LowOpValue);
            ReadMinMax(limits["EndSection1"], lim.EndSection1);
            ReadMinMax(limits["EndSection2"], lim.EndSection2);
            ReadMinMax(limits["SlopeSection2"], lim.SlopeSection2);
            ReadMinMax(limits["SlopeSection3"], lim.SlopeSection3);
            return lim;
        }

        /// <summary>
        /// New SettingGroup objects on every call.
        /// </summary>
        public ArrayList GetSettingGroup()
        {
            ArrayList list = new ArrayList();
            foreach (XmlElement e in m_Doc.DocumentElement.SelectNodes("SettingGroups/SettingGroup"))
            {
                SettingGroup sg = new SettingGroup(e.GetAttribute("Name"));
                sg.HighOpValue = ToFloat(e.GetAttribute("HighOpValue"));
                sg.LowOpValue = ToFloat(e.GetAttribute("LowOpValue"));
                sg.EndSection1 = ToFloat(e.GetAttribute("EndSection1"));
                sg.EndSection2 = ToFloat(e.GetAttribute("EndSection2"));
                sg.SlopeSection2Percent = ToFloat(e.GetAttribute("SlopeSection2"));
                sg.SlopeSection3Percent = ToFloat(e.GetAttribute("SlopeSection3"));
                list.Add(sg);
            }
            return list;
        }

        /// <summary>
        /// The fault records. Every attribute whose name ends in a digit 1 to 3 is a current:
        /// "MaxBiasCurr2" is key MaxBiasCurr, phase index 1.
        /// </summary>
        public ArrayList GetFaultRecs()
        {
            ArrayList list = new ArrayList();
            foreach (XmlElement e in m_Doc.DocumentElement.SelectNodes("FaultRecords/FaultRecord"))
            {
                FaultRecord fr = new FaultRecord(e.GetAttribute("Name"));
                fr.FaultTime = e.GetAttribute("Time");
                fr.StartDuration = ToFloat(e.GetAttribute("StartDuration"));
                foreach (XmlAttribute a in e.Attributes)
                {
                    int phase = GetPhase(a.Name);
                    if (phase >= 0)
                    {
                        fr.SetCurrValue(a.Name.Substring(0, a.Name.Length - 1), phase, ToFloat(a.Value));
                    }
                }
                list.Add(fr);
            }
            return list;
        }

        /// <summary>
        /// Writes the limits and replaces the setting groups, then saves the file.
        /// </summary>
        public void SaveSettingGroups(Limits lim, ArrayList settingGroups)
        {
            XmlElement limits = m_Doc.DocumentElement["Limits"];
            WriteMinMax(limits["HighOpValue"], lim.HighOpValue);
            WriteMinMax(limits["LowOpValue"], lim.LowOpValue);
            WriteMinMax(limits["EndSection1"], lim.EndSection1);
            WriteMinMax(limits["EndSection2"], lim.EndSection2);
            WriteMinMax(limits["SlopeSection2"], lim.SlopeSection2);
            WriteMinMax(limits["SlopeSection3"], lim.SlopeSection3);

            XmlElement groups = m_Doc.DocumentElement["SettingGroups"];
            groups.RemoveAll();
            foreach (SettingGroup sg in settingGroups)
            {
                XmlElement e = m_Doc.CreateElement("SettingGroup");
                e.SetAttribute("Name", sg.Name);
                e.SetAttribute("HighOpValue", ToText(sg.HighOpValue));
                e.SetAttribute("LowOpValue", ToText(sg.LowOpValue));
                e.SetAttribute("EndSection1", ToText(sg.EndSection1));
                e.SetAttribute("EndSection2", ToText(sg.EndSection2));
                e.SetAttribute("SlopeSection2", ToText(sg.SlopeSection2Percent));
                e.SetAttribute("SlopeSection3", ToText(sg.SlopeSection3Percent));
                groups.AppendChild(e);
            }
            m_Doc.Save(m_FileName);
        }

        /// <summary>
        /// Writes the records into the file's records, in the order they were read: time, start
        /// duration and every current each one holds, also one typed where the file had none.
        /// Then saves the file.
        /// </summary>
        public void SaveFaultRecords(ArrayList faultRecs)
        {
            XmlNodeList records = m_Doc.DocumentElement.SelectNodes("FaultRecords/FaultRecord");
            for (int i = 0; i < faultRecs.Count; i++)
            {
                XmlElement e = (XmlElement)records[i];
                FaultRecord fr = (FaultRecord)faultRecs[i];
                e.SetAttribute("Time", fr.FaultTime);
                e.SetAttribute("StartDuration", ToText(fr.StartDuration));
                foreach (KeyValuePair<string, float> c in fr.Currents)
                {
                    e.SetAttribute(c.Key, ToText(c.Value));
                }
            }
            m_Doc.Save(m_FileName);
        }

        /// <summary>
        /// Copies the open file to target, replacing a file that exists there.
        /// </summary>
        public void copyXmlFile(string target)
        {
            m_Doc.Save(target);
        }

        /// <summary>
        /// Phase index 0 to 2 from a last digit 1 to 3; -1 for any other name.
        /// </summary>
        private int GetPhase(string name)
        {
            char last = name[name.Length - 1];
            return last >= '1' && last <= '3' ? last - '1' : -1;
        }

        private void ReadMinMax(XmlElement e, MinMax mm)
        {
            mm.Min = ToFloat(e.GetAttribute("Min"));
            mm.Max = ToFloat(e.GetAttribute("Max"));
        }

        private void WriteMinMax(XmlElement e, MinMax mm)
        {
            e.SetAttribute("Min", ToText(mm.Min));
            e.SetAttribute("Max", ToText(mm.Max));
        }

        private float ToFloat(string s)
        {
            return float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private string ToText(float f)
        {
            return f.ToString(CultureInfo.InvariantCulture);
        }
    }
}
