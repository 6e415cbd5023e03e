namespace CourseGenerator {
    partial class FrmImportPts {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btImport;
        private System.Windows.Forms.Label lbHelp;
        private System.Windows.Forms.DataGridView GridImport;
        private System.Windows.Forms.ImageList imageListGrid;
        private System.Windows.Forms.Button bt_SelAll;
        private System.Windows.Forms.Button bt_UnSelAll;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportPts));
            this.GridImport = new System.Windows.Forms.DataGridView();
            this.lbHelp = new System.Windows.Forms.Label();
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.btCancel = new System.Windows.Forms.Button();
            this.bt_UnSelAll = new System.Windows.Forms.Button();
            this.bt_SelAll = new System.Windows.Forms.Button();
            this.btImport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).BeginInit();
            this.SuspendLayout();
            // 
            // GridImport
            // 
            this.GridImport.AllowUserToAddRows = false;
            this.GridImport.AllowUserToDeleteRows = false;
            this.GridImport.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridImport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridImport.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridImport.Location = new System.Drawing.Point(12, 12);
            this.GridImport.Name = "GridImport";
            this.GridImport.RowHeadersVisible = false;
            this.GridImport.Size = new System.Drawing.Size(875, 337);
            this.GridImport.TabIndex = 0;
            this.GridImport.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridImport_CellPainting);
            // 
            // lbHelp
            // 
            this.lbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHelp.Location = new System.Drawing.Point(12, 352);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(875, 57);
            this.lbHelp.TabIndex = 1;
            this.lbHelp.Text = "[Procédure]\r\n- Sélectionnez les points à importer\r\n- Contrôlez que la distance entre le point importé et le point trouvé ne soit pas trop importante\r\n- Cliquez sur \"Importer\"";
            this.lbHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageListGrid
            // 
            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGrid.Images.SetKeyName(0, "Point haut_16x16.png");
            this.imageListGrid.Images.SetKeyName(1, "Point bas_16x16.png");
            this.imageListGrid.Images.SetKeyName(2, "Manger_16x16.png");
            this.imageListGrid.Images.SetKeyName(3, "Boire_16x16.png");
            this.imageListGrid.Images.SetKeyName(4, "Photo_16x16.png");
            this.imageListGrid.Images.SetKeyName(5, "Drapeau.png");
            this.imageListGrid.Images.SetKeyName(6, "note.png");
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(461, 414);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(104, 33);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Annuler";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // bt_UnSelAll
            // 
            this.bt_UnSelAll.BackgroundImage = global::CourseGenerator.Properties.Resources.unselect_all;
            this.bt_UnSelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bt_UnSelAll.Location = new System.Drawing.Point(46, 414);
            this.bt_UnSelAll.Name = "bt_UnSelAll";
            this.bt_UnSelAll.Size = new System.Drawing.Size(28, 27);
            this.bt_UnSelAll.TabIndex = 5;
            this.bt_UnSelAll.UseVisualStyleBackColor = true;
            this.bt_UnSelAll.Click += new System.EventHandler(this.bt_UnSelAll_Click);
            // 
            // bt_SelAll
            // 
            this.bt_SelAll.BackgroundImage = global::CourseGenerator.Properties.Resources.select_all;
            this.bt_SelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bt_SelAll.Location = new System.Drawing.Point(12, 414);
            this.bt_SelAll.Name = "bt_SelAll";
            this.bt_SelAll.Size = new System.Drawing.Size(28, 27);
            this.bt_SelAll.TabIndex = 4;
            this.bt_SelAll.UseVisualStyleBackColor = true;
            this.bt_SelAll.Click += new System.EventHandler(this.bt_SelAll_Click);
            // 
            // btImport
            // 
            this.btImport.Image = ((System.Drawing.Image)(resources.GetObject("btImport.Image")));
            this.btImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btImport.Location = new System.Drawing.Point(333, 414);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(104, 33);
            this.btImport.TabIndex = 2;
            this.btImport.Text = "Importer";
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // FrmImportPts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(899, 453);
            this.Controls.Add(this.bt_UnSelAll);
            this.Controls.Add(this.bt_SelAll);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.GridImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportPts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import de points";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmImportPtsShown);
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
