/*
 * Holds the default colours of the mini-roadbook profile drawings as read-only statics; CourseData
 * copies each one into its own field, so a course can change its colours while these defaults stay
 * fixed.
 */
using System.Drawing;

namespace CourseGenerator
{
    /// <summary>
    /// Default colours of the mini-roadbook profiles. RS is road (route) and path (sentier).
    /// </summary>
    public static class Constantes
    {
        public static readonly Color CL_PROFIL_SIMPLE_FILL = Color.LightSteelBlue;
        public static readonly Color CL_PROFIL_SIMPLE_BORDER = Color.SteelBlue;
        public static readonly Color CL_PROFIL_RS_ROAD = Color.DarkGray;
        public static readonly Color CL_PROFIL_RS_PATH = Color.Tan;
        public static readonly Color CL_PROFIL_RS_BORDER = Color.SaddleBrown;
        /// <summary>
        /// Four slope bands by name (under 5, under 10, under 15, over 15), plus a separate border
        /// colour.
        /// </summary>
        public static readonly Color CL_PROFIL_SLOPE_INF5 = Color.LightGreen;
        public static readonly Color CL_PROFIL_SLOPE_INF10 = Color.Yellow;
        public static readonly Color CL_PROFIL_SLOPE_INF15 = Color.Orange;
        public static readonly Color CL_PROFIL_SLOPE_SUP15 = Color.Red;
        public static readonly Color CL_PROFIL_SLOPE_BORDER = Color.DarkRed;
    }
}
