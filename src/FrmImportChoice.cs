/*
 * Modal dialog choosing whether imported content goes at the start or the end; OK copies the
 * choice into insDeb, and each showing resets to end.
 */
using System;
using System.Windows.Forms;

namespace CourseGenerator
{
    public partial class FrmImportChoice : Form
    {
        public bool insDeb;

        public FrmImportChoice()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e) {
            insDeb = rbStart.Checked;
        }

        private void FrmImportChoice_Shown(object sender, EventArgs e) {
            rbStart.Checked = false;
            rbEnd.Checked = true;
        }
    }
}
