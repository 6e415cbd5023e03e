/*
 * Shows a modal dialog of five check boxes, each tied to one bit of an int flag set, and writes
 * the set back only when Ok closes it. ShowSetConfigReplication builds the form, sets each box
 * from its bit, shows it, rebuilds the int from the boxes and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseGenerator {
    /// <summary>
    /// Chooses which parts of a label's settings FrmMiniRoadbook's PasteFormat copies: one check
    /// box for each bit of ConfigReplication.
    /// </summary>
    public class FrmConfigReplication : Form {
        public FrmConfigReplication() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The boxes start from the bits passed in; Ok writes the checked bits back, Annuler
        /// leaves them.
        /// </summary>
        public static DialogResult ShowSetConfigReplication(ref int ConfigReplication) {
            using (FrmConfigReplication frm = new FrmConfigReplication()) {
                // The array order fixes each box's bit, index i being 1 << i: position 1,
                // alignment 2, format 4, font size 8, symbols 16. Reordering it changes the
                // meaning of stored values.
                CheckBox[] boxes = { frm.chkPos, frm.chkAlign, frm.chkFormat, frm.chkFontSize, frm.chkShowTags };
                for (int i = 0; i < boxes.Length; i++) {
                    boxes[i].Checked = (ConfigReplication & (1 << i)) != 0;
                }
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK) {
                    // Starting from zero drops any bit above the five boxes when Ok is pressed.
                    ConfigReplication = 0;
                    for (int i = 0; i < boxes.Length; i++) {
                        if (boxes[i].Checked) ConfigReplication |= 1 << i;
                    }
                }
                return result;
            }
        }

        private void InitializeComponent() {
            this.grpbParts = new GroupBox();
            this.chkPos = new CheckBox();
            this.chkAlign = new CheckBox();
            this.chkFormat = new CheckBox();
            this.chkFontSize = new CheckBox();
            this.chkShowTags = new CheckBox();
            this.btOk = new Button();
            this.btCancel = new Button();
            this.grpbParts.SuspendLayout();
            base.SuspendLayout();
            this.grpbParts.Controls.Add(this.chkPos);
            this.grpbParts.Controls.Add(this.chkAlign);
            this.grpbParts.Controls.Add(this.chkFormat);
            this.grpbParts.Controls.Add(this.chkFontSize);
            this.grpbParts.Controls.Add(this.chkShowTags);
            this.grpbParts.Location = new Point(12, 12);
            this.grpbParts.Name = "grpbParts";
            this.grpbParts.Size = new Size(220, 140);
            this.grpbParts.TabIndex = 0;
            this.grpbParts.TabStop = false;
            this.grpbParts.Text = "Éléments à recopier";
            this.chkPos.Location = new Point(10, 20);
            this.chkPos.Name = "chkPos";
            this.chkPos.Size = new Size(200, 20);
            this.chkPos.TabIndex = 0;
            this.chkPos.Text = "Position verticale";
            this.chkAlign.Location = new Point(10, 43);
            this.chkAlign.Name = "chkAlign";
            this.chkAlign.Size = new Size(200, 20);
            this.chkAlign.TabIndex = 1;
            this.chkAlign.Text = "Alignement";
            this.chkFormat.Location = new Point(10, 66);
            this.chkFormat.Name = "chkFormat";
            this.chkFormat.Size = new Size(200, 20);
            this.chkFormat.TabIndex = 2;
            this.chkFormat.Text = "Format";
            this.chkFontSize.Location = new Point(10, 89);
            this.chkFontSize.Name = "chkFontSize";
            this.chkFontSize.Size = new Size(200, 20);
            this.chkFontSize.TabIndex = 3;
            this.chkFontSize.Text = "Taille du texte";
            this.chkShowTags.Location = new Point(10, 112);
            this.chkShowTags.Name = "chkShowTags";
            this.chkShowTags.Size = new Size(200, 20);
            this.chkShowTags.TabIndex = 4;
            this.chkShowTags.Text = "Affichage des symboles";
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(30, 162);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(85, 30);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(125, 162);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(85, 30);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Annuler";
            this.btCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(244, 204);
            base.Controls.Add(this.grpbParts);
            base.Controls.Add(this.btOk);
            base.Controls.Add(this.btCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmConfigReplication";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Recopie du format";
            this.grpbParts.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private GroupBox grpbParts;
        private CheckBox chkPos;
        private CheckBox chkAlign;
        private CheckBox chkFormat;
        private CheckBox chkFontSize;
        private CheckBox chkShowTags;
        private Button btOk;
        private Button btCancel;
    }
}
