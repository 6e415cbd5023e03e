using System.Windows.Forms;
using Xunit;

namespace CourseGenerator.Tests
{
    public class FrmMainTests
    {
        static void Command(FrmMain main, string item)
        {
            Ui.Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        [Fact]
        public void FillDiffSetsTheChosenLevelFromTheCurrentRowToTheEnd()
        {
            Ui.Run(() => {
                FrmMain main = Ui.Main();
                DataGridView grid = Ui.Field<DataGridView>(main, "GridCourse");
                grid.CurrentCell = grid.Rows[1].Cells["Name"];
                Ui.Answer<FrmFillDiff>(f => {
                    Ui.Field<RadioButton>(f, "rbHard").Checked = true;
                    Ui.Click(f, "btOk");
                });
                Command(main, "mnuFillDiff");
                Assert.Equal(new[] { 100d, 88, 88, 88 }, main.cd.data.ConvertAll(p => p.Diff).ToArray());
                Assert.True(main.cd.isModified);
                Assert.Equal(88d, grid.Rows[3].Cells["Diff"].Value);
                main.Close();
            });
        }
    }
}
