namespace CourseGenerator
{
    /// <summary>
    /// One row of FrmImportPts' grid: a point read from a .cgp file and the route line nearest to
    /// it.
    /// </summary>
    public class cgImport
    {
        public bool Sel { get; set; }
        public int Line { get; set; }
        public double Dist { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Elevation { get; set; }
        public int Tag { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
    }
}
