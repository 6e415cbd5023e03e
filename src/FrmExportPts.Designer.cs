namespace CourseGenerator
{
	partial class FrmExportPts
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbFileName;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button btSelFile;
		private System.Windows.Forms.GroupBox grpbExportName;
		private System.Windows.Forms.CheckBox chkHigh;
		private System.Windows.Forms.CheckBox chkLow;
		private System.Windows.Forms.CheckBox chkStation;
		private System.Windows.Forms.CheckBox chkDrink;
		private System.Windows.Forms.CheckBox chkMark;
		private System.Windows.Forms.CheckBox chkHit;
		private System.Windows.Forms.CheckBox chkNote;
		private System.Windows.Forms.GroupBox grpbOptionsExport;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOk;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportPts));
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.grpbOptionsExport = new System.Windows.Forms.GroupBox();
			this.chkNote = new System.Windows.Forms.CheckBox();
			this.chkHit = new System.Windows.Forms.CheckBox();
			this.chkMark = new System.Windows.Forms.CheckBox();
			this.chkDrink = new System.Windows.Forms.CheckBox();
			this.chkStation = new System.Windows.Forms.CheckBox();
			this.chkLow = new System.Windows.Forms.CheckBox();
			this.chkHigh = new System.Windows.Forms.CheckBox();
			this.grpbExportName = new System.Windows.Forms.GroupBox();
			this.lbFileName = new System.Windows.Forms.Label();
			this.btSelFile = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.grpbOptionsExport.SuspendLayout();
			this.grpbExportName.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
			this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOk.Location = new System.Drawing.Point(116, 231);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(83, 33);
			this.btOk.TabIndex = 0;
			this.btOk.Text = "Ok";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.BtOkClick);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
			this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCancel.Location = new System.Drawing.Point(205, 231);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(83, 33);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// grpbOptionsExport
			// 
			this.grpbOptionsExport.Controls.Add(this.chkNote);
			this.grpbOptionsExport.Controls.Add(this.chkHit);
			this.grpbOptionsExport.Controls.Add(this.chkMark);
			this.grpbOptionsExport.Controls.Add(this.chkDrink);
			this.grpbOptionsExport.Controls.Add(this.chkStation);
			this.grpbOptionsExport.Controls.Add(this.chkLow);
			this.grpbOptionsExport.Controls.Add(this.chkHigh);
			this.grpbOptionsExport.Location = new System.Drawing.Point(12, 67);
			this.grpbOptionsExport.Name = "grpbOptionsExport";
			this.grpbOptionsExport.Size = new System.Drawing.Size(268, 158);
			this.grpbOptionsExport.TabIndex = 2;
			this.grpbOptionsExport.TabStop = false;
			this.grpbOptionsExport.Text = "Options";
			// 
			// chkNote
			// 
			this.chkNote.Checked = true;
			this.chkNote.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNote.Location = new System.Drawing.Point(6, 131);
			this.chkNote.Name = "chkNote";
			this.chkNote.Size = new System.Drawing.Size(262, 24);
			this.chkNote.TabIndex = 6;
			this.chkNote.Text = "Inclure les notes";
			this.chkNote.UseVisualStyleBackColor = true;
			// 
			// chkHit
			// 
			this.chkHit.Checked = true;
			this.chkHit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHit.Location = new System.Drawing.Point(6, 112);
			this.chkHit.Name = "chkHit";
			this.chkHit.Size = new System.Drawing.Size(262, 24);
			this.chkHit.TabIndex = 5;
			this.chkHit.Text = "Inclure les points remarquables";
			this.chkHit.UseVisualStyleBackColor = true;
			// 
			// chkMark
			// 
			this.chkMark.Checked = true;
			this.chkMark.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMark.Location = new System.Drawing.Point(6, 93);
			this.chkMark.Name = "chkMark";
			this.chkMark.Size = new System.Drawing.Size(262, 24);
			this.chkMark.TabIndex = 4;
			this.chkMark.Text = "Inclure les marques";
			this.chkMark.UseVisualStyleBackColor = true;
			this.chkMark.CheckedChanged += new System.EventHandler(this.ChkMarkCheckedChanged);
			// 
			// chkDrink
			// 
			this.chkDrink.Checked = true;
			this.chkDrink.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDrink.Location = new System.Drawing.Point(6, 74);
			this.chkDrink.Name = "chkDrink";
			this.chkDrink.Size = new System.Drawing.Size(262, 24);
			this.chkDrink.TabIndex = 3;
			this.chkDrink.Text = "Inclure les points d'eau";
			this.chkDrink.UseVisualStyleBackColor = true;
			// 
			// chkStation
			// 
			this.chkStation.Checked = true;
			this.chkStation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStation.Location = new System.Drawing.Point(6, 55);
			this.chkStation.Name = "chkStation";
			this.chkStation.Size = new System.Drawing.Size(262, 24);
			this.chkStation.TabIndex = 2;
			this.chkStation.Text = "Inclure les ravitaillements";
			this.chkStation.UseVisualStyleBackColor = true;
			// 
			// chkLow
			// 
			this.chkLow.Checked = true;
			this.chkLow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLow.Location = new System.Drawing.Point(6, 36);
			this.chkLow.Name = "chkLow";
			this.chkLow.Size = new System.Drawing.Size(262, 24);
			this.chkLow.TabIndex = 1;
			this.chkLow.Text = "Inclure les points bas";
			this.chkLow.UseVisualStyleBackColor = true;
			// 
			// chkHigh
			// 
			this.chkHigh.Checked = true;
			this.chkHigh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHigh.Location = new System.Drawing.Point(6, 17);
			this.chkHigh.Name = "chkHigh";
			this.chkHigh.Size = new System.Drawing.Size(262, 24);
			this.chkHigh.TabIndex = 0;
			this.chkHigh.Text = "Inclure les points hauts";
			this.chkHigh.UseVisualStyleBackColor = true;
			// 
			// grpbExportName
			// 
			this.grpbExportName.Controls.Add(this.lbFileName);
			this.grpbExportName.Controls.Add(this.btSelFile);
			this.grpbExportName.Location = new System.Drawing.Point(12, 12);
			this.grpbExportName.Name = "grpbExportName";
			this.grpbExportName.Size = new System.Drawing.Size(268, 49);
			this.grpbExportName.TabIndex = 3;
			this.grpbExportName.TabStop = false;
			this.grpbExportName.Text = "Nom du fichier d'export";
			// 
			// lbFileName
			// 
			this.lbFileName.BackColor = System.Drawing.Color.White;
			this.lbFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbFileName.Location = new System.Drawing.Point(6, 17);
			this.lbFileName.Name = "lbFileName";
			this.lbFileName.Size = new System.Drawing.Size(221, 23);
			this.lbFileName.TabIndex = 2;
			this.lbFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btSelFile
			// 
			this.btSelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSelFile.Location = new System.Drawing.Point(227, 17);
			this.btSelFile.Name = "btSelFile";
			this.btSelFile.Size = new System.Drawing.Size(35, 23);
			this.btSelFile.TabIndex = 1;
			this.btSelFile.Text = "...";
			this.btSelFile.UseVisualStyleBackColor = true;
			this.btSelFile.Click += new System.EventHandler(this.BtSelFileClick);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "cgp";
			this.saveFileDialog.Filter = "Fichiers points|*.cgp";
			this.saveFileDialog.Title = "Export des points";
			// 
			// FrmExportPts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 272);
			this.Controls.Add(this.grpbExportName);
			this.Controls.Add(this.grpbOptionsExport);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.Name = "FrmExportPts";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export des points";
			this.TopMost = true;
			this.grpbOptionsExport.ResumeLayout(false);
			this.grpbExportName.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
