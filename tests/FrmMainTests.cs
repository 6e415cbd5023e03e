/*
 * Drives the main window through its menu commands and dialogs, checking both the grid and the
 * course data behind it. Each test runs inside Ui.Run on its own thread and builds a course with
 * Ui.Main or OpenGPX. It registers a Ui.Answer for each dialog before the call that opens it,
 * because the answer can only run from inside that dialog's modal loop, and it closes the window
 * at the end. Controls and private members are reached by name through reflection, so renaming a
 * designer field breaks these tests when they run rather than when they compile.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using Xunit;

namespace CourseGenerator.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// The menu item's handler runs at once, so any modal dialog it opens must already have an
        /// answer registered; otherwise the call blocks until Ui.Run's 60 s limit fails the test.
        /// </summary>
        static void Command(FrmMain main, string item)
        {
            Ui.Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        /// <summary>
        /// Rows follow cd.data in order, so row i shows point i.
        /// </summary>
        static DataGridView Grid(FrmMain main)
        {
            return Ui.Field<DataGridView>(main, "GridCourse");
        }

        [Fact]
        public void OpenShowsThePointsAndAnEditMarksTheTitle()
        {
            // On the Ui.Main course the grid holds the four points, with row 3 at 125 m. The title
            // ends in .gpx because Ui.Gpx names its files that way.
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                DataGridView grid = Grid(main);
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(125d, grid.Rows[3].Cells["Elevation"].Value);
                Assert.Equal("N°", grid.Columns["Num"].HeaderText);
                Assert.False(grid.Columns["FilteredSpeed"].Visible);
                Assert.True(grid.Columns["Total"].ReadOnly);
                Assert.False(grid.Columns["Name"].ReadOnly);
                Assert.EndsWith(".gpx", main.Text);

                // Setting the cell reaches cd.data[1] and marks the course as modified, which adds
                // a trailing " *" to the title.
                grid.Rows[1].Cells["Name"].Value = "Col";
                Assert.Equal("Col", main.cd.data[1].Name);
                Assert.True(main.cd.isModified);
                Assert.EndsWith(" *", main.Text);
                main.Close();
            });
        }

        [Fact]
        public void ImportGPXAsksWhereAndCancelChangesNothing()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                // A single untimed point at 700 m. Cancelling the choice dialog must leave the
                // four points untouched.
                string gpx = Ui.Gpx(new[] { 44.0, 6, 700, -1 });
                Ui.Answer<FrmImportChoice>(f => Ui.Click(f, "btCancel"));
                main.ImportGPX(gpx);
                Assert.Equal(4, main.cd.data.Count);

                // Choosing rbStart puts the new point first: there are five rows, row 0 is at 700
                // m, and the old first point is renumbered to Num 2.
                Ui.Answer<FrmImportChoice>(f => {
                    Ui.Field<RadioButton>(f, "rbStart").Checked = true;
                    Ui.Click(f, "btOk");
                });
                main.ImportGPX(gpx);
                Assert.Equal(5, Grid(main).Rows.Count);
                Assert.Equal(700d, Grid(main).Rows[0].Cells["Elevation"].Value);
                Assert.Equal(2, main.cd.data[1].Num);
                main.Close();
            });
        }

        [Fact]
        public void ExportWritesTheTickedKindsAndImportCopiesTheSelectedRowsToTheNearestPoints()
        {
            Ui.Run(() => {
                // A five-point course with points about 111 m apart, built directly because
                // Ui.Main has only four.
                FrmMain main = new FrmMain();
                main.Show();
                main.OpenGPX(Ui.Gpx(new[] { 45.0, 6, 100, 0 }, new[] { 45.001, 6, 100, 10 }, new[] { 45.002, 6, 100, 20 }, new[] { 45.003, 6, 100, 30 }, new[] { 45.004, 6, 100, 40 }));
                // Each point gets its own tag, name and comment, so the export and the later
                // import can be traced point by point.
                int[] tags = { 1, 2, 8, 4, 32 };
                for (int i = 0; i < 5; i++)
                {
                    main.cd.data[i].Tag = tags[i];
                    main.cd.data[i].Name = "N" + i;
                    main.cd.data[i].Comment = "C" + i;
                }
                string cgp = Path.GetTempFileName() + ".cgp";
                // Unticking chkLow leaves out the point tagged 2, so the file holds tags 1, 8, 4
                // and 32 in course order. The path is set on the label, so no save dialog opens.
                Ui.Answer<FrmExportPts>(f => {
                    Ui.Field<CheckBox>(f, "chkLow").Checked = false;
                    Ui.Field<Label>(f, "lbFileName").Text = cgp;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuExportPts");
                XmlDocument doc = new XmlDocument();
                doc.Load(cgp);
                Assert.Equal(new[] { "1", "8", "4", "32" }, doc.GetElementsByTagName("Tag").Cast<XmlNode>().Select(n => n.InnerText));
                main.Close();

                FrmMain other = new FrmMain();
                other.Show();
                // The exported points lie 0, 222.6, 334.0 and 445.3 m north, and this course's
                // points lie 0, 133.6, 233.8 and 311.7 m north. The import must therefore match
                // each exported point to its nearest line.
                other.OpenGPX(Ui.Gpx(new[] { 45.0, 6, 100, 0 }, new[] { 45.0012, 6, 100, 10 }, new[] { 45.0021, 6, 100, 20 }, new[] { 45.0028, 6, 100, 30 }));
                Ui.Answer<FrmImportPts>(f => {
                    // Nearest lines: 0 at 0 m, 233.8 for 222.6 at 11 m, 311.7 for 334.0 at 22 m,
                    // and 311.7 again for 445.3 at 133 m.
                    Assert.Equal(new[] { 0, 2, 3, 3 }, f.data.Select(p => p.Line));
                    Assert.Equal(new[] { 0d, 11, 22, 133 }, f.data.Select(p => p.Dist));
                    // Ticks the Sél. box of the first and third rows as a click does, through the
                    // grid's editor.
                    DataGridView rows = Ui.Field<DataGridView>(f, "GridImport");
                    foreach (int row in new[] { 0, 2 })
                    {
                        rows.CurrentCell = rows.Rows[row].Cells["Sel"];
                        Assert.True(rows.BeginEdit(false));
                        ((IDataGridViewEditingCell)rows.CurrentCell).EditingCellFormattedValue = true;
                        rows.NotifyCurrentCellDirty(true);
                        Assert.True(rows.EndEdit());
                    }
                    Ui.Click(f, "btImport");
                });
                other.ImportPoints(cgp);
                Assert.Equal(new[] { 1, 0, 0, 4 }, other.cd.data.Select(p => p.Tag));
                Assert.Equal(new[] { "N0", "", "", "N3" }, other.cd.data.Select(p => p.Name));
                Assert.Equal(new[] { "C0", "", "", "C3" }, other.cd.data.Select(p => p.Comment));
                // The grid shows the imported name as well, not only cd.data.
                Assert.Equal("N3", Grid(other).Rows[3].Cells["Name"].Value);
                other.Close();
            });
        }

        [Fact]
        public void ImportReadsEachPointOnItsOwnAndReportsAFileItCannotRead()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                string cgp = Path.GetTempFileName() + ".cgp";
                // The first point, at 45.001, carries a comment, a name and a tag. The second
                // point has only a position.
                File.WriteAllText(cgp, "<CourseGenerator><Points><Pt><LatitudeDegrees>45.001</LatitudeDegrees><LongitudeDegrees>6</LongitudeDegrees>"
                    + "<Comment>C</Comment><Name>N</Name><Tag>4</Tag></Pt><Pt><LatitudeDegrees>45.003</LatitudeDegrees><LongitudeDegrees>6</LongitudeDegrees></Pt></Points></CourseGenerator>");
                Ui.Answer<FrmImportPts>(f => {
                    Assert.Equal(new[] { 1, 3 }, f.data.Select(p => p.Line));
                    Assert.Equal(new[] { "N", "" }, f.data.Select(p => p.Name));
                    Assert.Equal(new[] { "C", "" }, f.data.Select(p => p.Comment));
                    Assert.Equal(new[] { 4, 0 }, f.data.Select(p => p.Tag));
                    // Closing the dialog without importing leaves the course as it was.
                    f.Close();
                });
                main.ImportPoints(cgp);

                // An empty longitude makes the only point unreadable.
                File.WriteAllText(cgp, "<CourseGenerator><Points><Pt><LatitudeDegrees>45.001</LatitudeDegrees><LongitudeDegrees></LongitudeDegrees></Pt></Points></CourseGenerator>");
                // The message box comes first, titled like the import dialog that it sits on.
                Ui.Answer<Form>(box => {
                    box.Close();
                    // This answer is registered only after the box closes, so the box is dealt
                    // with first. The dialog then opens with no points.
                    Ui.Answer<FrmImportPts>(f => {
                        Assert.Empty(f.data);
                        f.Close();
                    });
                }, f => f.Text == "Import de points" && !(f is FrmImportPts));
                main.ImportPoints(cgp);
                // Nothing was imported, so every name stays empty.
                Assert.Equal(new[] { "", "", "", "" }, main.cd.data.Select(p => p.Name));
                main.Close();
            });
        }

        [Fact]
        public void ExportWaypointsWritesTheTickedTags()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                // Points 0 and 3 keep tag 0.
                main.cd.data[1].Tag = 8;
                main.cd.data[2].Tag = 0x100;
                string gpx = Path.GetTempFileName();
                Ui.Answer<FrmSaveWaypoint>(f => {
                    // The filename field is set directly, so no save dialog is needed.
                    Ui.Set(f, "filename", gpx);
                    Ui.Field<CheckBox>(f, "chkDrink").Checked = true;
                    Ui.Click(f, "btExport");
                });
                Command(main, "mnuExportWaypoints");
                XmlDocument doc = new XmlDocument();
                doc.Load(gpx);
                // With chkDrink ticked, only point 1, tagged 8, is written, and its latitude is
                // printed with ten decimals.
                Assert.Equal(1, doc.GetElementsByTagName("wpt").Count);
                Assert.Equal("45.0010000000", ((XmlElement)doc.GetElementsByTagName("wpt")[0]).GetAttribute("lat"));
                main.Close();
            });
        }

        [Fact]
        public void MiniRoadbookDrawsALabelForAChosenWaypointAndKeepsTheMemories()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                // Point 2 is the only tagged point, so the roadbook grid has one row. Memory slot
                // 1 is preset so the test can check that it survives.
                main.cd.data[2].Tag = 1;
                main.MemoFormat[1] = "%N";
                Ui.Answer<FrmMiniRoadbook>(f => {
                    DataGridView grid = Ui.Field<DataGridView>(f, "GridMiniRoadbook");
                    Assert.Equal(1, grid.Rows.Count);
                    // The image is copied so that the check on the earlier drawing does not read
                    // the later one.
                    Bitmap before = new Bitmap(Ui.Field<PictureBox>(f, "pbProfil").Image);
                    Ui.Field<CheckBox>(f, "chkSelected").Checked = true;
                    Bitmap after = (Bitmap)Ui.Field<PictureBox>(f, "pbProfil").Image;
                    // The label's bar rises from the curve at the point's distance (the axis runs
                    // to 350 m over 735 px) to the box, 17 px below the top.
                    int x = 40 + (int)(main.cd.data[2].Total * 735 / 350.0);
                    // Point 2 lies 222.64 m along, so x = 40 + (int)(222.64 * 735 / 350) = 40 +
                    // 467 = 507. The bar shows as a dark pixel in columns 506 to 508 on row 90.
                    System.Func<Bitmap, bool> bar = b => Enumerable.Range(x - 1, 3).Any(i => b.GetPixel(i, 90).R < 128);
                    Assert.False(bar(before));
                    Assert.True(bar(after));
                    Ui.Field<TextBox>(f, "edFormat").Text = "%A m";
                    // A right click on the first memory button stores the format box's text in
                    // MemoFormat[0]. The handler is called directly with a constructed mouse
                    // event.
                    Ui.Call(f, "btMem1_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                    f.Close();
                });
                Command(main, "mnuMiniRoadbook");
                // Ticking chkSelected set bit 1 of the point's roadbook options, and the bit
                // remains after the dialog closes.
                Assert.NotEqual(0, main.cd.data[2].OptionMiniRoadbook & 1);
                Assert.Equal(new[] { "%A m", "%N", "", "", "" }, main.MemoFormat);
                main.Close();
            });
        }

        [Fact]
        public void GraphPlotsEveryPointAndTheCurve()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                Ui.Answer<FrmGraph>(f => {
                    Chart chart = Ui.Field<Chart>(f, "ChartProfil");
                    // Series1 holds one point for each course point, and Series2 holds three.
                    Assert.Equal(4, chart.Series["Series1"].Points.Count);
                    Assert.Equal(3, chart.Series["Series2"].Points.Count);
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuGraph");
                main.Close();
            });
        }

        [Fact]
        public void FillDiffSetsTheChosenLevelFromTheCurrentRowToTheEnd()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                DataGridView grid = Grid(main);
                // Row 1 is current, so the dialog proposes start value 2, which is that point's
                // one-based number.
                grid.CurrentCell = grid.Rows[1].Cells["Name"];
                Ui.Answer<FrmFillDiff>(f => {
                    Assert.Equal(2, Ui.Field<NumericUpDown>(f, "numValStart").Value);
                    Ui.Field<RadioButton>(f, "rbHard").Checked = true;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuFillDiff");
                // rbHard sets 88 on rows 1 to 3, and row 0 keeps 100.
                Assert.Equal(new[] { 100d, 88, 88, 88 }, main.cd.data.Select(p => p.Diff));
                Assert.True(main.cd.isModified);
                Assert.Equal(88d, grid.Rows[3].Cells["Diff"].Value);
                main.Close();
            });
        }

        [Fact]
        public void SelLineSelectsTheColumnCellsOfTheLinesAndRemembersThem()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                Ui.Answer<FrmSelLine>(f => {
                    Ui.Field<NumericUpDown>(f, "ednStartLine").Value = 2;
                    Ui.Field<NumericUpDown>(f, "ednEndLine").Value = 3;
                    Ui.Field<RadioButton>(f, "rbColDiff").Checked = true;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuSelLine");
                DataGridView grid = Grid(main);
                Assert.Equal(new[] { "1 Diff", "2 Diff" }, grid.SelectedCells.Cast<DataGridViewCell>()
                    .Select(c => c.RowIndex + " " + c.OwningColumn.Name).OrderBy(s => s));

                // The dialog reopens with the last choices, and btCancel leaves the selection
                // unchanged.
                Ui.Answer<FrmSelLine>(f => {
                    Assert.Equal(2, Ui.Field<NumericUpDown>(f, "ednStartLine").Value);
                    Assert.True(Ui.Field<RadioButton>(f, "rbColDiff").Checked);
                    Ui.Click(f, "btCancel");
                });
                Command(main, "mnuSelLine");
                Assert.Equal(2, grid.SelectedCells.Count);
                main.Close();
            });
        }

        [Fact]
        public void RecupGoesToTheSelectedPoints()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                main.cd.data[1].Recup = 20;
                DataGridView grid = Grid(main);
                // The current cell is on row 1, and row 3 is added to the selection. The dialog
                // starts from the current point's Recup of 20.
                grid.CurrentCell = grid.Rows[1].Cells["Diff"];
                grid.Rows[3].Cells["Diff"].Selected = true;
                Ui.Answer<FrmEditRecup>(f => {
                    Assert.Equal(20, Ui.Field<NumericUpDown>(f, "edRecup").Value);
                    Ui.Field<NumericUpDown>(f, "edRecup").Value = 40;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuRecup");
                // The value 40 reaches both selected points, and rows 0 and 2 keep 0.
                Assert.Equal(new[] { 0, 40, 0, 40 }, main.cd.data.Select(p => p.Recup));
                Assert.Equal(40, grid.Rows[3].Cells["Recup"].Value);
                main.Close();
            });
        }

        [Fact]
        public void SpeedCurveEditsTheCurrentPointWithinTheDialogRanges()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                main.cd.data[2].Slope = 80;
                DataGridView grid = Grid(main);
                // Point 2's slope of 80 appears as 50 in edSlope, so the value is held within the
                // field's range.
                grid.CurrentCell = grid.Rows[2].Cells["Diff"];
                Ui.Answer<FrmEditSpeedCurve>(f => {
                    Assert.Equal(50, Ui.Field<NumericUpDown>(f, "edSlope").Value);
                    Ui.Field<NumericUpDown>(f, "edSlope").Value = 12.5m;
                    Ui.Field<NumericUpDown>(f, "edSpeed").Value = 8;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuSpeedCurve");
                // OK writes both fields back to the current point, keeping the fractional 12.5.
                Assert.Equal(12.5, main.cd.data[2].Slope);
                Assert.Equal(8, main.cd.data[2].Speed);
                main.Close();
            });
        }

        [Fact]
        public void CommandsThatNeedPointsDoNothingOnAnEmptyCourse()
        {
            Ui.Run(() => {
                FrmMain main = new FrmMain();
                main.Show();
                // No Answer is registered, so a dialog opened by any of these commands would block
                // until Ui.Run fails the test. Each command must therefore return without opening
                // one.
                foreach (string item in new[] { "mnuMiniRoadbook", "mnuFillDiff", "mnuSelLine", "mnuRecup", "mnuSpeedCurve", "mnuImportPts" })
                    Command(main, item);
                Assert.Empty(main.cd.data);
                main.Close();
            });
        }
    }
}
