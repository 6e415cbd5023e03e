/*
 * A modal dialog edits a width and a height in two boxes limited to 200..2048. ShowSetProfilSize
 * fills the boxes from the caller's values, shows the form and copies the values back only when Ok
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseGenerator {
    /// <summary>
    /// Asks for the width and height of the mini-roadbook profile, each in 200..2048, the range of
    /// FrmMiniRoadbook's trackbars.
    /// </summary>
    public class FrmSetProfilSize : Form {
        public FrmSetProfilSize() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ok writes the entered size back through w and h; Annuler leaves them.
        /// </summary>
        public static DialogResult ShowSetProfilSize(ref int w, ref int h) {
            using (FrmSetProfilSize frm = new FrmSetProfilSize()) {
                // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
                // Minimum..Maximum, so w and h must already lie in 200..2048.
                frm.edWidth.Value = w;
                frm.edHeight.Value = h;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK) {
                    w = (int)frm.edWidth.Value;
                    h = (int)frm.edHeight.Value;
                }
                return result;
            }
        }

        private void InitializeComponent() {
            this.lbWidth = new Label();
            this.edWidth = new NumericUpDown();
            this.lbHeight = new Label();
            this.edHeight = new NumericUpDown();
            this.btOk = new Button();
            this.btCancel = new Button();
            ((ISupportInitialize)this.edWidth).BeginInit();
            ((ISupportInitialize)this.edHeight).BeginInit();
            base.SuspendLayout();
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new Point(12, 15);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.TabIndex = 0;
            this.lbWidth.Text = "Largeur (pixels)";
            this.edWidth.Location = new Point(110, 12);
            this.edWidth.Maximum = 2048;
            this.edWidth.Minimum = 200;
            this.edWidth.Name = "edWidth";
            this.edWidth.Size = new Size(70, 20);
            this.edWidth.TabIndex = 1;
            this.edWidth.TextAlign = HorizontalAlignment.Center;
            this.lbHeight.AutoSize = true;
            this.lbHeight.Location = new Point(12, 43);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.TabIndex = 2;
            this.lbHeight.Text = "Hauteur (pixels)";
            this.edHeight.Location = new Point(110, 40);
            this.edHeight.Maximum = 2048;
            this.edHeight.Minimum = 200;
            this.edHeight.Name = "edHeight";
            this.edHeight.Size = new Size(70, 20);
            this.edHeight.TabIndex = 3;
            this.edHeight.TextAlign = HorizontalAlignment.Center;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(12, 75);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(80, 30);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(100, 75);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(80, 30);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Annuler";
            this.btCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(194, 117);
            base.Controls.Add(this.lbWidth);
            base.Controls.Add(this.edWidth);
            base.Controls.Add(this.lbHeight);
            base.Controls.Add(this.edHeight);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.btCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSetProfilSize";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Taille du profil";
            ((ISupportInitialize)this.edWidth).EndInit();
            ((ISupportInitialize)this.edHeight).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private Label lbWidth;
        private NumericUpDown edWidth;
        private Label lbHeight;
        private NumericUpDown edHeight;
        private Button btOk;
        private Button btCancel;
    }
}
