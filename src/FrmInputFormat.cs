/*
 * Shows a modal dialog with a multiline box holding one point's label format, next to a fixed list
 * of the codes it may use. ShowInputFormat fills the box, titles the form with the point's name
 * and copies the text back to format only on Ok.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseGenerator {
    /// <summary>
    /// Edits the label format of one mini-roadbook point, with Utils.GenLabel's codes listed beside
    /// it.
    /// </summary>
    public class FrmInputFormat : Form {
        public FrmInputFormat() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ok returns the edited text through format; Annuler leaves it.
        /// </summary>
        public static DialogResult ShowInputFormat(cgData pt, ref string format) {
            using (FrmInputFormat frm = new FrmInputFormat()) {
                frm.Text = "Format de l'étiquette - " + pt.Name;
                frm.edFormat.Text = format;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK) {
                    format = frm.edFormat.Text;
                }
                return result;
            }
        }

        /// <summary>
        /// Enter adds a line in the format box rather than pressing Ok, because the box sets
        /// AcceptsReturn.
        /// </summary>
        private void InitializeComponent() {
            this.edFormat = new TextBox();
            this.lbCodes = new Label();
            this.btOk = new Button();
            this.btCancel = new Button();
            base.SuspendLayout();
            this.edFormat.AcceptsReturn = true;
            this.edFormat.Location = new Point(12, 12);
            this.edFormat.Multiline = true;
            this.edFormat.Name = "edFormat";
            this.edFormat.ScrollBars = ScrollBars.Vertical;
            this.edFormat.Size = new Size(220, 300);
            this.edFormat.TabIndex = 0;
            this.lbCodes.BackColor = SystemColors.Info;
            this.lbCodes.BorderStyle = BorderStyle.FixedSingle;
            this.lbCodes.Location = new Point(242, 12);
            this.lbCodes.Name = "lbCodes";
            this.lbCodes.Size = new Size(250, 300);
            this.lbCodes.TabIndex = 1;
            this.lbCodes.Text = "%N : nom du point\r\n%A : altitude\r\n%D : distance depuis le départ (km)\r\n" +
                "%H : jour et heure d'arrivée\r\n%h, %hs : heure d'arrivée (hh:mm)\r\n%hl : heure d'arrivée (hh:mm:ss)\r\n" +
                "%T, %Ts : temps (hh:mm)\r\n%Tl : temps (hh:mm:ss)\r\n%B : barrière horaire (temps)\r\n" +
                "%b : barrière horaire (heure)\r\n%c : commentaire du tableau principal\r\n" +
                "%C : commentaire du mini-roadbook\r\n%R, %Rl : temps de ravitaillement (hh:mm:ss)\r\n" +
                "%Rs : temps de ravitaillement (hh:mm)\r\n%+ : cumul du dénivelé positif\r\n" +
                "%- : cumul du dénivelé négatif\r\n%L : retour à la ligne";
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(160, 322);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(85, 30);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(255, 322);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(85, 30);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Annuler";
            this.btCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(504, 364);
            base.Controls.Add(this.edFormat);
            base.Controls.Add(this.lbCodes);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.btCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmInputFormat";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Format de l'étiquette";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private TextBox edFormat;
        private Label lbCodes;
        private Button btOk;
        private Button btCancel;
    }
}
