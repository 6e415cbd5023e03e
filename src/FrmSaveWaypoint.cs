/*
 * Lets the user choose which tag types to export and a GPX file, then has CourseData write them.
 * ShowExportWaypointDialog shows the form modally. The Export click packs the checked boxes into a
 * bit mask, and if the dialog closes with OK, the static method passes filename and mask to
 * data.SaveWaypoint. The filename is set only through the save picker, which opens when the
 * read-only text box is clicked.
 */
using CourseGenerator.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CourseGenerator {
    public class FrmSaveWaypoint : Form {
        public FrmSaveWaypoint() {
            this.InitializeComponent();
        }


        private void FrmSaveWaypoint_Shown(object sender, EventArgs e) {
            // Resetting on each showing means Export is refused until a file is picked in this
            // session.
            this.edFilename.Text = "SansNom";
            this.filename = "";
        }

        /// <summary>
        /// Returns the dialog result so the caller can tell whether a save was requested.
        /// </summary>
        public static DialogResult ShowExportWaypointDialog(ref CourseData data) {
            using (FrmSaveWaypoint waypoints = new FrmSaveWaypoint()) {
                DialogResult result = waypoints.ShowDialog();
                if (result == DialogResult.OK) {
                    data.SaveWaypoint(waypoints.filename, waypoints.mask);
                }
                return result;
            }
        }

        private void btExport_Click(object sender, EventArgs e) {
            // With no file chosen, DialogResult is set to None, which cancels the close that
            // btExport's DialogResult.OK would cause and keeps the dialog open.
            if (this.filename != "") {
                // Each box sets one bit. For example, Point bas plus Note gives 2 | 0x40 = 0x42,
                // and all nine boxes give 0x1FF.
                this.mask = 0;
                if (this.chkPointHaut.Checked) {
                    this.mask |= 1;
                }
                if (this.chkPointBas.Checked) {
                    this.mask |= 2;
                }
                if (this.chkEat.Checked) {
                    this.mask |= 4;
                }
                if (this.chkDrink.Checked) {
                    this.mask |= 8;
                }
                if (this.chkPlace.Checked) {
                    this.mask |= 0x10;
                }
                if (this.chkMark.Checked) {
                    this.mask |= 0x20;
                }
                if (this.chkNote.Checked) {
                    this.mask |= 0x40;
                }
                if (this.chkInfo.Checked) {
                    this.mask |= 0x80;
                }
                if (this.chkRoadbook.Checked) {
                    this.mask |= 0x100;
                }
            } else {
                base.DialogResult = DialogResult.None;
            }
        }

        private void edFilename_Click(object sender, EventArgs e) {
            this.saveFileDialog.Title = "Sauvegarde des tags en waypoint";
            this.saveFileDialog.Filter = "Fichier GPX (*.gpx)|*.gpx";
            this.saveFileDialog.DefaultExt = "gpx"; 
            string fileName;
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK) {
                fileName = this.saveFileDialog.FileName;
                if (fileName == "") return;
                string extension = Path.GetExtension(fileName);
                // The extension check ignores case. A name without .gpx is ignored, and the
                // earlier choice stays.
                if (extension.ToUpper() == ".GPX") {
                    this.filename = fileName;
                    this.edFilename.Text = fileName;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmSaveWaypoint));
            this.btCancel = new Button();
            this.btExport = new Button();
            this.grpbSelTag = new GroupBox();
            this.chkPointHaut = new CheckBox();
            this.chkPointBas = new CheckBox();
            this.chkDrink = new CheckBox();
            this.chkEat = new CheckBox();
            this.chkRoadbook = new CheckBox();
            this.chkInfo = new CheckBox();
            this.chkNote = new CheckBox();
            this.chkPlace = new CheckBox();
            this.chkMark = new CheckBox();
            this.grpbSelFilename = new GroupBox();
            this.saveFileDialog = new SaveFileDialog();
            this.edFilename = new TextBox();
            this.grpbSelTag.SuspendLayout();
            this.grpbSelFilename.SuspendLayout();
            base.SuspendLayout();
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Image = (Image)manager.GetObject("btCancel.Image");
            this.btCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btCancel.Location = new Point(210, 0x131);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x68, 0x21);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Annuler";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btExport.DialogResult = DialogResult.OK;
            this.btExport.Image = (Image)manager.GetObject("btExport.Image");
            this.btExport.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExport.Location = new Point(0x52, 0x131);
            this.btExport.Name = "btExport";
            this.btExport.Size = new Size(0x68, 0x21);
            this.btExport.TabIndex = 6;
            this.btExport.Text = "Exporter";
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new EventHandler(this.btExport_Click);
            this.grpbSelTag.Controls.Add(this.chkPointHaut);
            this.grpbSelTag.Controls.Add(this.chkPointBas);
            this.grpbSelTag.Controls.Add(this.chkDrink);
            this.grpbSelTag.Controls.Add(this.chkEat);
            this.grpbSelTag.Controls.Add(this.chkRoadbook);
            this.grpbSelTag.Controls.Add(this.chkInfo);
            this.grpbSelTag.Controls.Add(this.chkNote);
            this.grpbSelTag.Controls.Add(this.chkPlace);
            this.grpbSelTag.Controls.Add(this.chkMark);
            this.grpbSelTag.Location = new Point(12, 12);
            this.grpbSelTag.Name = "grpbSelTag";
            this.grpbSelTag.Size = new Size(0x174, 0xcc);
            this.grpbSelTag.TabIndex = 8;
            this.grpbSelTag.TabStop = false;
            this.grpbSelTag.Text = "1 - Sélectionnez les types de tags à exporter";
            this.chkPointHaut.Image = Resources.Point_haut;
            this.chkPointHaut.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkPointHaut.Location = new Point(6, 0x10);
            this.chkPointHaut.Name = "chkPointHaut";
            this.chkPointHaut.Size = new Size(0x93, 0x18);
            this.chkPointHaut.TabIndex = 13;
            this.chkPointHaut.Text = "Point haut";
            this.chkPointHaut.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkPointHaut.UseVisualStyleBackColor = true;
            this.chkPointBas.Image = Resources.Point_bas;
            this.chkPointBas.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkPointBas.Location = new Point(6, 0x24);
            this.chkPointBas.Name = "chkPointBas";
            this.chkPointBas.Size = new Size(0x93, 0x18);
            this.chkPointBas.TabIndex = 12;
            this.chkPointBas.Text = "Point bas";
            this.chkPointBas.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkPointBas.UseVisualStyleBackColor = true;
            this.chkDrink.Image = Resources.Boire;
            this.chkDrink.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkDrink.Location = new Point(6, 0x4b);
            this.chkDrink.Name = "chkDrink";
            this.chkDrink.Size = new Size(0x93, 0x18);
            this.chkDrink.TabIndex = 11;
            this.chkDrink.Text = "Point d'eau";
            this.chkDrink.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkDrink.UseVisualStyleBackColor = true;
            this.chkEat.Image = Resources.Manger;
            this.chkEat.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkEat.Location = new Point(6, 0x37);
            this.chkEat.Name = "chkEat";
            this.chkEat.Size = new Size(0x93, 0x18);
            this.chkEat.TabIndex = 10;
            this.chkEat.Text = "Ravitaillement";
            this.chkEat.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkEat.UseVisualStyleBackColor = true;
            this.chkRoadbook.Image = (Image)manager.GetObject("chkRoadbook.Image");
            this.chkRoadbook.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkRoadbook.Location = new Point(6, 0xaf);
            this.chkRoadbook.Name = "chkRoadbook";
            this.chkRoadbook.Size = new Size(0x93, 0x18);
            this.chkRoadbook.TabIndex = 9;
            this.chkRoadbook.Text = "Roadbook";
            this.chkRoadbook.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkRoadbook.UseVisualStyleBackColor = true;
            this.chkInfo.Image = (Image)manager.GetObject("chkInfo.Image");
            this.chkInfo.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkInfo.Location = new Point(6, 0x9a);
            this.chkInfo.Name = "chkInfo";
            this.chkInfo.Size = new Size(0x93, 0x18);
            this.chkInfo.TabIndex = 8;
            this.chkInfo.Text = "Information";
            this.chkInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkInfo.UseVisualStyleBackColor = true;
            this.chkNote.Image = Resources.note;
            this.chkNote.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkNote.Location = new Point(6, 0x86);
            this.chkNote.Name = "chkNote";
            this.chkNote.Size = new Size(0x93, 0x18);
            this.chkNote.TabIndex = 7;
            this.chkNote.Text = "Note";
            this.chkNote.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkNote.UseVisualStyleBackColor = true;
            this.chkPlace.Image = Resources.Photo;
            this.chkPlace.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkPlace.Location = new Point(6, 0x72);
            this.chkPlace.Name = "chkPlace";
            this.chkPlace.Size = new Size(0x93, 0x18);
            this.chkPlace.TabIndex = 6;
            this.chkPlace.Text = "Lieu remarquable";
            this.chkPlace.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkPlace.UseVisualStyleBackColor = true;
            this.chkMark.Image = Resources.Drapeau;
            this.chkMark.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkMark.Location = new Point(6, 0x5e);
            this.chkMark.Name = "chkMark";
            this.chkMark.Size = new Size(0x93, 0x18);
            this.chkMark.TabIndex = 5;
            this.chkMark.Text = "Marque";
            this.chkMark.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkMark.UseVisualStyleBackColor = true;
            this.grpbSelFilename.Controls.Add(this.edFilename);
            this.grpbSelFilename.Location = new Point(12, 0xde);
            this.grpbSelFilename.Name = "grpbSelFilename";
            this.grpbSelFilename.Size = new Size(0x174, 0x4d);
            this.grpbSelFilename.TabIndex = 9;
            this.grpbSelFilename.TabStop = false;
            this.grpbSelFilename.Text = "2 - Entrez le nom du fichier";
            this.edFilename.BackColor = Color.White;
            this.edFilename.BorderStyle = BorderStyle.FixedSingle;
            this.edFilename.Location = new Point(6, 19);
            this.edFilename.Multiline = true;
            this.edFilename.Name = "edFilename";
            this.edFilename.ReadOnly = true;
            this.edFilename.Size = new Size(360, 0x30);
            this.edFilename.TabIndex = 2;
            this.edFilename.Text = "SansNom";
            this.edFilename.Click += new EventHandler(this.edFilename_Click);
            base.AcceptButton = this.btExport;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(0x18c, 0x158);
            base.Controls.Add(this.grpbSelFilename);
            base.Controls.Add(this.grpbSelTag);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.btExport);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSaveWaypoint";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Export des tags en waypoints";
            base.TopMost = true;
            base.Shown += new EventHandler(this.FrmSaveWaypoint_Shown);
            this.grpbSelTag.ResumeLayout(false);
            this.grpbSelFilename.ResumeLayout(false);
            this.grpbSelFilename.PerformLayout();
            base.ResumeLayout(false);
        }

        private string filename = "";
        private IContainer components;
        private Button btCancel;
        private Button btExport;
        private GroupBox grpbSelTag;
        private CheckBox chkRoadbook;
        private CheckBox chkInfo;
        private CheckBox chkNote;
        private CheckBox chkPlace;
        private CheckBox chkMark;
        private CheckBox chkPointBas;
        private CheckBox chkDrink;
        private CheckBox chkEat;
        private CheckBox chkPointHaut;
        private GroupBox grpbSelFilename;
        private SaveFileDialog saveFileDialog;
        private TextBox edFilename;
        /// <summary>
        /// Filled only by the Export click when a file is set, and read by ShowExportWaypointDialog
        /// after OK.
        /// </summary>
        private int mask;
    }
}
