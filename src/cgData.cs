using System;

namespace CourseGenerator
{
    /// <summary>
    /// One point of the course. The properties are listed in the order of the main window's grid
    /// columns, which are generated from them.
    /// </summary>
    public class cgData
    {
        /// <summary>
        /// 1-based position in the course.
        /// </summary>
        public int Num { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>
        /// Elevation (m), Total (m from the start), Slope (%) and Speed (km/h).
        /// </summary>
        public double Elevation { get; set; }
        public double Total { get; set; }
        public double Slope { get; set; }
        public double Speed { get; set; }
        /// <summary>
        /// Difficulty and coefficient in %, 100 meaning no slowing down.
        /// </summary>
        public double Diff { get; set; } = 100;
        public double Coeff { get; set; } = 100;
        /// <summary>
        /// Recovery percentage from FrmEditRecup.
        /// </summary>
        public int Recup { get; set; }
        /// <summary>
        /// Time from the start (s), hour of passing, station time and time limit (s).
        /// </summary>
        public int Time { get; set; }
        public DateTime Hour { get; set; }
        public int Station { get; set; }
        public int TimeLimit { get; set; }
        /// <summary>
        /// Bit set: 1 high, 2 low, 4 food, 8 water, 16 landmark, 32 mark, 64 note, 128 info,
        /// 256 roadbook.
        /// </summary>
        public int Tag { get; set; }
        public string Name { get; set; } = "";
        public string Comment { get; set; } = "";

        /// <summary>
        /// Mini-roadbook label settings. OptionMiniRoadbook bits: 1 selected, 2 left, 4 center,
        /// 8 right, 128 symbols shown.
        /// </summary>
        public int OptionMiniRoadbook { get; set; } = 2;
        public int VPosMiniRoadbook { get; set; } = 10;
        public int FontSizeMiniRoadbook { get; set; } = 10;
        public string FmtLbMiniRoadbook { get; set; } = "%N%L%D km - %A m";
        public string CommentMiniRoadbook { get; set; } = "";

        /// <summary>
        /// Speed averaged by FrmGraph's speed filter.
        /// </summary>
        public double FilteredSpeed { get; set; }
    }
}
