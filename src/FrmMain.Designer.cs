namespace CourseGenerator
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenGPX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportGPX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportPts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportPts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportWaypoints = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMiniRoadbook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFillDiff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpeedCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.GridCourse = new System.Windows.Forms.DataGridView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTools});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenGPX,
            this.mnuImportGPX,
            this.toolStripSeparator1,
            this.mnuImportPts,
            this.mnuExportPts,
            this.mnuExportWaypoints});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&Fichier";
            // 
            // mnuOpenGPX
            // 
            this.mnuOpenGPX.Name = "mnuOpenGPX";
            this.mnuOpenGPX.Text = "Ouvrir une trace GPX...";
            this.mnuOpenGPX.Click += new System.EventHandler(this.mnuOpenGPX_Click);
            // 
            // mnuImportGPX
            // 
            this.mnuImportGPX.Name = "mnuImportGPX";
            this.mnuImportGPX.Text = "Importer une trace GPX...";
            this.mnuImportGPX.Click += new System.EventHandler(this.mnuImportGPX_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mnuImportPts
            // 
            this.mnuImportPts.Name = "mnuImportPts";
            this.mnuImportPts.Text = "Importer des points...";
            this.mnuImportPts.Click += new System.EventHandler(this.mnuImportPts_Click);
            // 
            // mnuExportPts
            // 
            this.mnuExportPts.Name = "mnuExportPts";
            this.mnuExportPts.Text = "Exporter des points...";
            this.mnuExportPts.Click += new System.EventHandler(this.mnuExportPts_Click);
            // 
            // mnuExportWaypoints
            // 
            this.mnuExportWaypoints.Name = "mnuExportWaypoints";
            this.mnuExportWaypoints.Text = "Exporter les tags en waypoints GPX...";
            this.mnuExportWaypoints.Click += new System.EventHandler(this.mnuExportWaypoints_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMiniRoadbook,
            this.mnuGraph,
            this.toolStripSeparator2,
            this.mnuFillDiff,
            this.mnuSelLine,
            this.mnuRecup,
            this.mnuSpeedCurve});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Outils";
            // 
            // mnuMiniRoadbook
            // 
            this.mnuMiniRoadbook.Name = "mnuMiniRoadbook";
            this.mnuMiniRoadbook.Text = "Mini roadbook...";
            this.mnuMiniRoadbook.Click += new System.EventHandler(this.mnuMiniRoadbook_Click);
            // 
            // mnuGraph
            // 
            this.mnuGraph.Name = "mnuGraph";
            this.mnuGraph.Text = "Graphique vitesse/pente...";
            this.mnuGraph.Click += new System.EventHandler(this.mnuGraph_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuFillDiff
            // 
            this.mnuFillDiff.Name = "mnuFillDiff";
            this.mnuFillDiff.Text = "Remplir la colonne Diff...";
            this.mnuFillDiff.Click += new System.EventHandler(this.mnuFillDiff_Click);
            // 
            // mnuSelLine
            // 
            this.mnuSelLine.Name = "mnuSelLine";
            this.mnuSelLine.Text = "Sélection de lignes...";
            this.mnuSelLine.Click += new System.EventHandler(this.mnuSelLine_Click);
            // 
            // mnuRecup
            // 
            this.mnuRecup.Name = "mnuRecup";
            this.mnuRecup.Text = "Récupération...";
            this.mnuRecup.Click += new System.EventHandler(this.mnuRecup_Click);
            // 
            // mnuSpeedCurve
            // 
            this.mnuSpeedCurve.Name = "mnuSpeedCurve";
            this.mnuSpeedCurve.Text = "Pente et vitesse...";
            this.mnuSpeedCurve.Click += new System.EventHandler(this.mnuSpeedCurve_Click);
            // 
            // GridCourse
            // 
            this.GridCourse.AllowUserToAddRows = false;
            this.GridCourse.AllowUserToDeleteRows = false;
            this.GridCourse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCourse.Location = new System.Drawing.Point(0, 24);
            this.GridCourse.Name = "GridCourse";
            this.GridCourse.RowHeadersVisible = false;
            this.GridCourse.Size = new System.Drawing.Size(984, 537);
            this.GridCourse.TabIndex = 1;
            this.GridCourse.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCourse_CellValueChanged);
            this.GridCourse.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GridCourse_DataBindingComplete);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.GridCourse);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Générateur de course";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCourse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenGPX;
        private System.Windows.Forms.ToolStripMenuItem mnuImportGPX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPts;
        private System.Windows.Forms.ToolStripMenuItem mnuExportPts;
        private System.Windows.Forms.ToolStripMenuItem mnuExportWaypoints;
        private System.Windows.Forms.ToolStripMenuItem mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuMiniRoadbook;
        private System.Windows.Forms.ToolStripMenuItem mnuGraph;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFillDiff;
        private System.Windows.Forms.ToolStripMenuItem mnuSelLine;
        private System.Windows.Forms.ToolStripMenuItem mnuRecup;
        private System.Windows.Forms.ToolStripMenuItem mnuSpeedCurve;
        private System.Windows.Forms.DataGridView GridCourse;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
