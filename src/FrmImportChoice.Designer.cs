namespace CourseGenerator
{
    partial class FrmImportChoice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpInsPoint;
        private System.Windows.Forms.RadioButton rbEnd;
        private System.Windows.Forms.RadioButton rbStart;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportChoice));
            this.grpInsPoint = new System.Windows.Forms.GroupBox();
            this.rbStart = new System.Windows.Forms.RadioButton();
            this.rbEnd = new System.Windows.Forms.RadioButton();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.grpInsPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInsPoint
            // 
            this.grpInsPoint.Controls.Add(this.rbEnd);
            this.grpInsPoint.Controls.Add(this.rbStart);
            this.grpInsPoint.Location = new System.Drawing.Point(18, 16);
            this.grpInsPoint.Name = "grpInsPoint";
            this.grpInsPoint.Size = new System.Drawing.Size(166, 71);
            this.grpInsPoint.TabIndex = 0;
            this.grpInsPoint.TabStop = false;
            this.grpInsPoint.Text = "Point d'insertion";
            // 
            // rbStart
            // 
            this.rbStart.AutoSize = true;
            this.rbStart.Location = new System.Drawing.Point(6, 19);
            this.rbStart.Name = "rbStart";
            this.rbStart.Size = new System.Drawing.Size(102, 17);
            this.rbStart.TabIndex = 0;
            this.rbStart.Text = "Insérer au début";
            this.rbStart.UseVisualStyleBackColor = true;
            // 
            // rbEnd
            // 
            this.rbEnd.AutoSize = true;
            this.rbEnd.Checked = true;
            this.rbEnd.Location = new System.Drawing.Point(6, 42);
            this.rbEnd.Name = "rbEnd";
            this.rbEnd.Size = new System.Drawing.Size(92, 17);
            this.rbEnd.TabIndex = 1;
            this.rbEnd.TabStop = true;
            this.rbEnd.Text = "Ajouter à la fin";
            this.rbEnd.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(105, 102);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(79, 32);
            this.btCancel.TabIndex = 8;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(24, 102);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 32);
            this.btOk.TabIndex = 7;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // FrmImportChoice
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(209, 143);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.grpInsPoint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportChoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmImportChoice_Shown);
            this.grpInsPoint.ResumeLayout(false);
            this.grpInsPoint.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
