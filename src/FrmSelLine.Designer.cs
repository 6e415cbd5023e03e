namespace CourseGenerator {

partial class FrmSelLine
{
    /// <summary>
    /// Designer variable used to keep track of non-visual components.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox grpbStartLine;
    private System.Windows.Forms.NumericUpDown ednStartLine;
    private System.Windows.Forms.GroupBox grpbEndLine;
    private System.Windows.Forms.NumericUpDown ednEndLine;
    private System.Windows.Forms.GroupBox grpbSelCol;
    private System.Windows.Forms.RadioButton rbColNum;
    private System.Windows.Forms.RadioButton rbColCoeff;
    private System.Windows.Forms.RadioButton rbColDiff;
    private System.Windows.Forms.Button btOk;
    private System.Windows.Forms.Button btCancel;

    /// <summary>
    /// Disposing resources of the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelLine));
        this.grpbStartLine = new System.Windows.Forms.GroupBox();
        this.ednStartLine = new System.Windows.Forms.NumericUpDown();
        this.grpbEndLine = new System.Windows.Forms.GroupBox();
        this.ednEndLine = new System.Windows.Forms.NumericUpDown();
        this.grpbSelCol = new System.Windows.Forms.GroupBox();
        this.rbColCoeff = new System.Windows.Forms.RadioButton();
        this.rbColDiff = new System.Windows.Forms.RadioButton();
        this.rbColNum = new System.Windows.Forms.RadioButton();
        this.btOk = new System.Windows.Forms.Button();
        this.btCancel = new System.Windows.Forms.Button();
        this.grpbStartLine.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ednStartLine)).BeginInit();
        this.grpbEndLine.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ednEndLine)).BeginInit();
        this.grpbSelCol.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpbStartLine
        // 
        this.grpbStartLine.Controls.Add(this.ednStartLine);
        this.grpbStartLine.Location = new System.Drawing.Point(12, 12);
        this.grpbStartLine.Name = "grpbStartLine";
        this.grpbStartLine.Size = new System.Drawing.Size(222, 48);
        this.grpbStartLine.TabIndex = 0;
        this.grpbStartLine.TabStop = false;
        this.grpbStartLine.Text = "Ligne de début";
        // 
        // ednStartLine
        // 
        this.ednStartLine.Location = new System.Drawing.Point(6, 19);
        this.ednStartLine.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.ednStartLine.Name = "ednStartLine";
        this.ednStartLine.Size = new System.Drawing.Size(83, 20);
        this.ednStartLine.TabIndex = 0;
        this.ednStartLine.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // grpbEndLine
        // 
        this.grpbEndLine.Controls.Add(this.ednEndLine);
        this.grpbEndLine.Location = new System.Drawing.Point(12, 66);
        this.grpbEndLine.Name = "grpbEndLine";
        this.grpbEndLine.Size = new System.Drawing.Size(222, 48);
        this.grpbEndLine.TabIndex = 1;
        this.grpbEndLine.TabStop = false;
        this.grpbEndLine.Text = "Ligne de fin";
        // 
        // ednEndLine
        // 
        this.ednEndLine.Location = new System.Drawing.Point(6, 19);
        this.ednEndLine.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.ednEndLine.Name = "ednEndLine";
        this.ednEndLine.Size = new System.Drawing.Size(83, 20);
        this.ednEndLine.TabIndex = 0;
        this.ednEndLine.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // grpbSelCol
        // 
        this.grpbSelCol.Controls.Add(this.rbColCoeff);
        this.grpbSelCol.Controls.Add(this.rbColDiff);
        this.grpbSelCol.Controls.Add(this.rbColNum);
        this.grpbSelCol.Location = new System.Drawing.Point(18, 121);
        this.grpbSelCol.Name = "grpbSelCol";
        this.grpbSelCol.Size = new System.Drawing.Size(216, 100);
        this.grpbSelCol.TabIndex = 2;
        this.grpbSelCol.TabStop = false;
        this.grpbSelCol.Text = "Colonne à sélectionner";
        // 
        // rbColCoeff
        // 
        this.rbColCoeff.AutoSize = true;
        this.rbColCoeff.Location = new System.Drawing.Point(6, 65);
        this.rbColCoeff.Name = "rbColCoeff";
        this.rbColCoeff.Size = new System.Drawing.Size(96, 17);
        this.rbColCoeff.TabIndex = 2;
        this.rbColCoeff.Text = "Colonne 'Coeff'";
        this.rbColCoeff.UseVisualStyleBackColor = true;
        // 
        // rbColDiff
        // 
        this.rbColDiff.AutoSize = true;
        this.rbColDiff.Location = new System.Drawing.Point(6, 42);
        this.rbColDiff.Name = "rbColDiff";
        this.rbColDiff.Size = new System.Drawing.Size(87, 17);
        this.rbColDiff.TabIndex = 1;
        this.rbColDiff.Text = "Colonne 'Diff'";
        this.rbColDiff.UseVisualStyleBackColor = true;
        // 
        // rbColNum
        // 
        this.rbColNum.AutoSize = true;
        this.rbColNum.Checked = true;
        this.rbColNum.Location = new System.Drawing.Point(6, 19);
        this.rbColNum.Name = "rbColNum";
        this.rbColNum.Size = new System.Drawing.Size(205, 17);
        this.rbColNum.TabIndex = 0;
        this.rbColNum.TabStop = true;
        this.rbColNum.Text = "Colonne 'N°' pour sauvegarde partielle";
        this.rbColNum.UseVisualStyleBackColor = true;
        // 
        // btOk
        // 
        this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
        this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btOk.Location = new System.Drawing.Point(37, 240);
        this.btOk.Name = "btOk";
        this.btOk.Size = new System.Drawing.Size(75, 32);
        this.btOk.TabIndex = 3;
        this.btOk.Text = "Ok";
        this.btOk.UseVisualStyleBackColor = true;
        this.btOk.Click += new System.EventHandler(this.btOk_Click);
        // 
        // btCancel
        // 
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
        this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btCancel.Location = new System.Drawing.Point(139, 240);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(75, 32);
        this.btCancel.TabIndex = 4;
        this.btCancel.Text = "Annuler";
        this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btCancel.UseVisualStyleBackColor = true;
        // 
        // FrmSelLine
        // 
        this.AcceptButton = this.btOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btCancel;
        this.ClientSize = new System.Drawing.Size(250, 283);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.btOk);
        this.Controls.Add(this.grpbSelCol);
        this.Controls.Add(this.grpbEndLine);
        this.Controls.Add(this.grpbStartLine);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmSelLine";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sélection de lignes";
        this.TopMost = true;
        this.Shown += new System.EventHandler(this.FrmSelLine_Shown);
        this.grpbStartLine.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ednStartLine)).EndInit();
        this.grpbEndLine.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ednEndLine)).EndInit();
        this.grpbSelCol.ResumeLayout(false);
        this.grpbSelCol.PerformLayout();
        this.ResumeLayout(false);
    }
}

}
