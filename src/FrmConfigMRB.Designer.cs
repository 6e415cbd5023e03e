namespace CourseGenerator
{
	partial class FrmConfigMRB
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigMRB));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.edCurveFilter = new System.Windows.Forms.NumericUpDown();
			this.lbCurveFilter = new System.Windows.Forms.Label();
			this.edNumCharPerLine = new System.Windows.Forms.NumericUpDown();
			this.lbWordWrap = new System.Windows.Forms.Label();
			this.tabSimple = new System.Windows.Forms.TabPage();
			this.btInitSimpleColors = new System.Windows.Forms.Button();
			this.btSimpleBorderColor = new System.Windows.Forms.Button();
			this.lbSimpleBorderColor = new System.Windows.Forms.Label();
			this.lbSimpleBorder = new System.Windows.Forms.Label();
			this.btSimpleFillColor = new System.Windows.Forms.Button();
			this.lbSimpleFillColor = new System.Windows.Forms.Label();
			this.lbSimpleFill = new System.Windows.Forms.Label();
			this.tabRoadPath = new System.Windows.Forms.TabPage();
			this.btInitRSColors = new System.Windows.Forms.Button();
			this.btRP_BorderColor = new System.Windows.Forms.Button();
			this.lbRP_BorderColor = new System.Windows.Forms.Label();
			this.lbRP_Border = new System.Windows.Forms.Label();
			this.btRP_RoadColor = new System.Windows.Forms.Button();
			this.lbRP_RoadColor = new System.Windows.Forms.Label();
			this.lbRP_Road = new System.Windows.Forms.Label();
			this.btRP_PathColor = new System.Windows.Forms.Button();
			this.lbRP_PathColor = new System.Windows.Forms.Label();
			this.lbRP_Path = new System.Windows.Forms.Label();
			this.tabSlope = new System.Windows.Forms.TabPage();
			this.btInitSlopeColors = new System.Windows.Forms.Button();
			this.btSlope_sup15Color = new System.Windows.Forms.Button();
			this.lbSlope_sup15Color = new System.Windows.Forms.Label();
			this.lbSlope_sup15 = new System.Windows.Forms.Label();
			this.btSlope_inf15Color = new System.Windows.Forms.Button();
			this.lbSlope_inf15Color = new System.Windows.Forms.Label();
			this.lbSlope_inf15 = new System.Windows.Forms.Label();
			this.btSlope_borderColor = new System.Windows.Forms.Button();
			this.lbSlope_BorderColor = new System.Windows.Forms.Label();
			this.lbSlope_border = new System.Windows.Forms.Label();
			this.btSlope_inf10Color = new System.Windows.Forms.Button();
			this.lbSlope_inf10Color = new System.Windows.Forms.Label();
			this.lbSlope_inf10 = new System.Windows.Forms.Label();
			this.btSlope_inf5Color = new System.Windows.Forms.Button();
			this.lbSlope_inf5Color = new System.Windows.Forms.Label();
			this.lbSlope_inf5 = new System.Windows.Forms.Label();
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.edTopMargin = new System.Windows.Forms.NumericUpDown();
			this.lbTopMargin = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edCurveFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edNumCharPerLine)).BeginInit();
			this.tabSimple.SuspendLayout();
			this.tabRoadPath.SuspendLayout();
			this.tabSlope.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edTopMargin)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabGeneral);
			this.tabControl1.Controls.Add(this.tabSimple);
			this.tabControl1.Controls.Add(this.tabRoadPath);
			this.tabControl1.Controls.Add(this.tabSlope);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(317, 270);
			this.tabControl1.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.edTopMargin);
			this.tabGeneral.Controls.Add(this.lbTopMargin);
			this.tabGeneral.Controls.Add(this.edCurveFilter);
			this.tabGeneral.Controls.Add(this.lbCurveFilter);
			this.tabGeneral.Controls.Add(this.edNumCharPerLine);
			this.tabGeneral.Controls.Add(this.lbWordWrap);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(309, 244);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "Général";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// edCurveFilter
			// 
			this.edCurveFilter.Location = new System.Drawing.Point(168, 39);
			this.edCurveFilter.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.edCurveFilter.Name = "edCurveFilter";
			this.edCurveFilter.Size = new System.Drawing.Size(57, 20);
			this.edCurveFilter.TabIndex = 4;
			this.edCurveFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.edCurveFilter.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.edCurveFilter.ValueChanged += new System.EventHandler(this.edCurveFilter_ValueChanged);
			// 
			// lbCurveFilter
			// 
			this.lbCurveFilter.BackColor = System.Drawing.Color.White;
			this.lbCurveFilter.Location = new System.Drawing.Point(8, 37);
			this.lbCurveFilter.Name = "lbCurveFilter";
			this.lbCurveFilter.Size = new System.Drawing.Size(160, 20);
			this.lbCurveFilter.TabIndex = 3;
			this.lbCurveFilter.Text = "Valeur du filtre sur les courbes";
			this.lbCurveFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edNumCharPerLine
			// 
			this.edNumCharPerLine.Location = new System.Drawing.Point(168, 14);
			this.edNumCharPerLine.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.edNumCharPerLine.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edNumCharPerLine.Name = "edNumCharPerLine";
			this.edNumCharPerLine.Size = new System.Drawing.Size(57, 20);
			this.edNumCharPerLine.TabIndex = 2;
			this.edNumCharPerLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.edNumCharPerLine.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.edNumCharPerLine.ValueChanged += new System.EventHandler(this.edNumCharPerLine_ValueChanged);
			// 
			// lbWordWrap
			// 
			this.lbWordWrap.BackColor = System.Drawing.Color.White;
			this.lbWordWrap.Location = new System.Drawing.Point(8, 12);
			this.lbWordWrap.Name = "lbWordWrap";
			this.lbWordWrap.Size = new System.Drawing.Size(160, 20);
			this.lbWordWrap.TabIndex = 1;
			this.lbWordWrap.Text = "Nombre de caractère par ligne";
			this.lbWordWrap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabSimple
			// 
			this.tabSimple.Controls.Add(this.btInitSimpleColors);
			this.tabSimple.Controls.Add(this.btSimpleBorderColor);
			this.tabSimple.Controls.Add(this.lbSimpleBorderColor);
			this.tabSimple.Controls.Add(this.lbSimpleBorder);
			this.tabSimple.Controls.Add(this.btSimpleFillColor);
			this.tabSimple.Controls.Add(this.lbSimpleFillColor);
			this.tabSimple.Controls.Add(this.lbSimpleFill);
			this.tabSimple.Location = new System.Drawing.Point(4, 22);
			this.tabSimple.Name = "tabSimple";
			this.tabSimple.Padding = new System.Windows.Forms.Padding(3);
			this.tabSimple.Size = new System.Drawing.Size(309, 244);
			this.tabSimple.TabIndex = 1;
			this.tabSimple.Text = "Simple";
			this.tabSimple.UseVisualStyleBackColor = true;
			// 
			// btInitSimpleColors
			// 
			this.btInitSimpleColors.Location = new System.Drawing.Point(195, 215);
			this.btInitSimpleColors.Name = "btInitSimpleColors";
			this.btInitSimpleColors.Size = new System.Drawing.Size(108, 23);
			this.btInitSimpleColors.TabIndex = 6;
			this.btInitSimpleColors.Text = "Couleurs par defaut";
			this.btInitSimpleColors.UseVisualStyleBackColor = true;
			this.btInitSimpleColors.Click += new System.EventHandler(this.btInitSimpleColors_Click);
			// 
			// btSimpleBorderColor
			// 
			this.btSimpleBorderColor.Location = new System.Drawing.Point(223, 49);
			this.btSimpleBorderColor.Name = "btSimpleBorderColor";
			this.btSimpleBorderColor.Size = new System.Drawing.Size(75, 23);
			this.btSimpleBorderColor.TabIndex = 5;
			this.btSimpleBorderColor.Text = "Couleur";
			this.btSimpleBorderColor.UseVisualStyleBackColor = true;
			this.btSimpleBorderColor.Click += new System.EventHandler(this.btSimpleBorderColor_Click);
			// 
			// lbSimpleBorderColor
			// 
			this.lbSimpleBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSimpleBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSimpleBorderColor.Location = new System.Drawing.Point(174, 49);
			this.lbSimpleBorderColor.Name = "lbSimpleBorderColor";
			this.lbSimpleBorderColor.Size = new System.Drawing.Size(44, 23);
			this.lbSimpleBorderColor.TabIndex = 4;
			this.lbSimpleBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSimpleBorder
			// 
			this.lbSimpleBorder.BackColor = System.Drawing.Color.White;
			this.lbSimpleBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSimpleBorder.Location = new System.Drawing.Point(8, 49);
			this.lbSimpleBorder.Name = "lbSimpleBorder";
			this.lbSimpleBorder.Size = new System.Drawing.Size(160, 23);
			this.lbSimpleBorder.TabIndex = 3;
			this.lbSimpleBorder.Text = "Couleur trait courbe";
			this.lbSimpleBorder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSimpleFillColor
			// 
			this.btSimpleFillColor.Location = new System.Drawing.Point(223, 17);
			this.btSimpleFillColor.Name = "btSimpleFillColor";
			this.btSimpleFillColor.Size = new System.Drawing.Size(75, 23);
			this.btSimpleFillColor.TabIndex = 2;
			this.btSimpleFillColor.Text = "Couleur";
			this.btSimpleFillColor.UseVisualStyleBackColor = true;
			this.btSimpleFillColor.Click += new System.EventHandler(this.btSimpleFillColor_Click);
			// 
			// lbSimpleFillColor
			// 
			this.lbSimpleFillColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSimpleFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSimpleFillColor.Location = new System.Drawing.Point(174, 17);
			this.lbSimpleFillColor.Name = "lbSimpleFillColor";
			this.lbSimpleFillColor.Size = new System.Drawing.Size(44, 23);
			this.lbSimpleFillColor.TabIndex = 1;
			this.lbSimpleFillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSimpleFill
			// 
			this.lbSimpleFill.BackColor = System.Drawing.Color.White;
			this.lbSimpleFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSimpleFill.Location = new System.Drawing.Point(8, 17);
			this.lbSimpleFill.Name = "lbSimpleFill";
			this.lbSimpleFill.Size = new System.Drawing.Size(160, 23);
			this.lbSimpleFill.TabIndex = 0;
			this.lbSimpleFill.Text = "Couleur remplissage courbe";
			this.lbSimpleFill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabRoadPath
			// 
			this.tabRoadPath.Controls.Add(this.btInitRSColors);
			this.tabRoadPath.Controls.Add(this.btRP_BorderColor);
			this.tabRoadPath.Controls.Add(this.lbRP_BorderColor);
			this.tabRoadPath.Controls.Add(this.lbRP_Border);
			this.tabRoadPath.Controls.Add(this.btRP_RoadColor);
			this.tabRoadPath.Controls.Add(this.lbRP_RoadColor);
			this.tabRoadPath.Controls.Add(this.lbRP_Road);
			this.tabRoadPath.Controls.Add(this.btRP_PathColor);
			this.tabRoadPath.Controls.Add(this.lbRP_PathColor);
			this.tabRoadPath.Controls.Add(this.lbRP_Path);
			this.tabRoadPath.Location = new System.Drawing.Point(4, 22);
			this.tabRoadPath.Name = "tabRoadPath";
			this.tabRoadPath.Padding = new System.Windows.Forms.Padding(3);
			this.tabRoadPath.Size = new System.Drawing.Size(309, 244);
			this.tabRoadPath.TabIndex = 2;
			this.tabRoadPath.Text = "Route/Sentier";
			this.tabRoadPath.UseVisualStyleBackColor = true;
			// 
			// btInitRSColors
			// 
			this.btInitRSColors.Location = new System.Drawing.Point(193, 215);
			this.btInitRSColors.Name = "btInitRSColors";
			this.btInitRSColors.Size = new System.Drawing.Size(108, 23);
			this.btInitRSColors.TabIndex = 15;
			this.btInitRSColors.Text = "Couleurs par defaut";
			this.btInitRSColors.UseVisualStyleBackColor = true;
			this.btInitRSColors.Click += new System.EventHandler(this.btInitRSColors_Click);
			// 
			// btRP_BorderColor
			// 
			this.btRP_BorderColor.Location = new System.Drawing.Point(223, 78);
			this.btRP_BorderColor.Name = "btRP_BorderColor";
			this.btRP_BorderColor.Size = new System.Drawing.Size(75, 23);
			this.btRP_BorderColor.TabIndex = 14;
			this.btRP_BorderColor.Text = "Couleur";
			this.btRP_BorderColor.UseVisualStyleBackColor = true;
			this.btRP_BorderColor.Click += new System.EventHandler(this.btRP_BorderColor_Click);
			// 
			// lbRP_BorderColor
			// 
			this.lbRP_BorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbRP_BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_BorderColor.Location = new System.Drawing.Point(174, 78);
			this.lbRP_BorderColor.Name = "lbRP_BorderColor";
			this.lbRP_BorderColor.Size = new System.Drawing.Size(44, 23);
			this.lbRP_BorderColor.TabIndex = 13;
			this.lbRP_BorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbRP_Border
			// 
			this.lbRP_Border.BackColor = System.Drawing.Color.White;
			this.lbRP_Border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_Border.Location = new System.Drawing.Point(8, 78);
			this.lbRP_Border.Name = "lbRP_Border";
			this.lbRP_Border.Size = new System.Drawing.Size(160, 23);
			this.lbRP_Border.TabIndex = 12;
			this.lbRP_Border.Text = "Couleur trait courbe";
			this.lbRP_Border.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btRP_RoadColor
			// 
			this.btRP_RoadColor.Location = new System.Drawing.Point(223, 45);
			this.btRP_RoadColor.Name = "btRP_RoadColor";
			this.btRP_RoadColor.Size = new System.Drawing.Size(75, 23);
			this.btRP_RoadColor.TabIndex = 11;
			this.btRP_RoadColor.Text = "Couleur";
			this.btRP_RoadColor.UseVisualStyleBackColor = true;
			this.btRP_RoadColor.Click += new System.EventHandler(this.btRP_RoadColor_Click);
			// 
			// lbRP_RoadColor
			// 
			this.lbRP_RoadColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbRP_RoadColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_RoadColor.Location = new System.Drawing.Point(174, 45);
			this.lbRP_RoadColor.Name = "lbRP_RoadColor";
			this.lbRP_RoadColor.Size = new System.Drawing.Size(44, 23);
			this.lbRP_RoadColor.TabIndex = 10;
			this.lbRP_RoadColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbRP_Road
			// 
			this.lbRP_Road.BackColor = System.Drawing.Color.White;
			this.lbRP_Road.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_Road.Location = new System.Drawing.Point(8, 45);
			this.lbRP_Road.Name = "lbRP_Road";
			this.lbRP_Road.Size = new System.Drawing.Size(160, 23);
			this.lbRP_Road.TabIndex = 9;
			this.lbRP_Road.Text = "Couleur remplissage route";
			this.lbRP_Road.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btRP_PathColor
			// 
			this.btRP_PathColor.Location = new System.Drawing.Point(223, 13);
			this.btRP_PathColor.Name = "btRP_PathColor";
			this.btRP_PathColor.Size = new System.Drawing.Size(75, 23);
			this.btRP_PathColor.TabIndex = 8;
			this.btRP_PathColor.Text = "Couleur";
			this.btRP_PathColor.UseVisualStyleBackColor = true;
			this.btRP_PathColor.Click += new System.EventHandler(this.btRP_PathColor_Click);
			// 
			// lbRP_PathColor
			// 
			this.lbRP_PathColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbRP_PathColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_PathColor.Location = new System.Drawing.Point(174, 13);
			this.lbRP_PathColor.Name = "lbRP_PathColor";
			this.lbRP_PathColor.Size = new System.Drawing.Size(44, 23);
			this.lbRP_PathColor.TabIndex = 7;
			this.lbRP_PathColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbRP_Path
			// 
			this.lbRP_Path.BackColor = System.Drawing.Color.White;
			this.lbRP_Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbRP_Path.Location = new System.Drawing.Point(8, 13);
			this.lbRP_Path.Name = "lbRP_Path";
			this.lbRP_Path.Size = new System.Drawing.Size(160, 23);
			this.lbRP_Path.TabIndex = 6;
			this.lbRP_Path.Text = "Couleur remplissage sentier";
			this.lbRP_Path.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabSlope
			// 
			this.tabSlope.Controls.Add(this.btInitSlopeColors);
			this.tabSlope.Controls.Add(this.btSlope_sup15Color);
			this.tabSlope.Controls.Add(this.lbSlope_sup15Color);
			this.tabSlope.Controls.Add(this.lbSlope_sup15);
			this.tabSlope.Controls.Add(this.btSlope_inf15Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf15Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf15);
			this.tabSlope.Controls.Add(this.btSlope_borderColor);
			this.tabSlope.Controls.Add(this.lbSlope_BorderColor);
			this.tabSlope.Controls.Add(this.lbSlope_border);
			this.tabSlope.Controls.Add(this.btSlope_inf10Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf10Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf10);
			this.tabSlope.Controls.Add(this.btSlope_inf5Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf5Color);
			this.tabSlope.Controls.Add(this.lbSlope_inf5);
			this.tabSlope.Location = new System.Drawing.Point(4, 22);
			this.tabSlope.Name = "tabSlope";
			this.tabSlope.Padding = new System.Windows.Forms.Padding(3);
			this.tabSlope.Size = new System.Drawing.Size(309, 244);
			this.tabSlope.TabIndex = 3;
			this.tabSlope.Text = "Pente";
			this.tabSlope.UseVisualStyleBackColor = true;
			// 
			// btInitSlopeColors
			// 
			this.btInitSlopeColors.Location = new System.Drawing.Point(190, 215);
			this.btInitSlopeColors.Name = "btInitSlopeColors";
			this.btInitSlopeColors.Size = new System.Drawing.Size(108, 23);
			this.btInitSlopeColors.TabIndex = 30;
			this.btInitSlopeColors.Text = "Couleurs par defaut";
			this.btInitSlopeColors.UseVisualStyleBackColor = true;
			this.btInitSlopeColors.Click += new System.EventHandler(this.btInitSlopeColors_Click);
			// 
			// btSlope_sup15Color
			// 
			this.btSlope_sup15Color.Location = new System.Drawing.Point(223, 109);
			this.btSlope_sup15Color.Name = "btSlope_sup15Color";
			this.btSlope_sup15Color.Size = new System.Drawing.Size(75, 23);
			this.btSlope_sup15Color.TabIndex = 29;
			this.btSlope_sup15Color.Text = "Couleur";
			this.btSlope_sup15Color.UseVisualStyleBackColor = true;
			this.btSlope_sup15Color.Click += new System.EventHandler(this.btSlope_sup15Color_Click);
			// 
			// lbSlope_sup15Color
			// 
			this.lbSlope_sup15Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSlope_sup15Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_sup15Color.Location = new System.Drawing.Point(174, 109);
			this.lbSlope_sup15Color.Name = "lbSlope_sup15Color";
			this.lbSlope_sup15Color.Size = new System.Drawing.Size(44, 23);
			this.lbSlope_sup15Color.TabIndex = 28;
			this.lbSlope_sup15Color.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSlope_sup15
			// 
			this.lbSlope_sup15.BackColor = System.Drawing.Color.White;
			this.lbSlope_sup15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_sup15.Location = new System.Drawing.Point(8, 109);
			this.lbSlope_sup15.Name = "lbSlope_sup15";
			this.lbSlope_sup15.Size = new System.Drawing.Size(160, 23);
			this.lbSlope_sup15.TabIndex = 27;
			this.lbSlope_sup15.Text = "Couleur remplissage >=15%";
			this.lbSlope_sup15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSlope_inf15Color
			// 
			this.btSlope_inf15Color.Location = new System.Drawing.Point(223, 77);
			this.btSlope_inf15Color.Name = "btSlope_inf15Color";
			this.btSlope_inf15Color.Size = new System.Drawing.Size(75, 23);
			this.btSlope_inf15Color.TabIndex = 26;
			this.btSlope_inf15Color.Text = "Couleur";
			this.btSlope_inf15Color.UseVisualStyleBackColor = true;
			this.btSlope_inf15Color.Click += new System.EventHandler(this.btSlope_inf15Color_Click);
			// 
			// lbSlope_inf15Color
			// 
			this.lbSlope_inf15Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSlope_inf15Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf15Color.Location = new System.Drawing.Point(174, 77);
			this.lbSlope_inf15Color.Name = "lbSlope_inf15Color";
			this.lbSlope_inf15Color.Size = new System.Drawing.Size(44, 23);
			this.lbSlope_inf15Color.TabIndex = 25;
			this.lbSlope_inf15Color.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSlope_inf15
			// 
			this.lbSlope_inf15.BackColor = System.Drawing.Color.White;
			this.lbSlope_inf15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf15.Location = new System.Drawing.Point(8, 77);
			this.lbSlope_inf15.Name = "lbSlope_inf15";
			this.lbSlope_inf15.Size = new System.Drawing.Size(160, 23);
			this.lbSlope_inf15.TabIndex = 24;
			this.lbSlope_inf15.Text = "Couleur remplissage <15%";
			this.lbSlope_inf15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSlope_borderColor
			// 
			this.btSlope_borderColor.Location = new System.Drawing.Point(223, 141);
			this.btSlope_borderColor.Name = "btSlope_borderColor";
			this.btSlope_borderColor.Size = new System.Drawing.Size(75, 23);
			this.btSlope_borderColor.TabIndex = 23;
			this.btSlope_borderColor.Text = "Couleur";
			this.btSlope_borderColor.UseVisualStyleBackColor = true;
			this.btSlope_borderColor.Click += new System.EventHandler(this.btSlope_borderColor_Click);
			// 
			// lbSlope_BorderColor
			// 
			this.lbSlope_BorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSlope_BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_BorderColor.Location = new System.Drawing.Point(174, 141);
			this.lbSlope_BorderColor.Name = "lbSlope_BorderColor";
			this.lbSlope_BorderColor.Size = new System.Drawing.Size(44, 23);
			this.lbSlope_BorderColor.TabIndex = 22;
			this.lbSlope_BorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSlope_border
			// 
			this.lbSlope_border.BackColor = System.Drawing.Color.White;
			this.lbSlope_border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_border.Location = new System.Drawing.Point(8, 141);
			this.lbSlope_border.Name = "lbSlope_border";
			this.lbSlope_border.Size = new System.Drawing.Size(160, 23);
			this.lbSlope_border.TabIndex = 21;
			this.lbSlope_border.Text = "Couleur trait courbe";
			this.lbSlope_border.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSlope_inf10Color
			// 
			this.btSlope_inf10Color.Location = new System.Drawing.Point(223, 45);
			this.btSlope_inf10Color.Name = "btSlope_inf10Color";
			this.btSlope_inf10Color.Size = new System.Drawing.Size(75, 23);
			this.btSlope_inf10Color.TabIndex = 20;
			this.btSlope_inf10Color.Text = "Couleur";
			this.btSlope_inf10Color.UseVisualStyleBackColor = true;
			this.btSlope_inf10Color.Click += new System.EventHandler(this.btSlope_inf10Color_Click);
			// 
			// lbSlope_inf10Color
			// 
			this.lbSlope_inf10Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSlope_inf10Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf10Color.Location = new System.Drawing.Point(174, 45);
			this.lbSlope_inf10Color.Name = "lbSlope_inf10Color";
			this.lbSlope_inf10Color.Size = new System.Drawing.Size(44, 23);
			this.lbSlope_inf10Color.TabIndex = 19;
			this.lbSlope_inf10Color.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSlope_inf10
			// 
			this.lbSlope_inf10.BackColor = System.Drawing.Color.White;
			this.lbSlope_inf10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf10.Location = new System.Drawing.Point(8, 45);
			this.lbSlope_inf10.Name = "lbSlope_inf10";
			this.lbSlope_inf10.Size = new System.Drawing.Size(160, 23);
			this.lbSlope_inf10.TabIndex = 18;
			this.lbSlope_inf10.Text = "Couleur remplissage <10%";
			this.lbSlope_inf10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btSlope_inf5Color
			// 
			this.btSlope_inf5Color.Location = new System.Drawing.Point(223, 13);
			this.btSlope_inf5Color.Name = "btSlope_inf5Color";
			this.btSlope_inf5Color.Size = new System.Drawing.Size(75, 23);
			this.btSlope_inf5Color.TabIndex = 17;
			this.btSlope_inf5Color.Text = "Couleur";
			this.btSlope_inf5Color.UseVisualStyleBackColor = true;
			this.btSlope_inf5Color.Click += new System.EventHandler(this.btSlope_inf5Color_Click);
			// 
			// lbSlope_inf5Color
			// 
			this.lbSlope_inf5Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbSlope_inf5Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf5Color.Location = new System.Drawing.Point(174, 13);
			this.lbSlope_inf5Color.Name = "lbSlope_inf5Color";
			this.lbSlope_inf5Color.Size = new System.Drawing.Size(44, 23);
			this.lbSlope_inf5Color.TabIndex = 16;
			this.lbSlope_inf5Color.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSlope_inf5
			// 
			this.lbSlope_inf5.BackColor = System.Drawing.Color.White;
			this.lbSlope_inf5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSlope_inf5.Location = new System.Drawing.Point(8, 13);
			this.lbSlope_inf5.Name = "lbSlope_inf5";
			this.lbSlope_inf5.Size = new System.Drawing.Size(160, 23);
			this.lbSlope_inf5.TabIndex = 15;
			this.lbSlope_inf5.Text = "Couleur pente <5%";
			this.lbSlope_inf5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Location = new System.Drawing.Point(70, 279);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 23);
			this.btOk.TabIndex = 1;
			this.btOk.Text = "Ok";
			this.btOk.UseVisualStyleBackColor = true;
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(172, 279);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 2;
			this.btCancel.Text = "Annuler";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// edTopMargin
			// 
			this.edTopMargin.Location = new System.Drawing.Point(168, 64);
			this.edTopMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.edTopMargin.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.edTopMargin.Name = "edTopMargin";
			this.edTopMargin.Size = new System.Drawing.Size(57, 20);
			this.edTopMargin.TabIndex = 6;
			this.edTopMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.edTopMargin.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.edTopMargin.ValueChanged += new System.EventHandler(this.edTopMargin_ValueChanged);
			// 
			// lbTopMargin
			// 
			this.lbTopMargin.BackColor = System.Drawing.Color.White;
			this.lbTopMargin.Location = new System.Drawing.Point(8, 62);
			this.lbTopMargin.Name = "lbTopMargin";
			this.lbTopMargin.Size = new System.Drawing.Size(160, 20);
			this.lbTopMargin.TabIndex = 5;
			this.lbTopMargin.Text = "Taille de la zone haute";
			this.lbTopMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FrmConfigMRB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(317, 315);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmConfigMRB";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration  mini roadbook";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.FrmConfigMRB_Shown);
			this.tabControl1.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edCurveFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edNumCharPerLine)).EndInit();
			this.tabSimple.ResumeLayout(false);
			this.tabRoadPath.ResumeLayout(false);
			this.tabSlope.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edTopMargin)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.TabPage tabSimple;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btSimpleBorderColor;
		private System.Windows.Forms.Label lbSimpleBorderColor;
		private System.Windows.Forms.Label lbSimpleBorder;
		private System.Windows.Forms.Button btSimpleFillColor;
		private System.Windows.Forms.Label lbSimpleFillColor;
		private System.Windows.Forms.Label lbSimpleFill;
		private System.Windows.Forms.TabPage tabRoadPath;
		private System.Windows.Forms.Button btRP_BorderColor;
		private System.Windows.Forms.Label lbRP_BorderColor;
		private System.Windows.Forms.Label lbRP_Border;
		private System.Windows.Forms.Button btRP_RoadColor;
		private System.Windows.Forms.Label lbRP_RoadColor;
		private System.Windows.Forms.Label lbRP_Road;
		private System.Windows.Forms.Button btRP_PathColor;
		private System.Windows.Forms.Label lbRP_PathColor;
		private System.Windows.Forms.Label lbRP_Path;
		private System.Windows.Forms.TabPage tabSlope;
		private System.Windows.Forms.Button btSlope_sup15Color;
		private System.Windows.Forms.Label lbSlope_sup15Color;
		private System.Windows.Forms.Label lbSlope_sup15;
		private System.Windows.Forms.Button btSlope_inf15Color;
		private System.Windows.Forms.Label lbSlope_inf15Color;
		private System.Windows.Forms.Label lbSlope_inf15;
		private System.Windows.Forms.Button btSlope_borderColor;
		private System.Windows.Forms.Label lbSlope_BorderColor;
		private System.Windows.Forms.Label lbSlope_border;
		private System.Windows.Forms.Button btSlope_inf10Color;
		private System.Windows.Forms.Label lbSlope_inf10Color;
		private System.Windows.Forms.Label lbSlope_inf10;
		private System.Windows.Forms.Button btSlope_inf5Color;
		private System.Windows.Forms.Label lbSlope_inf5Color;
		private System.Windows.Forms.Label lbSlope_inf5;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.NumericUpDown edNumCharPerLine;
		private System.Windows.Forms.Label lbWordWrap;
		private System.Windows.Forms.NumericUpDown edCurveFilter;
		private System.Windows.Forms.Label lbCurveFilter;
		private System.Windows.Forms.Button btInitSimpleColors;
		private System.Windows.Forms.Button btInitRSColors;
		private System.Windows.Forms.Button btInitSlopeColors;
		private System.Windows.Forms.NumericUpDown edTopMargin;
		private System.Windows.Forms.Label lbTopMargin;
	}
}
