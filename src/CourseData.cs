using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CourseGenerator
{
    /// <summary>
    /// The course: its points, their totals and the mini-roadbook settings.
    /// </summary>
    public class CourseData
    {
        public List<cgData> data = new List<cgData>();
        public bool isModified = false;
        public DateTime StartTime;
        public double TotalDistance = 0;
        public double MinElev = 0;
        public double MaxElev = 0;

        /// <summary>
        /// Mini-roadbook settings, within the ranges of FrmConfigMRB and FrmMiniRoadbook.
        /// </summary>
        public int TopMargin = 100;
        public int CurveFilter = 4;
        public int WordWrapLength = 20;
        public int MRBType = 0;
        public int MrbSizeW = 800;
        public int MrbSizeH = 300;
        public bool LabelToBottom = false;
        public Color clProfil_Simple_Fill = Constantes.CL_PROFIL_SIMPLE_FILL;
        public Color clProfil_Simple_Border = Constantes.CL_PROFIL_SIMPLE_BORDER;
        public Color clProfil_RS_Road = Constantes.CL_PROFIL_RS_ROAD;
        public Color clProfil_RS_Path = Constantes.CL_PROFIL_RS_PATH;
        public Color clProfil_RS_Border = Constantes.CL_PROFIL_RS_BORDER;
        public Color clProfil_SlopeInf5 = Constantes.CL_PROFIL_SLOPE_INF5;
        public Color clProfil_SlopeInf10 = Constantes.CL_PROFIL_SLOPE_INF10;
        public Color clProfil_SlopeInf15 = Constantes.CL_PROFIL_SLOPE_INF15;
        public Color clProfil_SlopeSup15 = Constantes.CL_PROFIL_SLOPE_SUP15;
        public Color clProfil_SlopeBorder = Constantes.CL_PROFIL_SLOPE_BORDER;

        private CultureInfo culture = CultureInfo.InvariantCulture;

        /// <summary>
        /// Over the points start..end, both included: DPos sums the rises and DNeg the falls (a
        /// negative number); DPosIndex and DNegIndex count the rising and the falling steps.
        /// </summary>
        public void CalcClimb(int start, int end, ref double DPos, ref double DNeg, ref int DPosIndex, ref int DNegIndex)
        {
            DPos = 0;
            DNeg = 0;
            DPosIndex = 0;
            DNegIndex = 0;
            for (int i = start + 1; i <= end; i++)
            {
                double d = data[i].Elevation - data[i - 1].Elevation;
                if (d > 0)
                {
                    DPos += d;
                    DPosIndex++;
                }
                else if (d < 0)
                {
                    DNeg += d;
                    DNegIndex++;
                }
            }
        }

        /// <summary>
        /// Writes a GPX 1.1 file with one waypoint for each point whose Tag shares a bit with mask.
        /// </summary>
        public void SaveWaypoint(string filename, int mask)
        {
            XmlTextWriter xtw = new XmlTextWriter(filename, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.WriteStartDocument(true);
            xtw.WriteStartElement("gpx", "http://www.topografix.com/GPX/1/1");
            xtw.WriteAttributeString("version", "1.1");
            xtw.WriteAttributeString("creator", "CourseGenerator");
            foreach (cgData pt in data)
            {
                if ((pt.Tag & mask) == 0)
                    continue;
                xtw.WriteStartElement("wpt");
                xtw.WriteAttributeString("lat", pt.Latitude.ToString("0.0000000000", culture));
                xtw.WriteAttributeString("lon", pt.Longitude.ToString("0.0000000000", culture));
                xtw.WriteElementString("ele", pt.Elevation.ToString("0.0", culture));
                xtw.WriteElementString("name", pt.Name);
                xtw.WriteElementString("desc", pt.Comment);
                xtw.WriteEndElement();
            }
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Close();
        }

        /// <summary>
        /// Replaces the points with the track points of a GPX file.
        /// </summary>
        public void OpenGPX(string filename)
        {
            data = ReadGPX(filename);
            CalcData();
            isModified = false;
        }

        /// <summary>
        /// Inserts the track points of a GPX file before the course (insDeb) or adds them after it.
        /// </summary>
        public void ImportGPX(string filename, bool insDeb)
        {
            List<cgData> pts = ReadGPX(filename);
            if (insDeb)
                data.InsertRange(0, pts);
            else
                data.AddRange(pts);
            CalcData();
            isModified = true;
        }

        /// <summary>
        /// Reads trk/trkseg/trkpt in file order. A point without a time keeps Hour at MinValue
        /// until CalcData.
        /// </summary>
        private List<cgData> ReadGPX(string filename)
        {
            List<cgData> pts = new List<cgData>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filename);
            foreach (XmlElement trkpt in doc.GetElementsByTagName("trkpt"))
            {
                cgData pt = new cgData();
                pt.Latitude = double.Parse(trkpt.GetAttribute("lat"), culture);
                pt.Longitude = double.Parse(trkpt.GetAttribute("lon"), culture);
                pt.Hour = DateTime.MinValue;
                foreach (XmlNode n in trkpt.ChildNodes)
                {
                    if (n.LocalName == "ele")
                        pt.Elevation = double.Parse(n.InnerText, culture);
                    else if (n.LocalName == "time")
                        pt.Hour = XmlConvert.ToDateTime(n.InnerText, XmlDateTimeSerializationMode.RoundtripKind);
                }
                pts.Add(pt);
            }
            return pts;
        }

        /// <summary>
        /// Numbers the points and computes their distance, slope, time and speed, then the course
        /// totals. The first point with a time gives StartTime; a point without one gets Time 0 and
        /// Hour = StartTime.
        /// </summary>
        private void CalcData()
        {
            cgData timed = data.Find(p => p.Hour != DateTime.MinValue);
            if (timed != null)
                StartTime = timed.Hour;
            TotalDistance = 0;
            for (int i = 0; i < data.Count; i++)
            {
                cgData cur = data[i];
                cur.Num = i + 1;
                if (cur.Hour == DateTime.MinValue)
                    cur.Hour = StartTime;
                cur.Time = (timed != null) ? (int)Math.Round((cur.Hour - StartTime).TotalSeconds) : 0;
                cur.Slope = 0;
                cur.Speed = 0;
                if (i == 0)
                {
                    cur.Total = 0;
                    MinElev = cur.Elevation;
                    MaxElev = cur.Elevation;
                    continue;
                }
                cgData prev = data[i - 1];
                double step = Utils.CalcDistance(prev.Latitude, prev.Longitude, cur.Latitude, cur.Longitude);
                cur.Total = prev.Total + step;
                if (step > 0)
                    cur.Slope = 100.0 * (cur.Elevation - prev.Elevation) / step;
                int dt = cur.Time - prev.Time;
                if (dt > 0)
                    cur.Speed = (step / 1000.0) / (dt / 3600.0);
                MinElev = Math.Min(MinElev, cur.Elevation);
                MaxElev = Math.Max(MaxElev, cur.Elevation);
            }
            if (data.Count > 0)
                TotalDistance = data[data.Count - 1].Total;
        }
    }
}
