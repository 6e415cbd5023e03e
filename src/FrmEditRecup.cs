/*
 * Dialog that edits an integer percentage. The caller sets recup before showing it. Shown copies
 * recup into the spin box, and the OK click copies the value back. Cancel leaves recup unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseGenerator {
    public class FrmEditRecup : Form {
        public FrmEditRecup() {
            this.InitializeComponent();
        }

        private void FrmEditRecup_Shown(object sender, EventArgs e) {
            // Setting Value throws if recup is outside the spin box's Minimum to Maximum range.
            this.edRecup.Value = this.recup;
        }

        private void btOk_Click(object sender, EventArgs e) {
            this.recup = (int)this.edRecup.Value;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmEditRecup));
            this.lbDescription = new Label();
            this.edRecup = new NumericUpDown();
            this.btCancel = new Button();
            this.btOk = new Button();
            this.gprHelp = new GroupBox();
            this.edHelp = new TextBox();
            ((ISupportInitialize)this.edRecup).BeginInit();
            this.gprHelp.SuspendLayout();
            base.SuspendLayout();
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new Point(10, 9);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new Size(0xbc, 13);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = "Entrez le pourcentage de récupération";
            this.edRecup.Location = new Point(0x13, 0x19);
            this.edRecup.Name = "edRecup";
            this.edRecup.Size = new Size(0x42, 20);
            this.edRecup.TabIndex = 1;
            this.edRecup.TextAlign = HorizontalAlignment.Center;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Image = (Image)manager.GetObject("btCancel.Image");
            this.btCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btCancel.Location = new Point(0x91, 0xd0);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x59, 30);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Annuler";
            this.btCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Image = (Image)manager.GetObject("btOk.Image");
            this.btOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btOk.Location = new Point(0x21, 0xd0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(0x59, 30);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "Ok";
            this.btOk.TextAlign = ContentAlignment.MiddleRight;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.gprHelp.Controls.Add(this.edHelp);
            this.gprHelp.Location = new Point(13, 0x33);
            this.gprHelp.Name = "gprHelp";
            this.gprHelp.Size = new Size(240, 0x97);
            this.gprHelp.TabIndex = 10;
            this.gprHelp.TabStop = false;
            this.gprHelp.Text = "Aide";
            this.edHelp.BackColor = SystemColors.Info;
            this.edHelp.BorderStyle = BorderStyle.FixedSingle;
            this.edHelp.Location = new Point(6, 0x13);
            this.edHelp.Multiline = true;
            this.edHelp.Name = "edHelp";
            this.edHelp.ReadOnly = true;
            this.edHelp.Size = new Size(0xe4, 0x7e);
            this.edHelp.TabIndex = 9;
            this.edHelp.Text = manager.GetString("edHelp.Text");
            base.AcceptButton = this.btOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(0x10b, 250);
            base.Controls.Add(this.gprHelp);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.edRecup);
            base.Controls.Add(this.lbDescription);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmEditRecup";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Récupération";
            base.TopMost = true;
            base.Shown += new EventHandler(this.FrmEditRecup_Shown);
            ((ISupportInitialize)this.edRecup).EndInit();
            this.gprHelp.ResumeLayout(false);
            this.gprHelp.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public int recup;
        private IContainer components;
        private Label lbDescription;
        private NumericUpDown edRecup;
        private Button btCancel;
        private Button btOk;
        private GroupBox gprHelp;
        private TextBox edHelp;
    }
}
