/*
 * Loads points from a CourseGenerator XML file, matches each to the nearest point of the course
 * held by Main, and lets the user choose which matches to import. On Shown, LoadCGP fills data
 * with one cgImport row per PT element, CalcPoints stores each row's nearest course point index
 * and distance, then the grid columns are relabelled. The user ticks rows and may edit names;
 * Importer copies tag, name and comment of ticked rows onto their matched course points. Main and
 * fname must be set before showing, since the Shown handler reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace CourseGenerator {
    public partial class FrmImportPts : Form {
        #region Variables et constantes
        /// <summary>
        /// Owner of the edited course; its cd.data list is both the search space for matching and
        /// the target of the import.
        /// </summary>
        public FrmMain Main;
        /// <summary>
        /// Rows bound to the grid; the handlers read these same instances, so Sel and Name edited
        /// in the grid are what btImport_Click sees.
        /// </summary>
        public List<cgImport> data;
        /// <summary>
        /// Path of the file to read; left empty, nothing is loaded and the grid shows no rows.
        /// </summary>
        public string fname = "";
        /// <summary>
        /// Fixed culture so numbers are read and shown with a dot as decimal separator whatever the
        /// user's regional settings, e.g. "45.5" stays 45.5.
        /// </summary>
        CultureInfo culture = CultureInfo.CreateSpecificCulture("en-GB");
        #endregion

        #region Initialisation du formulaire
        public FrmImportPts() {
            InitializeComponent();
            data = new List<cgImport>();
        }

        // Affiche le formulaire
        private void FrmImportPtsShown(object sender, EventArgs e) {
            // Order matters: load before matching, and the column settings come last because
            // CalcPoints rebinds the grid, which regenerates its columns.
            try {
                LoadCGP(fname);
            } catch (Exception ex) {
                // A file that can't be read leaves no rows, and the user is told why.
                data.Clear();
                MessageBox.Show("Impossible de lire le fichier " + fname + " :\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after a failed load, binding the now empty list so the columns looked up
            // below exist.
            CalcPoints();
            // Only Sel and Name are editable: the user ticks rows to import and may rename them;
            // the other columns are results.
            GridImport.Columns["Sel"].HeaderText = "Sél.";
            GridImport.Columns["Sel"].ReadOnly = false;
            GridImport.Columns["Line"].HeaderText = "Ligne";
            GridImport.Columns["Line"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridImport.Columns["Line"].ReadOnly = true;
            GridImport.Columns["Latitude"].HeaderText = "Lat";
            GridImport.Columns["Latitude"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridImport.Columns["Latitude"].ReadOnly = true;
            GridImport.Columns["Longitude"].HeaderText = "Lon";
            GridImport.Columns["Longitude"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridImport.Columns["Longitude"].ReadOnly = true;
            GridImport.Columns["Elevation"].HeaderText = "Elev (m)";
            GridImport.Columns["Elevation"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GridImport.Columns["Elevation"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridImport.Columns["Elevation"].ReadOnly = true;
            GridImport.Columns["Tag"].HeaderText = "Tag";
            GridImport.Columns["Tag"].Width = 90;
            GridImport.Columns["Tag"].ReadOnly = true;
            GridImport.Columns["Dist"].HeaderText = "Dist (m)";
            GridImport.Columns["Dist"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridImport.Columns["Dist"].ReadOnly = true;
            GridImport.Columns["Name"].HeaderText = "Nom";
            GridImport.Columns["Name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridImport.Columns["Name"].ReadOnly = false;
            GridImport.Columns["Comment"].HeaderText = "Commentaire";
            GridImport.Columns["Comment"].ReadOnly = true;
        }
        #endregion

        #region Function de controle du formumaire
        // Lecture du fichier CGP
        private void LoadCGP(string filename) {
            double lat = 0.0;
            double lon = 0.0;
            string comment = "";
            string name = "";
            double elev = 0.0;
            int tag = 0;
            cgImport myImport;

            if (data == null) return;
            // An empty path leaves data untouched and the grid unbound; CalcPoints binds it
            // afterwards.
            if (filename == "") return;

            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs or external entities referenced by the file are not fetched
            // during Load.
            doc.XmlResolver = null;
            // Cleared before Load so a second call replaces rows instead of appending; if Load
            // throws, the list stays empty.
            data.Clear();
            // A missing file or malformed XML throws here, and FrmImportPtsShown reports it.
            doc.Load(filename);
            // Names are compared in upper case, so Pt, PT and pt all match; only PT elements
            // inside POINTS inside a COURSEGENERATOR root become rows, and unknown elements under
            // PT are ignored.
            foreach (XmlNode root in doc.ChildNodes) {
                if (root.Name.ToUpper() == "COURSEGENERATOR") {
                    foreach (XmlNode n1 in root.ChildNodes) {
                        if (n1.Name.ToUpper() == "VERSION") {
                            if (n1.InnerText != null) double.Parse(n1.InnerText, culture);
                        } else if (n1.Name.ToUpper() == "POINTS") {
                            foreach (XmlNode n2 in n1.ChildNodes) {
                                if (n2.Name.ToUpper() == "PT") {
                                    // Each point starts from the defaults, so an element it lacks
                                    // is not taken from the previous point.
                                    lat = 0.0; lon = 0.0; elev = 0.0; comment = ""; name = ""; tag = 0;
                                    foreach (XmlNode n3 in n2.ChildNodes) {
                                        if (n3.Name.ToUpper() == "LATITUDEDEGREES") {
                                            // An empty or non-numeric value makes double.Parse
                                            // throw, which stops the whole load; FrmImportPtsShown
                                            // reports it.
                                            if (n3.InnerText != null) lat = double.Parse(n3.InnerText, culture); else lat = 0.0;
                                        } else if (n3.Name.ToUpper() == "LONGITUDEDEGREES") {
                                            if (n3.InnerText != null) lon = double.Parse(n3.InnerText, culture); else lon = 0.0;
                                        } else if (n3.Name.ToUpper() == "ALTITUDEMETERS") {
                                            if (n3.InnerText != null) elev = double.Parse(n3.InnerText, culture); else elev = 0.0;
                                        } else if (n3.Name.ToUpper() == "COMMENT") {
                                            if (n3.InnerText != null) comment = n3.InnerText; else comment = "";
                                        } else if (n3.Name.ToUpper() == "NAME") {
                                            if (n3.InnerText != null) name = n3.InnerText; else name = "";
                                        } else if (n3.Name.ToUpper() == "TAG") {
                                            // The tag is a bit set written as a decimal integer,
                                            // e.g. 41 for high point, drink and flag (1 + 8 + 32);
                                            // a hexadecimal or fractional value throws.
                                            if (n3.InnerText != null) tag = int.Parse(n3.InnerText, culture); else tag = 0;
                                        }
                                    }
                                    // Ecriture du point
                                    myImport = new cgImport {
                                        Sel = false,
                                        Line = 0,
                                        Dist = 0,
                                        Latitude = lat,
                                        Longitude = lon,
                                        Elevation = elev,
                                        Tag = tag,
                                        Name = name,
                                        Comment = comment
                                    };
                                    // Sel, Line and Dist start at false, 0 and 0; CalcPoints fills
                                    // Line and Dist, and the user sets Sel.
                                    data.Add(myImport);
                                }
                            }
                        }
                    }
                }
            }
            // Binding creates one grid column per cgImport property, named after it, which the
            // column lookups in FrmImportPtsShown rely on.
            GridImport.DataSource = data;
        }

        // Calcul du point le plus proche
        private void CalcPoints() {
            if (Main.cd.data.Count < 0) return;
            if (data.Count < 0) return;

            // SearchPoint replaces each row's Line and Dist with the nearest course point's index
            // and truncated distance; with no course points they keep the 0 set in LoadCGP.
            foreach (cgImport e in data) {
                int l = e.Line;
                double d = e.Dist;
                SearchPoint(Main.cd, e.Latitude, e.Longitude, ref l, ref d);
                e.Line = l;
                e.Dist = d;
            }
            // Setting null first forces a rebuild from the list; a plain List sends no change
            // notice, so the new Line and Dist would not show otherwise.
            GridImport.DataSource = null;
            GridImport.DataSource = data;
        }

        // Recherche du point le plus proche
        private void SearchPoint(CourseData d, double lat, double lon, ref int Line, ref double Dist) {
            if (d.data.Count < 0) return;
           
            // Start value for the running minimum; the first point closer than it becomes the
            // current best.
            double dist = 10000000000;
            int ptUsed = -1;
            int ptNum = 0;
            foreach (cgData e in d.data) {
                double dfind = Math.Abs(Utils.CalcDistance(e.Latitude, e.Longitude,lat, lon));
                if (dfind < dist) {
                    dist = dfind;
                    ptUsed = ptNum;
                }
                ptNum++;
            }
            // With no course points, or none closer than the start value, Line and Dist keep the
            // values passed in.
            if (ptUsed == -1) return;

            Line = ptUsed;
            // Fraction dropped toward zero, e.g. 35.9 becomes 35.
            Dist = Math.Truncate(dist);            
        }
        #endregion

        #region Affichage des formes dans les grilles de tableaux
        // Affichage des groupes de points dans la grilles
        private void GridImport_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Bit flags of a point's Tag; each set bit selects an icon of imageListGrid in the
            // same order, 0x01 being image 0 and 0x40 image 6.
            uint GrpHigh = 0x00000001;
            uint GrpLow = 0x00000002;
            uint GrpEat = 0x00000004;
            uint GrpDrink = 0x00000008;
            uint GrpPhoto = 0x00000010;
            uint GrpFlag = 0x00000020;
            uint GrpNote = 0x00000040;
            Color cellBack = Color.White;
            double latitude;
            StringFormat stringFormat;
            double longitude;
            double elevation;
            StringFormat stringFormat1;
            int groups;
            int imageId;
            StringFormat stringFormatN;
            string comment;

            // Calcul de la latitude
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (GridImport.Columns[e.ColumnIndex].Name == "Latitude") && (e.Value != null)) {
                { latitude = (double)e.Value; }
                // Coordinate cells get a pale yellow background; since Handled is set the grid
                // draws nothing itself, so background, bottom and right grid lines and text are
                // all drawn here.
                cellBack = Color.FromArgb(255, 242, 193);
                e.Graphics.FillRectangle(new SolidBrush(cellBack), e.CellBounds);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                // Format 0.####### shows up to seven decimals without trailing zeros, e.g.
                // 45.1200000 shows as 45.12 and 3.0 as 3.
                e.Graphics.DrawString(string.Format(culture, "{0:0.#######}", latitude), new Font("ARIAL", 10, FontStyle.Regular), new SolidBrush(Color.Black), e.CellBounds, stringFormat);
                e.Handled = true;
            }

            // Calcul de la longitude
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (GridImport.Columns[e.ColumnIndex].Name == "Longitude") && (e.Value != null)) {
                { longitude = (double)e.Value; }
                cellBack = Color.FromArgb(255, 242, 193);
                e.Graphics.FillRectangle(new SolidBrush(cellBack), e.CellBounds);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                stringFormat1 = new StringFormat();
                stringFormat1.Alignment = StringAlignment.Center;
                stringFormat1.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(string.Format(culture, "{0:0.#######}", longitude), new Font("ARIAL", 10, FontStyle.Regular), new SolidBrush(Color.Black), e.CellBounds, stringFormat1);
                e.Handled = true;
            }

            // Calcul des icones
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (GridImport.Columns[e.ColumnIndex].Name == "Tag") && (e.Value != null)) {
                { groups = (int)e.Value; }
                // The tag cell shows icons instead of the number, in fixed 17-pixel slots so each
                // kind keeps its place when others are absent.
                e.Graphics.FillRectangle(new SolidBrush(Color.White), e.CellBounds);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                // Point haut / bas
                imageId = -1;
                if ((groups & GrpHigh) != 0) { imageId = 0; }
                // High and low share the first slot; with both bits set, low is drawn because it
                // is checked last.
                if ((groups & GrpLow) != 0) { imageId = 1; }
                if (imageId != -1) { imageListGrid.Draw(e.Graphics, e.CellBounds.Left+1, e.CellBounds.Top+2, imageId); }

                // Ravitaillement
                imageId = -1;
                if ((groups & GrpEat) != 0) { imageId = 2; }
                // Eat and drink share the second slot the same way, drink winning when both are
                // set.
                if ((groups & GrpDrink) != 0) { imageId = 3; }
                if (imageId != -1) { imageListGrid.Draw(e.Graphics, e.CellBounds.Left + 17, e.CellBounds.Top + 2, imageId); }
                // Photo, flag and note each own a slot at 34, 51 and 68 pixels, e.g. tag 41 draws
                // high at 1, drink at 17 and flag at 51, leaving 34 empty.
                if ((groups & GrpPhoto) != 0) { imageListGrid.Draw(e.Graphics, e.CellBounds.Left + 34, e.CellBounds.Top + 2, 4); }
                if ((groups & GrpFlag) != 0) { imageListGrid.Draw(e.Graphics, e.CellBounds.Left + 51, e.CellBounds.Top + 2, 5); }
                if ((groups & GrpNote) != 0) { imageListGrid.Draw(e.Graphics, e.CellBounds.Left + 68, e.CellBounds.Top + 2, 6); }
                e.Handled = true;
            }

            // Affichage de l'altitude
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (GridImport.Columns[e.ColumnIndex].Name == "Elevation") && (e.Value != null)) {
                { elevation = (double)e.Value; }
                // Same seven-decimal format as the coordinates, centred on white, overriding the
                // right alignment set on the column.
                cellBack = Color.White;
                e.Graphics.FillRectangle(new SolidBrush(cellBack), e.CellBounds);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                stringFormatN = new StringFormat();
                stringFormatN.Alignment = StringAlignment.Center;
                stringFormatN.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(string.Format(culture, "{0:0.#######}", elevation), new Font("ARIAL", 10, FontStyle.Regular), new SolidBrush(Color.Black), e.CellBounds, stringFormatN);
                e.Handled = true;
            }

            // Calcul du commentaire
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (GridImport.Columns[e.ColumnIndex].Name == "Comment") && (e.Value != null)) {
                { comment = (string)e.Value; }
                cellBack = Color.White;
                e.Graphics.FillRectangle(new SolidBrush(cellBack), e.CellBounds);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(new Pen(GridImport.GridColor, 1), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                // Carriage returns are removed and line feeds become spaces, so a CR LF pair
                // between two words is drawn as one space on the row's single line.
                comment = comment.Replace("\r", "");
                comment = comment.Replace("\n", " ");
                e.Graphics.DrawString(comment, new Font("ARIAL", 10, FontStyle.Regular), new SolidBrush(Color.Black), e.CellBounds);
                e.Handled = true;
            }
        }

        #endregion
        
        #region Controle des boutons
        /// <summary>
        /// Copies tag, name and comment of each ticked row onto the course point at its Line index,
        /// then closes; the course point's latitude, longitude and elevation are kept.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e) {
            // With an empty course nothing is written and the form stays open.
            if (Main.cd.data.Count <= 0) return;
            if (data.Count < 0) return;

            foreach (cgImport myImport in data) {
                if (myImport.Sel) {
                    // Rows matched to the same course point apply in list order, so the last
                    // ticked one wins.
                    Main.cd.data[myImport.Line].Tag        = myImport.Tag;
                    Main.cd.data[myImport.Line].Name       = myImport.Name;
                    Main.cd.data[myImport.Line].Comment    = myImport.Comment;
                }
            }
            Close();
        }

        /// <summary>
        /// Ticks every row; Refresh repaints because the list sends no change notice when Sel is
        /// set in code.
        /// </summary>
        private void bt_SelAll_Click(object sender, EventArgs e) {
            if (Main.cd.data.Count < 0) return;
            if (data.Count < 0) return;

            foreach (cgImport myImport in data) {
                myImport.Sel = true;
            }
            GridImport.Refresh();
        }

        private void bt_UnSelAll_Click(object sender, EventArgs e) {
            if (Main.cd.data.Count < 0) return;
            if (data.Count < 0) return;

            foreach (cgImport myImport in data) {
                myImport.Sel = false;
            }
            GridImport.Refresh();
        }
        #endregion
    }
}
