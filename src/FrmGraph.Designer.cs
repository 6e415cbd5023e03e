namespace CourseGenerator
{
    partial class FrmGraph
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGraph));
            this.ChartProfil = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tsGraph = new System.Windows.Forms.ToolStrip();
            this.btLine = new System.Windows.Forms.ToolStripButton();
            this.btSpline = new System.Windows.Forms.ToolStripButton();
            this.btCorrection = new System.Windows.Forms.ToolStripButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btOk = new System.Windows.Forms.Button();
            this.btSpeedFilter = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChartProfil)).BeginInit();
            this.tsGraph.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChartProfil
            // 
            chartArea1.AxisX.LabelStyle.Format = "0.0";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "Pente (%)";
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.Title = "Vitesse (km/h)";
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.LineWidth = 2;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 77.8164F;
            chartArea1.InnerPlotPosition.Width = 93.74836F;
            chartArea1.InnerPlotPosition.X = 4.57611F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            this.ChartProfil.ChartAreas.Add(chartArea1);
            this.ChartProfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartProfil.Location = new System.Drawing.Point(0, 25);
            this.ChartProfil.Name = "ChartProfil";
            series1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            series1.BackSecondaryColor = System.Drawing.Color.YellowGreen;
            series1.BorderColor = System.Drawing.Color.Green;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Color = System.Drawing.Color.GreenYellow;
            series1.LabelAngle = 90;
            series1.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            series1.LabelBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Series1";
            dataPoint1.LabelAngle = 0;
            dataPoint1.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataPoint1.LabelBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series1.Points.Add(dataPoint1);
            series1.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.No;
            series1.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.DimGray;
            series1.SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Color = System.Drawing.Color.Red;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "Series2";
            this.ChartProfil.Series.Add(series1);
            this.ChartProfil.Series.Add(series2);
            this.ChartProfil.Size = new System.Drawing.Size(366, 264);
            this.ChartProfil.TabIndex = 0;
            this.ChartProfil.Text = "chart1";
            // 
            // tsGraph
            // 
            this.tsGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btLine,
            this.btSpline,
            this.btCorrection,
            this.btSpeedFilter});
            this.tsGraph.Location = new System.Drawing.Point(0, 0);
            this.tsGraph.Name = "tsGraph";
            this.tsGraph.Size = new System.Drawing.Size(366, 25);
            this.tsGraph.TabIndex = 11;
            this.tsGraph.Text = "toolStrip1";
            // 
            // btLine
            // 
            this.btLine.Checked = true;
            this.btLine.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.btLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLine.Image = ((System.Drawing.Image)(resources.GetObject("btLine.Image")));
            this.btLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLine.Name = "btLine";
            this.btLine.Size = new System.Drawing.Size(23, 22);
            this.btLine.Text = "toolStripButton1";
            this.btLine.Click += new System.EventHandler(this.btLine_Click);
            // 
            // btSpline
            // 
            this.btSpline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSpline.Image = ((System.Drawing.Image)(resources.GetObject("btSpline.Image")));
            this.btSpline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSpline.Name = "btSpline";
            this.btSpline.Size = new System.Drawing.Size(23, 22);
            this.btSpline.Text = "toolStripButton2";
            this.btSpline.Click += new System.EventHandler(this.btSpline_Click);
            // 
            // btCorrection
            // 
            this.btCorrection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCorrection.Image = ((System.Drawing.Image)(resources.GetObject("btCorrection.Image")));
            this.btCorrection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCorrection.Name = "btCorrection";
            this.btCorrection.Size = new System.Drawing.Size(23, 22);
            this.btCorrection.Text = "toolStripButton3";
            this.btCorrection.Click += new System.EventHandler(this.btCorrection_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 289);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(366, 41);
            this.pnlBottom.TabIndex = 12;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(143, 3);
            this.btOk.MaximumSize = new System.Drawing.Size(80, 30);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(80, 30);
            this.btOk.TabIndex = 10;
            this.btOk.Text = "Ok";
            this.btOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOk.UseVisualStyleBackColor = true;
            // 
            // btSpeedFilter
            // 
            this.btSpeedFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSpeedFilter.Image = ((System.Drawing.Image)(resources.GetObject("btSpeedFilter.Image")));
            this.btSpeedFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSpeedFilter.Name = "btSpeedFilter";
            this.btSpeedFilter.Size = new System.Drawing.Size(23, 22);
            this.btSpeedFilter.Text = "toolStripButton1";
            this.btSpeedFilter.Click += new System.EventHandler(this.btSpeedFilter_Click);
            // 
            // FrmGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 330);
            this.Controls.Add(this.ChartProfil);
            this.Controls.Add(this.tsGraph);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FrmGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graphique";
            this.Shown += new System.EventHandler(this.FrmGraph_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ChartProfil)).EndInit();
            this.tsGraph.ResumeLayout(false);
            this.tsGraph.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart ChartProfil;
        private System.Windows.Forms.ToolStrip tsGraph;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.ToolStripButton btLine;
        private System.Windows.Forms.ToolStripButton btSpline;
        private System.Windows.Forms.ToolStripButton btCorrection;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ToolStripButton btSpeedFilter;
    }
}
