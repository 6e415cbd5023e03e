using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CourseGenerator
{
    /// <summary>
    /// Main window: the grid of the course points and a menu command for each dialog.
    /// </summary>
    public partial class FrmMain : Form
    {
        public CourseData cd = new CourseData();
        /// <summary>
        /// The five format memories of the mini roadbook, kept from one opening to the next.
        /// </summary>
        public string[] MemoFormat = { "", "", "", "", "" };

        private string fileName = "";
        /// <summary>
        /// Last choices of FrmSelLine (1-based lines) and FrmFillDiff.
        /// </summary>
        private int selStart = 1, selEnd = 1, selCol = 0;
        private double diffval = 100d;

        /// <summary>
        /// Grid header of each cgData property shown; the others are hidden.
        /// </summary>
        private static readonly Dictionary<string, string> Headers = new Dictionary<string, string> {
            { "Num", "N°" }, { "Latitude", "Lat" }, { "Longitude", "Lon" }, { "Elevation", "Alt (m)" },
            { "Total", "Dist (m)" }, { "Slope", "Pente (%)" }, { "Speed", "Vitesse (km/h)" },
            { "Diff", "Diff" }, { "Coeff", "Coeff" }, { "Recup", "Récup (%)" }, { "Time", "Temps (s)" },
            { "Hour", "Heure" }, { "Station", "Station (s)" }, { "TimeLimit", "Barrière (s)" },
            { "Tag", "Tag" }, { "Name", "Nom" }, { "Comment", "Commentaire" }
        };
        /// <summary>
        /// The values that no command sets are edited in the grid.
        /// </summary>
        private static readonly string[] Editable = { "Diff", "Coeff", "Station", "TimeLimit", "Tag", "Name", "Comment" };
        /// <summary>
        /// Grid columns of FrmSelLine's col: 0 N°, 1 Diff, 2 Coeff.
        /// </summary>
        private static readonly string[] SelColumns = { "Num", "Diff", "Coeff" };

        public FrmMain()
        {
            InitializeComponent();
            RefreshGrid();
        }

        /// <summary>
        /// Binds the grid to the course again, so it shows the current values, and updates the
        /// title.
        /// </summary>
        private void RefreshGrid()
        {
            GridCourse.DataSource = null;
            GridCourse.DataSource = cd.data;
            RefreshTitle();
        }

        /// <summary>
        /// The columns are generated from cgData's properties once the grid is bound.
        /// </summary>
        private void GridCourse_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in GridCourse.Columns)
            {
                string header;
                col.Visible = Headers.TryGetValue(col.Name, out header);
                col.HeaderText = header;
                col.ReadOnly = !Editable.Contains(col.Name);
            }
        }

        private void RefreshTitle()
        {
            Text = "Générateur de course - " + (fileName == "" ? "SansNom" : Path.GetFileName(fileName)) + (cd.isModified ? " *" : "");
        }

        /// <summary>
        /// The current row, or the first one when no cell is current.
        /// </summary>
        private int CurrentRow()
        {
            return Math.Max(0, GridCourse.CurrentCellAddress.Y);
        }

        private void GridCourse_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            cd.isModified = true;
            RefreshTitle();
        }

        private bool SelectFile(string filter)
        {
            openFileDialog.Filter = filter;
            return openFileDialog.ShowDialog(this) == DialogResult.OK && openFileDialog.FileName != "";
        }

        private void mnuOpenGPX_Click(object sender, EventArgs e)
        {
            if (SelectFile("Fichier GPX (*.gpx)|*.gpx"))
                OpenGPX(openFileDialog.FileName);
        }

        internal void OpenGPX(string name)
        {
            cd.OpenGPX(name);
            fileName = name;
            RefreshGrid();
        }

        private void mnuImportGPX_Click(object sender, EventArgs e)
        {
            if (SelectFile("Fichier GPX (*.gpx)|*.gpx"))
                ImportGPX(openFileDialog.FileName);
        }

        /// <summary>
        /// When the course has points, FrmImportChoice asks where the new ones go.
        /// </summary>
        internal void ImportGPX(string name)
        {
            bool insDeb = false;
            if (cd.data.Count > 0)
            {
                using (FrmImportChoice frm = new FrmImportChoice())
                {
                    if (frm.ShowDialog(this) != DialogResult.OK)
                        return;
                    insDeb = frm.insDeb;
                }
            }
            cd.ImportGPX(name, insDeb);
            RefreshGrid();
        }

        private void mnuImportPts_Click(object sender, EventArgs e)
        {
            if (cd.data.Count > 0 && SelectFile("Fichier points (*.cgp)|*.cgp"))
                ImportPoints(openFileDialog.FileName);
        }

        internal void ImportPoints(string name)
        {
            using (FrmImportPts frm = new FrmImportPts())
            {
                frm.Main = this;
                frm.fname = name;
                frm.ShowDialog(this);
            }
            RefreshGrid();
        }

        private void mnuExportPts_Click(object sender, EventArgs e)
        {
            using (FrmExportPts frm = new FrmExportPts())
            {
                frm.Main = this;
                frm.ShowDialog(this);
            }
        }

        private void mnuExportWaypoints_Click(object sender, EventArgs e)
        {
            FrmSaveWaypoint.ShowExportWaypointDialog(ref cd);
        }

        private void mnuMiniRoadbook_Click(object sender, EventArgs e)
        {
            if (cd.data.Count <= 0)
                return;
            FrmMiniRoadbook.ShowMiniRoadbookDialog(this);
            RefreshGrid();
        }

        private void mnuGraph_Click(object sender, EventArgs e)
        {
            using (FrmGraph frm = new FrmGraph())
            {
                frm.cd = cd;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Fills Diff from the current row (or the start) to the end, as chosen in FrmFillDiff.
        /// </summary>
        private void mnuFillDiff_Click(object sender, EventArgs e)
        {
            if (cd.data.Count <= 0)
                return;
            using (FrmFillDiff frm = new FrmFillDiff())
            {
                frm.maxline = cd.data.Count;
                frm.start = GridCourse.CurrentCellAddress.Y < 0 ? 999999999 : GridCourse.CurrentCellAddress.Y;
                frm.end = -1;
                frm.diffval = diffval;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                for (int i = frm.start; i <= frm.end; i++)
                    cd.data[i].Diff = frm.diffval;
                diffval = frm.diffval;
            }
            cd.isModified = true;
            RefreshGrid();
        }

        /// <summary>
        /// Selects the cells of one column from line start to line end (1-based).
        /// </summary>
        private void mnuSelLine_Click(object sender, EventArgs e)
        {
            if (cd.data.Count <= 0)
                return;
            using (FrmSelLine frm = new FrmSelLine())
            {
                frm.max = cd.data.Count;
                frm.start = Math.Min(selStart, frm.max);
                frm.end = Math.Min(selEnd, frm.max);
                frm.col = selCol;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                selStart = frm.start;
                selEnd = frm.end;
                selCol = frm.col;
            }
            GridCourse.ClearSelection();
            for (int i = selStart - 1; i < selEnd; i++)
                GridCourse.Rows[i].Cells[SelColumns[selCol]].Selected = true;
        }

        /// <summary>
        /// Sets Recup of the points whose cells are selected, or of the current point.
        /// </summary>
        private void mnuRecup_Click(object sender, EventArgs e)
        {
            if (cd.data.Count <= 0)
                return;
            List<int> rows = GridCourse.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().ToList();
            if (rows.Count == 0)
                rows.Add(CurrentRow());
            using (FrmEditRecup frm = new FrmEditRecup())
            {
                frm.recup = cd.data[CurrentRow()].Recup;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (int row in rows)
                    cd.data[row].Recup = frm.recup;
            }
            cd.isModified = true;
            RefreshGrid();
        }

        /// <summary>
        /// Edits the slope and speed of the current point, brought into the dialog's ranges.
        /// </summary>
        private void mnuSpeedCurve_Click(object sender, EventArgs e)
        {
            if (cd.data.Count <= 0)
                return;
            cgData pt = cd.data[CurrentRow()];
            using (FrmEditSpeedCurve frm = new FrmEditSpeedCurve())
            {
                frm.Slope = Math.Max(-50, Math.Min(50, pt.Slope));
                frm.Speed = Math.Max(0, Math.Min(999, pt.Speed));
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                pt.Slope = frm.Slope;
                pt.Speed = frm.Speed;
            }
            cd.isModified = true;
            RefreshGrid();
        }
    }
}
