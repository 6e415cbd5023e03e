/*
 * A dialog for choosing a start line, an end line and one of three columns. The caller sets max,
 * start, end and col before showing it, Shown copies them into the controls, and Ok writes the
 * choices back into the same fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CourseGenerator {
/// <summary>
/// Description of FrmSelLine.
/// </summary>
public partial class FrmSelLine : Form
{
    /// <summary>
    /// col codes: 0 is the 'N°' column, 1 is 'Diff', 2 is 'Coeff'.
    /// </summary>
    public int max, start, end, col;

    public FrmSelLine()
    {
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        InitializeComponent();
    }

    private void FrmSelLine_Shown(object sender, EventArgs e)
    {
        // Maximum is set before Value, and start and end must lie between 1 and max, or setting
        // Value throws.
        ednStartLine.Maximum = max;
        ednStartLine.Value = start;
        ednEndLine.Maximum = max;
        ednEndLine.Value = end;
        switch (col) {
            case 0:
                rbColNum.Checked = true;
                break;
            case 1:
                rbColDiff.Checked = true;
                break;
            case 2:
                rbColCoeff.Checked = true;
                break;
            // Any other col keeps the current choice, which starts as 'N°'.
            default:
                break;
        }
    }

    private void btOk_Click(object sender, EventArgs e)
    {
        start = (int)ednStartLine.Value;
        end = (int)ednEndLine.Value;
        
        // The buttons share one group box, so only one is checked.
        if (rbColNum.Checked) { col = 0; }
        if (rbColDiff.Checked) { col = 1; }
        if (rbColCoeff.Checked) { col = 2; }
    }
}

}
