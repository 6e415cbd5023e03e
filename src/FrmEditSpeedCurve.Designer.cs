using CourseGenerator;

namespace CourseGenerator
{
    partial class FrmEditSpeedCurve
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbSlope;
        private System.Windows.Forms.NumericUpDown edSlope;
        private System.Windows.Forms.Label lbSpeed;
        private System.Windows.Forms.NumericUpDown edSpeed;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditSpeedCurve));
            this.lbSlope = new System.Windows.Forms.Label();
            this.edSlope = new System.Windows.Forms.NumericUpDown();
            this.lbSpeed = new System.Windows.Forms.Label();
            this.edSpeed = new System.Windows.Forms.NumericUpDown();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSlope
            // 
            this.lbSlope.AutoSize = true;
            this.lbSlope.Location = new System.Drawing.Point(12, 9);
            this.lbSlope.Name = "lbSlope";
            this.lbSlope.Size = new System.Drawing.Size(35, 13);
            this.lbSlope.TabIndex = 0;
            this.lbSlope.Text = "Pente";
            // 
            // edSlope
            // 
            this.edSlope.DecimalPlaces = 1;
            this.edSlope.Location = new System.Drawing.Point(15, 25);
            this.edSlope.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.edSlope.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.edSlope.Name = "edSlope";
            this.edSlope.Size = new System.Drawing.Size(64, 20);
            this.edSlope.TabIndex = 1;
            // 
            // lbSpeed
            // 
            this.lbSpeed.AutoSize = true;
            this.lbSpeed.Location = new System.Drawing.Point(92, 9);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(41, 13);
            this.lbSpeed.TabIndex = 2;
            this.lbSpeed.Text = "Vitesse";
            // 
            // edSpeed
            // 
            this.edSpeed.DecimalPlaces = 1;
            this.edSpeed.Location = new System.Drawing.Point(95, 25);
            this.edSpeed.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edSpeed.Name = "edSpeed";
            this.edSpeed.Size = new System.Drawing.Size(64, 20);
            this.edSpeed.TabIndex = 3;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(13, 58);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 31);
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
            this.btCancel.Location = new System.Drawing.Point(95, 58);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 31);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // FrmEditSpeedCurve
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(182, 94);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.edSpeed);
            this.Controls.Add(this.lbSpeed);
            this.Controls.Add(this.edSlope);
            this.Controls.Add(this.lbSlope);
            this.Name = "FrmEditSpeedCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmEditSpeedCurve";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmEditSpeedCurve_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.edSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
