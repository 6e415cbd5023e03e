using CourseGenerator;

namespace CourseGenerator
{
    partial class FrmFillDiff
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFillDiff));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numValStart = new System.Windows.Forms.NumericUpDown();
            this.rbFromLine = new System.Windows.Forms.RadioButton();
            this.rbFromStart = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numValEnd = new System.Windows.Forms.NumericUpDown();
            this.rbToLine = new System.Windows.Forms.RadioButton();
            this.rbToEnd = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numDiff = new System.Windows.Forms.NumericUpDown();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.rbVeryHard = new System.Windows.Forms.RadioButton();
            this.rbHard = new System.Windows.Forms.RadioButton();
            this.rbAverage = new System.Windows.Forms.RadioButton();
            this.rbEasy = new System.Windows.Forms.RadioButton();
            this.rbVeryEasy = new System.Windows.Forms.RadioButton();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValStart)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValEnd)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiff)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numValStart);
            this.groupBox1.Controls.Add(this.rbFromLine);
            this.groupBox1.Controls.Add(this.rbFromStart);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Début ";
            // 
            // numValStart
            // 
            this.numValStart.Location = new System.Drawing.Point(106, 39);
            this.numValStart.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numValStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValStart.Name = "numValStart";
            this.numValStart.Size = new System.Drawing.Size(54, 20);
            this.numValStart.TabIndex = 2;
            this.numValStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numValStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbFromLine
            // 
            this.rbFromLine.AutoSize = true;
            this.rbFromLine.Location = new System.Drawing.Point(6, 42);
            this.rbFromLine.Name = "rbFromLine";
            this.rbFromLine.Size = new System.Drawing.Size(94, 17);
            this.rbFromLine.TabIndex = 1;
            this.rbFromLine.Text = "Depuis la ligne";
            this.rbFromLine.UseVisualStyleBackColor = true;
            this.rbFromLine.CheckedChanged += new System.EventHandler(this.rbFromLine_CheckedChanged);
            // 
            // rbFromStart
            // 
            this.rbFromStart.AutoSize = true;
            this.rbFromStart.Checked = true;
            this.rbFromStart.Location = new System.Drawing.Point(6, 19);
            this.rbFromStart.Name = "rbFromStart";
            this.rbFromStart.Size = new System.Drawing.Size(99, 17);
            this.rbFromStart.TabIndex = 0;
            this.rbFromStart.TabStop = true;
            this.rbFromStart.Text = "Depuis le début";
            this.rbFromStart.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numValEnd);
            this.groupBox2.Controls.Add(this.rbToLine);
            this.groupBox2.Controls.Add(this.rbToEnd);
            this.groupBox2.Location = new System.Drawing.Point(12, 91);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(268, 73);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fin ";
            // 
            // numValEnd
            // 
            this.numValEnd.Location = new System.Drawing.Point(106, 42);
            this.numValEnd.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numValEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValEnd.Name = "numValEnd";
            this.numValEnd.Size = new System.Drawing.Size(54, 20);
            this.numValEnd.TabIndex = 2;
            this.numValEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numValEnd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbToLine
            // 
            this.rbToLine.AutoSize = true;
            this.rbToLine.Location = new System.Drawing.Point(6, 42);
            this.rbToLine.Name = "rbToLine";
            this.rbToLine.Size = new System.Drawing.Size(97, 17);
            this.rbToLine.TabIndex = 1;
            this.rbToLine.Text = "Jusqu\'à la ligne";
            this.rbToLine.UseVisualStyleBackColor = true;
            this.rbToLine.CheckedChanged += new System.EventHandler(this.rbToLine_CheckedChanged);
            // 
            // rbToEnd
            // 
            this.rbToEnd.AutoSize = true;
            this.rbToEnd.Checked = true;
            this.rbToEnd.Location = new System.Drawing.Point(6, 19);
            this.rbToEnd.Name = "rbToEnd";
            this.rbToEnd.Size = new System.Drawing.Size(75, 17);
            this.rbToEnd.TabIndex = 0;
            this.rbToEnd.TabStop = true;
            this.rbToEnd.Text = "Jusqu\'à fin";
            this.rbToEnd.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numDiff);
            this.groupBox3.Controls.Add(this.rbOther);
            this.groupBox3.Controls.Add(this.rbVeryHard);
            this.groupBox3.Controls.Add(this.rbHard);
            this.groupBox3.Controls.Add(this.rbAverage);
            this.groupBox3.Controls.Add(this.rbEasy);
            this.groupBox3.Controls.Add(this.rbVeryEasy);
            this.groupBox3.Location = new System.Drawing.Point(12, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(268, 202);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Difficulté";
            // 
            // numDiff
            // 
            this.numDiff.Location = new System.Drawing.Point(106, 172);
            this.numDiff.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiff.Name = "numDiff";
            this.numDiff.Size = new System.Drawing.Size(54, 20);
            this.numDiff.TabIndex = 6;
            this.numDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDiff.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rbOther
            // 
            this.rbOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rbOther.Location = new System.Drawing.Point(6, 169);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(94, 24);
            this.rbOther.TabIndex = 5;
            this.rbOther.Text = "Autre";
            this.rbOther.UseVisualStyleBackColor = false;
            this.rbOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
            // 
            // rbVeryHard
            // 
            this.rbVeryHard.BackColor = System.Drawing.Color.Black;
            this.rbVeryHard.ForeColor = System.Drawing.Color.White;
            this.rbVeryHard.Location = new System.Drawing.Point(6, 139);
            this.rbVeryHard.Name = "rbVeryHard";
            this.rbVeryHard.Size = new System.Drawing.Size(94, 24);
            this.rbVeryHard.TabIndex = 4;
            this.rbVeryHard.Text = "Très difficile";
            this.rbVeryHard.UseVisualStyleBackColor = false;
            // 
            // rbHard
            // 
            this.rbHard.BackColor = System.Drawing.Color.OrangeRed;
            this.rbHard.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbHard.ForeColor = System.Drawing.Color.White;
            this.rbHard.Location = new System.Drawing.Point(6, 109);
            this.rbHard.Name = "rbHard";
            this.rbHard.Size = new System.Drawing.Size(94, 24);
            this.rbHard.TabIndex = 3;
            this.rbHard.Text = "Difficile";
            this.rbHard.UseVisualStyleBackColor = false;
            // 
            // rbAverage
            // 
            this.rbAverage.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.rbAverage.Location = new System.Drawing.Point(6, 79);
            this.rbAverage.Name = "rbAverage";
            this.rbAverage.Size = new System.Drawing.Size(94, 24);
            this.rbAverage.TabIndex = 2;
            this.rbAverage.Text = "Moyen";
            this.rbAverage.UseVisualStyleBackColor = false;
            // 
            // rbEasy
            // 
            this.rbEasy.BackColor = System.Drawing.Color.GreenYellow;
            this.rbEasy.FlatAppearance.BorderSize = 3;
            this.rbEasy.Location = new System.Drawing.Point(6, 49);
            this.rbEasy.Name = "rbEasy";
            this.rbEasy.Size = new System.Drawing.Size(94, 24);
            this.rbEasy.TabIndex = 1;
            this.rbEasy.Text = "Facile";
            this.rbEasy.UseVisualStyleBackColor = false;
            // 
            // rbVeryEasy
            // 
            this.rbVeryEasy.BackColor = System.Drawing.Color.White;
            this.rbVeryEasy.Checked = true;
            this.rbVeryEasy.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbVeryEasy.FlatAppearance.BorderSize = 2;
            this.rbVeryEasy.Location = new System.Drawing.Point(6, 19);
            this.rbVeryEasy.Name = "rbVeryEasy";
            this.rbVeryEasy.Size = new System.Drawing.Size(94, 24);
            this.rbVeryEasy.TabIndex = 0;
            this.rbVeryEasy.TabStop = true;
            this.rbVeryEasy.Text = "Trés facile";
            this.rbVeryEasy.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(45, 378);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 35);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(172, 378);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 35);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // FrmFillDiff
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(292, 425);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFillDiff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remplissage colonne \'diff\'";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmFillDiff_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValStart)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValEnd)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDiff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numValStart;
        private System.Windows.Forms.RadioButton rbFromLine;
        private System.Windows.Forms.RadioButton rbFromStart;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numValEnd;
        private System.Windows.Forms.RadioButton rbToLine;
        private System.Windows.Forms.RadioButton rbToEnd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbHard;
        private System.Windows.Forms.RadioButton rbAverage;
        private System.Windows.Forms.RadioButton rbEasy;
        private System.Windows.Forms.RadioButton rbVeryEasy;
        private System.Windows.Forms.NumericUpDown numDiff;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.RadioButton rbVeryHard;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
    }
}
