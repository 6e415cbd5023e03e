/*
 * Opens each dialog of the mini roadbook through the handler or button that opens it in
 * FrmMiniRoadbook, and checks what OK and Annuler leave behind. Open builds the shared course,
 * registers an answer for the roadbook, opens it through ShowMiniRoadbookDialog, and runs the test
 * body from inside its modal loop. The body registers answers for the nested dialogs before it
 * clicks whatever opens them. The results are checked in main.cd and in the roadbook's controls
 * and redrawn profile.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CourseGenerator.Tests
{
    /// <summary>
    /// The dialogs that the mini roadbook opens, driven from FrmMiniRoadbook as the program joins
    /// them, on a course whose points 1 and 3 are tagged.
    /// </summary>
    public class MiniRoadbookTests
    {
        /// <summary>
        /// The roadbook grid lists only the tagged points, so row 0 is point 1, named Col, and row
        /// 1 is point 3. The roadbook is closed once inside returns.
        /// </summary>
        static void Open(System.Action<FrmMiniRoadbook, FrmMain> inside)
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                main.cd.data[1].Tag = 1;
                main.cd.data[1].Name = "Col";
                main.cd.data[3].Tag = 8;
                Ui.Answer<FrmMiniRoadbook>(f => {
                    inside(f, main);
                    f.Close();
                });
                FrmMiniRoadbook.ShowMiniRoadbookDialog(main);
                main.Close();
            });
        }

        [Fact]
        public void SetProfilSizeOkResizesTheProfileAndAnnulerKeepsIt()
        {
            Open((f, main) => {
                Ui.Answer<FrmSetProfilSize>(d => {
                    Ui.Field<NumericUpDown>(d, "edWidth").Value = 640;
                    Ui.Field<NumericUpDown>(d, "edHeight").Value = 480;
                    Ui.Click(d, "btOk");
                });
                // The handler is called through reflection with a null sender and null arguments.
                // OK stores the width in cd.MrbSizeW and redraws the profile at 480 px high.
                Ui.Call(f, "lbSizeProfil_Click", null, null);
                Assert.Equal(640, main.cd.MrbSizeW);
                Assert.Equal(480, Ui.Field<PictureBox>(f, "pbProfil").Image.Height);

                // The dialog reopens with the stored 640. Changing the width and then cancelling
                // must leave MrbSizeW unchanged.
                Ui.Answer<FrmSetProfilSize>(d => {
                    Assert.Equal(640, Ui.Field<NumericUpDown>(d, "edWidth").Value);
                    Ui.Field<NumericUpDown>(d, "edWidth").Value = 300;
                    Ui.Click(d, "btCancel");
                });
                Ui.Call(f, "lbSizeProfil_Click", null, null);
                Assert.Equal(640, main.cd.MrbSizeW);
            });
        }

        [Fact]
        public void ConfigOkWithANewTopMarginKeepsTheLabelUnderTheTopEdge()
        {
            Open((f, main) => {
                // Selecting draws a label, which gives the top of the image something to find.
                Ui.Field<CheckBox>(f, "chkSelected").Checked = true;
                Ui.Answer<FrmConfigMRB>(d => {
                    Ui.Field<NumericUpDown>(d, "edTopMargin").Value = 150;
                    Ui.Click(d, "btOk");
                });
                Ui.Field<ToolStripButton>(f, "btConfig").PerformClick();
                Assert.Equal(150, main.cd.TopMargin);
                // Inside the frame, the first row drawn on is the label box's top edge, 7 +
                // VPosMiniRoadbook px down.
                Bitmap b = (Bitmap)Ui.Field<PictureBox>(f, "pbProfil").Image;
                // The scan skips the one-pixel frame on each side. The first non-white row must
                // stay at 17 even with a top margin of 150.
                Assert.Equal(17, Enumerable.Range(1, b.Height - 2).First(y => Enumerable.Range(1, b.Width - 2).Any(x => b.GetPixel(x, y).ToArgb() != Color.White.ToArgb())));
            });
        }

        [Fact]
        public void FinishBarJoinsItsBoxToTheCurveWhenTheLastStepIsFilteredOut()
        {
            Open((f, main) => {
                // About 245 px a step: the steps to points 1 and 3 are filtered out.
                main.cd.CurveFilter = 300;
                DataGridView grid = Ui.Field<DataGridView>(f, "GridMiniRoadbook");
                // Row 1 is point 3, the last tagged point, so its label is the one selected.
                grid.CurrentCell = grid.Rows[1].Cells["mrbName"];
                Ui.Field<CheckBox>(f, "chkSelected").Checked = true;
                Bitmap b = (Bitmap)Ui.Field<PictureBox>(f, "pbProfil").Image;
                int x1 = Ui.Field<int>(f, "xSel1"), x2 = Ui.Field<int>(f, "xSel2"), y1 = Ui.Field<int>(f, "ySel1"), y2 = Ui.Field<int>(f, "ySel2");
                // Every pixel inside the frame above y1 must be white. At 3 px below y2, some
                // pixel between x1 - 1 and x2 + 1 must not be white; that pixel is where the bar
                // leaves the box toward the curve.
                Assert.All(Enumerable.Range(1, y1 - 1), y => Assert.All(Enumerable.Range(1, b.Width - 2), x => Assert.Equal(Color.White.ToArgb(), b.GetPixel(x, y).ToArgb())));
                Assert.Contains(Enumerable.Range(x1 - 1, x2 - x1 + 3), x => b.GetPixel(x, y2 + 3).ToArgb() != Color.White.ToArgb());
            });
        }

        [Fact]
        public void ConfigReplicationChoosesWhatPasteFormatCopies()
        {
            Open((f, main) => {
                // src is row 0's point and dst is row 1's. src gets a position, format, font size
                // and options to copy.
                cgData src = main.cd.data[1], dst = main.cd.data[3];
                src.VPosMiniRoadbook = 30;
                src.FmtLbMiniRoadbook = "%N";
                src.FontSizeMiniRoadbook = 14;
                src.OptionMiniRoadbook = 1 | 8 | 128;
                // The dialog opens with chkFormat ticked. Unticking chkFormat and chkShowTags
                // leaves the mask at 1 | 2 | 8 = 11.
                Ui.Answer<FrmConfigReplication>(d => {
                    Assert.True(Ui.Field<CheckBox>(d, "chkFormat").Checked);
                    Ui.Field<CheckBox>(d, "chkFormat").Checked = false;
                    Ui.Field<CheckBox>(d, "chkShowTags").Checked = false;
                    Ui.Click(d, "btOk");
                });
                Ui.Field<ToolStripButton>(f, "btReplicateConfig").PerformClick();
                Assert.Equal(1 | 2 | 8, Ui.Field<int>(f, "ConfigReplication"));

                // btCancel keeps 11 even though chkPos was unticked.
                Ui.Answer<FrmConfigReplication>(d => {
                    Ui.Field<CheckBox>(d, "chkPos").Checked = false;
                    Ui.Click(d, "btCancel");
                });
                Ui.Field<ToolStripButton>(f, "btReplicateConfig").PerformClick();
                Assert.Equal(1 | 2 | 8, Ui.Field<int>(f, "ConfigReplication"));

                DataGridView grid = Ui.Field<DataGridView>(f, "GridMiniRoadbook");
                // btCopyFormat takes row 0's settings, and btReplicate pastes them onto row 1.
                // Position and font size come across, and the format stays dst's default. Among
                // bits 2, 4, 8 and 128 only 8 is set, so src's 128 is not carried.
                grid.CurrentCell = grid.Rows[0].Cells["mrbName"];
                Ui.Field<ToolStripButton>(f, "btCopyFormat").PerformClick();
                grid.CurrentCell = grid.Rows[1].Cells["mrbName"];
                Ui.Field<ToolStripButton>(f, "btReplicate").PerformClick();
                Assert.Equal(30, dst.VPosMiniRoadbook);
                Assert.Equal(14, dst.FontSizeMiniRoadbook);
                Assert.Equal(new cgData().FmtLbMiniRoadbook, dst.FmtLbMiniRoadbook);
                Assert.Equal(8, dst.OptionMiniRoadbook & (2 | 4 | 8 | 128));
            });
        }

        [Fact]
        public void InputFormatOkStoresTheFormatAndAnnulerKeepsIt()
        {
            Open((f, main) => {
                Ui.Answer<FrmInputFormat>(d => {
                    // The dialog's title names the point, Col.
                    Assert.Contains("Col", d.Text);
                    Ui.Field<TextBox>(d, "edFormat").Text = "%N%L%hs";
                    Ui.Click(d, "btOk");
                });
                Ui.Field<Button>(f, "btEdFormat").PerformClick();
                // OK writes the format both to point 1 and to the roadbook's edFormat box.
                Assert.Equal("%N%L%hs", main.cd.data[1].FmtLbMiniRoadbook);
                Assert.Equal("%N%L%hs", Ui.Field<TextBox>(f, "edFormat").Text);

                // The dialog reopens with the stored format, and btCancel leaves it unchanged.
                Ui.Answer<FrmInputFormat>(d => {
                    Assert.Equal("%N%L%hs", Ui.Field<TextBox>(d, "edFormat").Text);
                    Ui.Field<TextBox>(d, "edFormat").Text = "%A";
                    Ui.Click(d, "btCancel");
                });
                Ui.Field<Button>(f, "btEdFormat").PerformClick();
                Assert.Equal("%N%L%hs", main.cd.data[1].FmtLbMiniRoadbook);
            });
        }
    }
}
