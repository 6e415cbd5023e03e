/*
 * Shows a modal editor for the mini roadbook. A grid lists the course points that carry certain
 * tag bits, and a side panel edits the label settings of the point in the current row. Below them,
 * a bitmap draws the elevation profile with a bar and a boxed label for each listed point marked
 * as selected. All data lives in Main.cd, the course object shared with the calling main form, and
 * every edit writes straight into Main.cd.data, sets isModified and redraws. Each grid row maps
 * back to its point through the data index stored in its mrbLine cell, which every handler parses
 * before touching data. CreateProfil must run before RefreshProfil whenever the size or top margin
 * changes, because it rebuilds the bitmap and the plot sizes wp and hp that the drawing relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CourseGenerator
{
    /// <summary>
    /// Form holding the mini roadbook editor. Besides its controls, its state is the shared course
    /// reference Main, the profile bitmap and its plot size, the recorded box and drag state of the
    /// current label, and the copy source and memory slots for label formats.
    /// </summary>
    public class FrmMiniRoadbook : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bit flags stored in each point's OptionMiniRoadbook. SELECTED puts the point's label on
        /// the profile, LEFT, CENTER and RIGHT choose how the label box is placed against its bar,
        /// and SHOWTAGS adds a row of tag icons under the text. The three alignment bits together
        /// form the mask 14 used by PasteFormat.
        /// </summary>
        private const int RACE_MINIROADBOOK_SELECTED = 1;
        private const int RACE_MINIROADBOOK_LEFT = 2;
        private const int RACE_MINIROADBOOK_CENTER = 4;
        private const int RACE_MINIROADBOOK_RIGHT = 8;
        private const int RACE_MINIROADBOOK_SHOWTAGS = 128;

        /// <summary>
        /// Bit flags of a point's Tag. NbTag counts all seven and RefreshProfil draws one icon for
        /// each, while the grid and the labels only list points with HIGH, LOW, EAT, DRINK or the
        /// bit 32 set.
        /// </summary>
        private const int RACE_TAG_HIGH = 1;
        private const int RACE_TAG_LOW = 2;
        private const int RACE_TAG_EAT = 4;
        private const int RACE_TAG_DRINK = 8;
        private const int RACE_TAG_PHOTO = 16;
        private const int RACE_TAG_NOTE = 64;
        private const int RACE_TAG_INFO = 128;

        /// <summary>
        /// Bit flags of ConfigReplication that choose which settings PasteFormat copies;
        /// TAGSOPTIONS copies the alignment bits, and SHOWTAGS copies only the icon-row bit.
        /// </summary>
        private const int RACE_CONFIGREPLICATION_POS = 1;
        private const int RACE_CONFIGREPLICATION_TAGSOPTIONS = 2;
        private const int RACE_CONFIGREPLICATION_FORMAT = 4;
        private const int RACE_CONFIGREPLICATION_FONTSIZE = 8;
        private const int RACE_CONFIGREPLICATION_SHOWTAGS = 16;

        private System.Windows.Forms.PictureBox pbProfil;
        private System.Windows.Forms.Panel panelProfil;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ImageList imageListGrid;
        private System.Windows.Forms.DataGridView GridMiniRoadbook;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown edYPos;
        private System.Windows.Forms.Label lbYPos;
        private System.Windows.Forms.Label lbAlign;
        private System.Windows.Forms.TextBox edFormat;
        private System.Windows.Forms.Label lbFormat;
        private System.Windows.Forms.RadioButton rbRight;
        private System.Windows.Forms.RadioButton rbCenter;
        private System.Windows.Forms.RadioButton rbLeft;
        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbDist;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbDistT;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbElevation;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbDTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbTimelimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrbLine;
        private System.Windows.Forms.Label lbSel;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.ComboBox cbSize;
        private System.Windows.Forms.Label lbShowTags;
        private System.Windows.Forms.CheckBox chkShowTags;
        private System.Windows.Forms.ToolStripButton btSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip toolTipEdFormat;
        private System.Windows.Forms.TextBox edComment;
        private System.Windows.Forms.Label lbComment;
        private System.Windows.Forms.ToolStripComboBox cbChoixCourbe;
        private System.Windows.Forms.Panel panelHeight;
        private System.Windows.Forms.TrackBar tbHeight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panelWidth;
        private System.Windows.Forms.TrackBar tbWidth;
        private System.Windows.Forms.Label lbSizeProfil;
        private System.Windows.Forms.Label lbHelp;
        private System.Windows.Forms.ToolStripLabel lbTypeProfil;
        private System.Windows.Forms.ToolStripButton btConfig;
        private System.Windows.Forms.ToolStripButton btReplicate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btReplicateConfig;
        private System.Windows.Forms.ToolStripButton btLabelToBottom;
        private System.Windows.Forms.ToolStripButton btLabelToProfil;
        private System.Windows.Forms.ToolStripButton btCopyFormat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button btEdFormat;
        private System.Windows.Forms.ToolStripButton btMem1;
        private System.Windows.Forms.ToolStripButton btMem2;
        private System.Windows.Forms.ToolStripButton btMem3;
        private System.Windows.Forms.ToolStripButton btMem4;
        private System.Windows.Forms.ToolStripButton btMem5;

        /// <summary>
        /// Calling main form; its cd object holds the course points, totals, colours and layout
        /// options read and written throughout, so Main must be set before the form is shown.
        /// </summary>
        private FrmMain Main;
        /// <summary>
        /// Profile image drawn by RefreshProfil and replaced by CreateProfil whenever the size
        /// changes; it is null until the first CreateProfil, and while it is null RefreshProfil
        /// returns without drawing.
        /// </summary>
        private Bitmap bmProfil;
        /// <summary>
        /// Plot width in pixels between the Y axis and the right margin, set by CreateProfil as
        /// bitmap width minus offx and rMargin.
        /// </summary>
        private int wp;
        /// <summary>
        /// Plot height in pixels between the X axis and the top margin: bitmap height minus offy
        /// and Main.cd.TopMargin.
        /// </summary>
        private int hp;
        /// <summary>
        /// Data index of the point whose settings PasteFormat copies; -1 until a format is copied.
        /// </summary>
        private int RepLine = -1;
        private bool isGridInit;
        /// <summary>
        /// Bounds, in bitmap coordinates, of the label box of the grid's current row, recorded by
        /// RefreshProfil; the pbProfil mouse handlers test them to start a drag and to show the
        /// move cursor.
        /// </summary>
        private int xSel1;
        private int xSel2;
        private int ySel1;
        private int ySel2;
        /// <summary>
        /// Five label-format memory slots, filled from and written back to the main form by
        /// ShowMiniRoadbookDialog; the btMem buttons read and store them.
        /// </summary>
        private string[] MemoFormat;

        /// <summary>
        /// Layout offsets: offx is the x of the Y axis, offy the distance from the bitmap bottom up
        /// to the X axis, rMargin the space right of the plot. Changing them moves the axes, the
        /// plot, the label positions and the drag rectangle together.
        /// </summary>
        int offx = 40;
        int offy = 25;
        int rMargin = 25;
        double PixelPerHUnit = 8;
        double PixelPerVUnit = 0.1;
        /// <summary>
        /// All five replication bits start set (1 | 4 | 2 | 8 | 16 = 31), so a paste copies
        /// position, format, alignment, font size and icon setting until the replication dialog
        /// changes the mask.
        /// </summary>
        int ConfigReplication = (RACE_CONFIGREPLICATION_POS | RACE_CONFIGREPLICATION_FORMAT | RACE_CONFIGREPLICATION_TAGSOPTIONS | RACE_CONFIGREPLICATION_FONTSIZE | RACE_CONFIGREPLICATION_SHOWTAGS);
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Mouse y of the last drag step on the current label, or -1 when no drag is under way.
        /// </summary>
        private int yDelta = -1;

        /// <summary>
        /// Culture used to format the grid's distances and elevations, giving a dot as decimal
        /// separator (12.500) whatever the system culture.
        /// </summary>
        System.Globalization.CultureInfo cultureEN = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
        System.Globalization.CultureInfo cultureFR = System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
        /// <summary>
        /// Every memory slot starts as an empty string, so the slots hold strings even when the
        /// form is used without ShowMiniRoadbookDialog copying values in.
        /// </summary>
        public FrmMiniRoadbook()
        {
            InitializeComponent();
            MemoFormat = new string[5];
            for (int i = 0; i < 5; i++) MemoFormat[i] = "";
        }

        /// <summary>
        /// Releases the profile bitmap when the form is finalized.
        /// </summary>
        ~FrmMiniRoadbook()
        {
            bmProfil.Dispose();
        }

        /// <summary>
        /// Opens the editor modally for the given main form. The memory slots are copied in before
        /// ShowDialog and copied back after it returns, whatever the result, so formats stored in
        /// the editor outlive it; the using block disposes the form afterwards. The dialog result
        /// is returned unchanged.
        /// </summary>
        public static DialogResult ShowMiniRoadbookDialog(FrmMain _mainform)
        {
            using (FrmMiniRoadbook FMRB = new FrmMiniRoadbook())
            {
                FMRB.Main = _mainform;

                FMRB.MemoFormat[0] = _mainform.MemoFormat[0];
                FMRB.MemoFormat[1] = _mainform.MemoFormat[1];
                FMRB.MemoFormat[2] = _mainform.MemoFormat[2];
                FMRB.MemoFormat[3] = _mainform.MemoFormat[3];
                FMRB.MemoFormat[4] = _mainform.MemoFormat[4];

                DialogResult res = FMRB.ShowDialog();

                _mainform.MemoFormat[0] = FMRB.MemoFormat[0];
                _mainform.MemoFormat[1] = FMRB.MemoFormat[1];
                _mainform.MemoFormat[2] = FMRB.MemoFormat[2];
                _mainform.MemoFormat[3] = FMRB.MemoFormat[3];
                _mainform.MemoFormat[4] = FMRB.MemoFormat[4];

                return res;
            }
        }

        /// <summary>
        /// Redraws the whole profile into bmProfil and shows it in pbProfil: frame and axes, scale
        /// ticks and values, the elevation curve in the style chosen in cbChoixCourbe, then a bar
        /// and a boxed label for each selected, listed point, and the logo. WithHighlight fills the
        /// current row's label pale yellow instead of white; btSave passes false so the saved image
        /// carries no highlight. As a side effect it records the current label's box in xSel1 to
        /// ySel2 for dragging.
        /// </summary>
        private void RefreshProfil(bool WithHighlight)
        {
            if (bmProfil == null) return;

            // All drawing goes through this one Graphics on the bitmap, which the finally block
            // disposes even if drawing throws.
            System.Drawing.Graphics bmpGraphics = System.Drawing.Graphics.FromImage(bmProfil);
            try
            {
                Pen PenBlack = new Pen(Color.Black);
                Pen PenBlackLarge = new Pen(Color.Black);
                PenBlackLarge.Width = 4;
                Pen PenSimpleCourbe = new Pen(Main.cd.clProfil_Simple_Border);
                PenSimpleCourbe.Width = 3;
                Pen PenRSCourbe = new Pen(Main.cd.clProfil_RS_Border);
                PenRSCourbe.Width = 3;
                Pen PenSlopeCourbe = new Pen(Main.cd.clProfil_SlopeBorder);
                PenSlopeCourbe.Width = 3;
                Pen PenBlackLarge2 = new Pen(Color.Black);
                PenBlackLarge2.Width = 2;
                Pen PenBlackDashedLine = new Pen(Color.Black);
                PenBlackDashedLine.DashPattern = new float[] { 1, 2 };

                Brush BrushWhite = new SolidBrush(Color.White);
                Brush BrushSelectedFill = new SolidBrush(Color.FromArgb(255, 239, 187));
                Brush BrushSLOPE_inf5 = new SolidBrush(Main.cd.clProfil_SlopeInf5);
                Brush BrushSLOPE_inf10 = new SolidBrush(Main.cd.clProfil_SlopeInf10);
                Brush BrushSLOPE_inf15 = new SolidBrush(Main.cd.clProfil_SlopeInf15);
                Brush BrushSLOPE_sup15 = new SolidBrush(Main.cd.clProfil_SlopeSup15);
                Brush BrushSimpleFill = new SolidBrush(Main.cd.clProfil_Simple_Fill);
                Brush BrushRSRoad = new SolidBrush(Main.cd.clProfil_RS_Road);
                Brush BrushRSPath = new SolidBrush(Main.cd.clProfil_RS_Path);
                Brush BrushBlack = new SolidBrush(Color.Black);
                Font fontTahoma7 = new Font("TAHOMA", 7);
                Font fontTahoma8 = new Font("TAHOMA", 8);
                Font fontTahoma10 = new Font("TAHOMA", 10);

                int nbTags;
                int i;
                int w = bmProfil.Width;
                int h = bmProfil.Height;

                double aX = 0;
                double cX = 0;
                double cY = 0;
                double xScale = 0;
                double yScale = 0;

                // Candidate axis steps are 1, 2, 2.5 or 5 times a power of ten. arrSubDiv gives
                // each step's minor tick spacing as a fraction of the step: a 5000 m step gets
                // minor ticks every 500 m, a 2.5 step every 0.5.
                double[] arrDiv = { 1, 2, 2.5, 5 };
                double[] arrSubDiv = { 0.1, 0.1, 0.2, 0.1 };
                string txt;
                Font font = null;
                // Grid row of the current cell, compared below with the running label index to
                // find the label to highlight and record.
                int SelRowIndex = GridMiniRoadbook.CurrentCellAddress.Y;

                bool first_elev = false;
                // For each bitmap column, the y pixel of the curve there, filled while the fills
                // are drawn; it lets a label bar start on the curve instead of on the axis.
                // Columns the curve never reaches stay 0.
                int[] elev = new int[w];
                for (i = 0; i < w; i++) elev[i] = 0;

                // Each call starts from a blank white image with a one-pixel frame.
                bmpGraphics.Clear(Color.White);
                bmpGraphics.DrawRectangle(PenBlack, 0, 0, w - 1, h - 1);
                bmpGraphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Y axis drawing
                int v = 15;
                // The Y axis runs from 15 px above the top margin down to 3 px below the X axis,
                // topped by a filled arrowhead and the unit m.
                bmpGraphics.DrawLine(PenBlack, offx, Main.cd.TopMargin - v, offx, h - offy + 3);
                System.Drawing.Drawing2D.FillMode fillMode = System.Drawing.Drawing2D.FillMode.Winding;
                PointF pp1 = new PointF(offx - 5, Main.cd.TopMargin - v - 1);
                PointF pp2 = new PointF(offx, Main.cd.TopMargin - v - 10);
                PointF pp3 = new PointF(offx + 5, Main.cd.TopMargin - v - 1);
                PointF[] points1 = { pp1, pp2, pp3 };
                bmpGraphics.FillPolygon(Brushes.Black, points1, fillMode);
                bmpGraphics.DrawString("m", fontTahoma8, Brushes.Black, offx - 15 - 2, Main.cd.TopMargin - v - fontTahoma8.GetHeight());

                // X axis drawing
                bmpGraphics.DrawLine(PenBlack, offx - 3, h - offy, w - 10, h - offy);
                // Arrowhead at the right end of the X axis; its points are fixed offsets from the
                // bitmap's bottom corner, 20 to 30 px up, which centres them on the axis while
                // offy is 25.
                pp1 = new PointF(w - 15, h - 20);
                pp2 = new PointF(w - 7, h - 25);
                pp3 = new PointF(w - 15, h - 30);
                PointF[] points2 = { pp1, pp2, pp3 };
                bmpGraphics.FillPolygon(Brushes.Black, points2, fillMode);
                bmpGraphics.DrawString("km", fontTahoma8, Brushes.Black, w - 20, h - offy - (18));

                // Scales, curve and labels need at least one point; with none only the bare axes
                // are shown.
                if (Main.cd.data.Count > 0)
                {
                    double fMinDist = 0;
                    double fMaxDist = 0;
                    double fMinElev = 0;
                    double fMaxElev = 0;

                    double fSpacingScaleX = 0;
                    double fSpacingScaleY = 0;
                    double fSubSpacingScaleX = 0;
                    double fSubSpacingScaleY = 0;
                    int iDivisionX = 0;
                    int iDivisionY = 0;

                    double factorDecX;
                    bool done;
                    int n;
                    int j;

                    fMinDist = 0;
                    // Distances are in metres and the X scale starts at 0, ending at the course
                    // total before rounding up below.
                    fMaxDist = Main.cd.TotalDistance;
                    n = 0;
                    j = 0;
                    factorDecX = 1;
                    done = false;

                    // search the factor 
                    while (!done)
                    {
                        n = 0;
                        while (n < 4 && done == false)
                        {
                            j = 5;
                            while (j <= 10 && done == false)
                            {
                                if (fMinDist + (factorDecX * arrDiv[n]) * j > fMaxDist)
                                    done = true;
                                else
                                    j++;
                            }
                            if (!done)
                                n++;
                        }
                        if (!done)
                            factorDecX *= 10;
                    }
                    fSpacingScaleX = (arrDiv[n] * factorDecX);
                    fSubSpacingScaleX = arrSubDiv[n] * fSpacingScaleX;
                    iDivisionX = j;
                    // Rounds the axis end up to a whole number of steps, 45000 m in the example,
                    // so the last tick sits on the plot's right edge.
                    fMaxDist = fMinDist + (fSpacingScaleX * iDivisionX);

                    // The elevation axis starts at 0 when the course spans under 100 m, otherwise
                    // at the minimum rounded down to the hundred: 320 m gives 300.
                    if (Main.cd.MaxElev - Main.cd.MinElev < 100)
                        fMinElev = 0;
                    else
                        fMinElev = Math.Floor(Main.cd.MinElev / 100) * 100;

                    fMaxElev = Main.cd.MaxElev;

                    n = 0;
                    j = 0;
                    factorDecX = 1;
                    done = false;

                    // search the factor 
                    while (!done)
                    {
                        n = 0;
                        while (n < 4 && done == false)
                        {
                            j = 5;
                            while (j <= 10 && done == false)
                            {
                                if (fMinElev + factorDecX * arrDiv[n] * j > fMaxElev)
                                    done = true;
                                else
                                    j++;
                            }
                            if (!done)
                                n++;
                        }
                        if (!done)
                            factorDecX *= 10;
                    }
                    fSpacingScaleY = (arrDiv[n] * factorDecX);
                    fSubSpacingScaleY = arrSubDiv[n] * fSpacingScaleY;
                    iDivisionY = j;
                    fMaxElev = fMinElev + (fSpacingScaleY * iDivisionY);

                    // Pixels per metre on each axis; with wp 735 over 45000 m, one kilometre spans
                    // about 16 px. Both ranges are at least five steps wide, so neither divisor is
                    // zero.
                    xScale = wp / (fMaxDist - fMinDist);
                    yScale = hp / (fMaxElev - fMinElev);

                    // Décoration des axes
                    bmpGraphics.SmoothingMode = SmoothingMode.None;
                    // Ticks and gridlines are drawn without antialiasing so one-pixel lines stay
                    // sharp. Minor ticks go 2 px below the X axis at every sub-step; the major
                    // loop adds a dashed gridline up the plot height and a 4 px tick at each step.
                    // The Y loops do the same leftwards from the axis, measuring heights from
                    // fMinElev.
                    for (cX = fMinDist; cX <= fMaxDist; cX += fSubSpacingScaleX)
                    {
                        bmpGraphics.DrawLine(PenBlack, offx + (int)(cX * xScale), h - offy + 2,
                                                offx + (int)(cX * xScale), h - offy);
                    }
                    for (cX = fMinDist; cX <= fMaxDist; cX += fSpacingScaleX)
                    {
                        bmpGraphics.DrawLine(PenBlackDashedLine, offx + (int)(cX * xScale), h - offy,
                                                offx + (int)(cX * xScale), h - offy - hp);
                        bmpGraphics.DrawLine(PenBlack, offx + (int)(cX * xScale), h - offy + 4,
                                                offx + (int)(cX * xScale), h - offy);
                    }

                    for (cY = fMinElev; cY <= fMaxElev; cY += fSubSpacingScaleY)
                    {
                        bmpGraphics.DrawLine(PenBlack, offx - 2, h - offy - (int)((cY - fMinElev) * yScale),
                                                offx, h - offy - (int)((cY - fMinElev) * yScale));
                    }

                    for (cY = fMinElev; cY <= fMaxElev; cY += fSpacingScaleY)
                    {
                        bmpGraphics.DrawLine(PenBlackDashedLine, offx, h - offy - (int)((cY - fMinElev) * yScale),
                                                offx + wp, h - offy - (int)((cY - fMinElev) * yScale));
                        bmpGraphics.DrawLine(PenBlack, offx - 4, h - offy - (int)((cY - fMinElev) * yScale),
                                                offx, h - offy - (int)((cY - fMinElev) * yScale));
                    }

                    SizeF size = new SizeF();
                    // Elevation values, one per step, right-aligned 2 px left of the axis and
                    // centred on their tick; the format drops a zero decimal, so 1500 shows as
                    // 1500 and 2.5 as 2.5.
                    for (i = 0; i <= iDivisionY; i++)
                    {
                        txt = String.Format("{0:0.#}", fMinElev + i * fSpacingScaleY);
                        size = bmpGraphics.MeasureString(txt, fontTahoma8);

                        bmpGraphics.DrawString(txt, fontTahoma8, Brushes.Black,
                            offx - size.Width - 2,
                            (int)(h - offy - i * fSpacingScaleY * yScale) - fontTahoma8.GetHeight() / 2);
                    }

                    // Distance values are shown in kilometres, centred under each major tick: 0,
                    // 5, 10 up to 45 for the 5000 m step.
                    for (i = 0; i <= iDivisionX; i++)
                    {
                        txt = String.Format("{0:0.#}", ((fMinDist + i * fSpacingScaleX) / 1000.0));
                        size = bmpGraphics.MeasureString(txt, fontTahoma8);

                        bmpGraphics.DrawString(txt, fontTahoma8, Brushes.Black,
                            (int)(offx + i * fSpacingScaleX * xScale - size.Width / 2),
                            h - offy + 4);
                    }

#region Elevation Curve
                    // PointF is a struct, so the array holds its own copies: the loops write
                    // points[i] directly and p1 to p4 are not used again. points describes one
                    // quadrilateral from the axis up to a curve segment and back down.
                    PointF p1 = new PointF(0, 0), p2 = new PointF(0, 0), p3 = new PointF(0, 0), p4 = new PointF(0, 0);
                    PointF[] points = { p1, p2, p3, p4 };
                    cgData prev;

                    // prev is the start of the segment being built; it only moves on when a
                    // segment is drawn, so points too close together merge into one wider segment.
                    prev = new cgData();
                    prev.Elevation = Main.cd.data[0].Elevation;
                    prev.Total = Main.cd.data[0].Total;
                    Brush BrushFill = Brushes.Black;
                    // Index 0 is a plain fill, 1 colours each span as road or path, 2 colours it
                    // by mean slope. Each style makes two passes: fills first without antialiasing
                    // so adjacent fills meet without seams, then the outline antialiased on top so
                    // no fill covers it.
                    if (this.cbChoixCourbe.SelectedIndex == 0)
                    {
                        first_elev = true;
                        foreach (cgData cur in Main.cd.data)
                        {
                            // X is offx + 1 plus distance times xScale, rounded to a whole pixel;
                            // Y is the bitmap bottom less offy and the height above fMinElev in
                            // pixels. Points 0 and 3 sit on the axis, points 1 and 2 on the curve.
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            BrushFill = BrushSimpleFill;
                            bmpGraphics.SmoothingMode = SmoothingMode.None;
                            // Segments not wider than CurveFilter pixels are skipped: with
                            // CurveFilter 2, points 1 px apart are not drawn, prev stays put and
                            // the next point is measured from it, so several short steps become
                            // one segment.
                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                                // CalcLine returns into cX and cY the values used as slope and
                                // intercept of the segment's line, reusing the tick variables; the
                                // loop stores the curve's y for each column from the segment start
                                // up to, not including, its end.
                                Utils.CalcLine(points[1].X, points[1].Y, points[2].X, points[2].Y, ref cX, ref cY);
                                for (aX = points[1].X; aX < points[2].X; aX++)
                                {
                                    elev[(int)aX] = (int)(cX * aX + cY);
                                    // On the first drawn segment only, the column just left of its
                                    // start gets the same value, so that column is not left at 0.
                                    if (first_elev && aX > 0)
                                    {
                                        elev[(int)aX - 1] = elev[(int)aX];
                                        first_elev = false;
                                    }
                                }

                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                            }
                        }

                        // The outline pass restarts from the first point and applies the same
                        // merging as the fill pass, so outline and fills line up.
                        prev.Elevation = Main.cd.data[0].Elevation;
                        prev.Total = Main.cd.data[0].Total;
                        foreach (cgData cur in Main.cd.data)
                        {
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            BrushFill = BrushSimpleFill;
                            bmpGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                bmpGraphics.DrawLine(PenSimpleCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);
                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                            }
                        }
                        // After the loop, points still holds the segment ending at the final
                        // point, drawn or not; filling and outlining it again makes sure a tail
                        // narrower than CurveFilter still appears.
                        bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                        bmpGraphics.DrawLine(PenSimpleCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);
                    }
                    else if (cbChoixCourbe.SelectedIndex == 1)
                    {
                        // Counts points with Diff equal to 100 inside the span being merged; if
                        // any is found the whole span uses the road brush, otherwise the path
                        // brush.
                        int RoadNb = 0;
                        first_elev = true;
                        foreach (cgData cur in Main.cd.data)
                        {
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            BrushFill = BrushRSPath;

                            if (cur.Diff == 100)
                                RoadNb++;

                            bmpGraphics.SmoothingMode = SmoothingMode.None;
                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                if (RoadNb > 0) BrushFill = BrushRSRoad;

                                bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                                Utils.CalcLine(points[1].X, points[1].Y, points[2].X, points[2].Y, ref cX, ref cY);
                                for (aX = points[1].X; aX < points[2].X; aX++)
                                {
                                    elev[(int)aX] = (int)(cX * aX + cY);
                                    if (first_elev && aX > 0)
                                    {
                                        elev[(int)aX - 1] = elev[(int)aX];
                                        first_elev = false;
                                    }
                                }

                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                                // The count restarts with each drawn span, so a road point only
                                // colours the span it belongs to.
                                RoadNb = 0;
                            }
                        }
                        prev.Elevation = Main.cd.data[0].Elevation;
                        prev.Total = Main.cd.data[0].Total;
                        foreach (cgData cur in Main.cd.data)
                        {
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            BrushFill = BrushRSPath;
                            bmpGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                bmpGraphics.DrawLine(PenRSCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);
                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                            }
                        }
                        // The tail fill here uses the path brush, whatever the tail's points hold.
                        bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                        bmpGraphics.DrawLine(PenRSCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);
                    }
                    else if (cbChoixCourbe.SelectedIndex == 2)
                    {
                        // Sums the absolute slopes of the points merged into the current span;
                        // their mean picks the fill: under 5, under 10, under 15, or 15 and over.
                        // Slopes 4, -8 and 6 merged give a mean of 6 and the second brush.
                        double SlopeCumul = 0;
                        int SlopeNb = 0;
                        double value;
                        BrushFill = Brushes.Black;
                        first_elev = true;
                        foreach (cgData cur in Main.cd.data)
                        {
                            bmpGraphics.SmoothingMode = SmoothingMode.None;
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            SlopeCumul += Math.Abs(cur.Slope);
                            SlopeNb += 1;

                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                value = SlopeCumul / SlopeNb;
                                if (value < 5)
                                    BrushFill = BrushSLOPE_inf5;
                                else if (value < 10)
                                    BrushFill = BrushSLOPE_inf10;
                                else if (value < 15)
                                    BrushFill = BrushSLOPE_inf15;
                                else if (value >= 15)
                                    BrushFill = BrushSLOPE_sup15;

                                bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                                Utils.CalcLine(points[1].X, points[1].Y, points[2].X, points[2].Y, ref cX, ref cY);
                                for (aX = points[1].X; aX < points[2].X; aX++)
                                {
                                    elev[(int)aX] = (int)(cX * aX + cY);
                                    if (first_elev && aX > 0)
                                    {
                                        elev[(int)aX - 1] = elev[(int)aX];
                                        first_elev = false;
                                    }
                                }

                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                                // Sum and count restart with each drawn span, so each fill
                                // reflects only its own points.
                                SlopeCumul = 0;
                                SlopeNb = 0;
                            }
                        }
                        prev.Elevation = Main.cd.data[0].Elevation;
                        prev.Total = Main.cd.data[0].Total;
                        foreach (cgData cur in Main.cd.data)
                        {
                            points[0].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[0].Y = h - offy;
                            points[1].X = (float)Math.Round((offx + 1) + ((prev.Total - fMinDist) * xScale));
                            points[1].Y = (float)(h - offy - (prev.Elevation - fMinElev) * yScale);
                            points[2].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[2].Y = (float)(h - offy - (cur.Elevation - fMinElev) * yScale);
                            points[3].X = (float)Math.Round((offx + 1) + ((cur.Total - fMinDist) * xScale));
                            points[3].Y = h - offy;

                            // In this outline pass the brush is only kept for the tail, which is
                            // filled with the under-5 brush regardless of its slope.
                            BrushFill = BrushSLOPE_inf5;

                            bmpGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                            if ((points[2].X - points[0].X) > Main.cd.CurveFilter)
                            {
                                bmpGraphics.DrawLine(PenSlopeCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);
                                prev.Elevation = cur.Elevation;
                                prev.Total = cur.Total;
                            }
                        }
                        bmpGraphics.FillPolygon(BrushFill, points, fillMode);
                        bmpGraphics.DrawLine(PenSlopeCourbe, (int)points[1].X, (int)points[1].Y, (int)points[2].X, (int)points[2].Y);

                    }
                    // Each profile type leaves its last segment in points; its columns go
                    // into elev like the drawn ones, so a finish bar reaches the curve.
                    Utils.CalcLine(points[1].X, points[1].Y, points[2].X, points[2].Y, ref cX, ref cY);
                    for (aX = points[1].X; aX < points[2].X; aX++)
                        elev[(int)aX] = (int)(cX * aX + cY);

                    double CurDist = 0;
                    int TagX = 0;
                    int TagY1 = 0;
                    int TagY2 = 0;

                    // 1 - Vertical Label Bar
                    foreach (cgData cur in Main.cd.data)
                    {
                        // Only points with HIGH, LOW, EAT, DRINK or bit 32 in Tag are listed in
                        // the grid, and of those only ones whose SELECTED option bit is set get a
                        // bar and label. Bars are drawn in their own pass first so the label boxes
                        // paint over them.
                        if (((cur.Tag & RACE_TAG_HIGH) != 0) || ((cur.Tag & RACE_TAG_LOW) != 0) || ((cur.Tag & RACE_TAG_EAT) != 0) || ((cur.Tag & RACE_TAG_DRINK) != 0) || ((cur.Tag & 32) != 0))
                        {
                            if ((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_SELECTED) != 0)
                            {
                                CurDist = cur.Total;
                                // The bar's x is measured from the Y axis without the extra pixel
                                // the curve adds.
                                TagX = (int)(CurDist * xScale);
                                // Since hp + TopMargin equals h - offy, this reduces to 7 +
                                // VPosMiniRoadbook: the label top lies that many pixels below the
                                // bitmap top, so a larger position moves it down, and position 0
                                // puts it at y 7.
                                TagY1 = h - offy - ((hp + Main.cd.TopMargin) - 7 - cur.VPosMiniRoadbook);
                                // With LabelToBottom the bar starts on the X axis; otherwise it
                                // starts on the curve, read from elev at the bar's column.
                                if (Main.cd.LabelToBottom)
                                    TagY2 = h - offy;
                                else
                                    TagY2 = elev[offx + TagX];

                                bmpGraphics.DrawLine(PenBlackLarge2, offx + TagX, TagY2,
                                                         offx + TagX, TagY1);
                            }
                        }
                    }

                    // 2 - Labels
                    int index = 0;
                    // Label pass. index counts every listed point, selected or not, in the same
                    // order the grid rows were built, so it equals the point's grid row and can be
                    // compared with SelRowIndex.
                    foreach (cgData cur in Main.cd.data)
                    {
                        if (((cur.Tag & RACE_TAG_HIGH) != 0) || ((cur.Tag & RACE_TAG_LOW) != 0) || ((cur.Tag & RACE_TAG_EAT) != 0) || ((cur.Tag & RACE_TAG_DRINK) != 0) || ((cur.Tag & 32) != 0))
                        {
                            if ((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_SELECTED) != 0)
                            {
                                nbTags = NbTag(cur.Tag);
                                CurDist = cur.Total;
                                TagX = (int)(CurDist * xScale);
                                // Here TagY1 is the label top's height above the X axis, so h -
                                // offy - TagY1 again gives y = 7 + position.
                                TagY1 = (hp + Main.cd.TopMargin) - 7 - cur.VPosMiniRoadbook;

                                // Each label has its own font size, so a font is made per label
                                // and the previous one released; the last one is released after
                                // drawing.
                                if (font != null) font.Dispose();
                                font = new Font("TAHOMA", cur.FontSizeMiniRoadbook);

                                // Builds the label text from the point's format string and the
                                // course data through Utils.GenLabel.
                                txt = Utils.GenLabel(cur.FmtLbMiniRoadbook, cur, Main.cd);
                                size = bmpGraphics.MeasureString(txt, font);
                                // Box width is the text width plus 6 px padding, widened to the
                                // icon row if that is wider.
                                float lbw = size.Width + 4 + 2;

                                // Icon row: 16 px per icon, 2 px between icons and 4 px padding,
                                // so 3 icons need 48 + 4 + 4 = 56 px.
                                float iw = nbTags * 16 + (nbTags - 1) * 2 + 4;
                                if (iw > lbw)
                                    lbw = iw;

                                // CENTER shifts the box left by half its width plus 2 (lbw 60
                                // moves it 32 px), RIGHT by its full width plus 1 (61 px) so it
                                // ends at the bar; otherwise the box starts at the bar and extends
                                // right.
                                if ((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_CENTER) != 0)
                                    TagX = TagX - ((int)(lbw + 4) / 2);
                                if ((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_RIGHT) != 0)
                                    TagX = TagX - (int)(lbw + 1);

                                // 16 px are added under the text for the icon row only when
                                // SHOWTAGS is set and the point has at least one tag counted by
                                // NbTag.
                                int iadd = 16;

                                if (((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_SHOWTAGS) == 0) || (nbTags == 0))
                                    iadd = 0;

                                // The current row's label gets the highlight fill only when
                                // WithHighlight is true; other boxes are filled white so they hide
                                // the gridlines and bars behind them.
                                if (index == SelRowIndex && WithHighlight != false)
                                {
                                    bmpGraphics.FillRectangle(BrushSelectedFill, (offx + TagX),
                                                            h - offy - TagY1, lbw, size.Height + iadd + 4);
                                }
                                else
                                {
                                    bmpGraphics.FillRectangle(BrushWhite, (offx + TagX),
                                                            h - offy - TagY1, lbw, size.Height + iadd + 4);
                                }
                                bmpGraphics.DrawRectangle(PenBlack, (offx + TagX),
                                                            h - offy - TagY1, lbw, size.Height + iadd + 4);

                                // The current row's box is recorded even without highlight, so it
                                // stays draggable; it changes only when that row's label is drawn.
                                if (index == SelRowIndex)
                                {
                                    xSel1 = offx + TagX;
                                    ySel1 = h - offy - TagY1;
                                    xSel2 = xSel1 + (int)lbw;
                                    ySel2 = ySel1 + (int)size.Height + iadd + 4;
                                }

                                // Text is centred horizontally in the box and vertically in its
                                // text band, which starts 2 px below the box top.
                                StringFormat Align = new StringFormat();
                                Align.Alignment = StringAlignment.Center;
                                Align.LineAlignment = StringAlignment.Center;
                                bmpGraphics.DrawString(txt, font, Brushes.Black,
                                    offx + TagX + (lbw / 2),
                                    (h - offy - TagY1) + 2 + (size.Height / 2), Align);
                                Align.Dispose();

                                // Icons follow the fixed order of the tag bits, each 18 px right
                                // of the last; offset centres the row when the box is wider than
                                // the icons. Image indices follow imageListGrid's order, and index
                                // 5 is not drawn here.
                                if ((cur.OptionMiniRoadbook & RACE_MINIROADBOOK_SHOWTAGS) != 0)
                                {
                                    int ic = 0;
                                    int offset = (int)((lbw - iw) / 2);
                                    if ((cur.Tag & RACE_TAG_HIGH) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 0);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_LOW) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 1);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_EAT) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 2);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_DRINK) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 3);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_PHOTO) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 4);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_NOTE) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 6);
                                        ic = ic + 18;
                                    }
                                    if ((cur.Tag & RACE_TAG_INFO) != 0)
                                    {
                                        this.imageListGrid.Draw(bmpGraphics, offx + TagX + 2 + ic + offset, h - offy - TagY1 + 1 + (int)size.Height, 7);
                                        ic = ic + 18;
                                    }
                                }
                            }
                        }
                        // index advances for every listed point, outside the SELECTED test, to
                        // stay in step with the grid rows.
                        if (((cur.Tag & RACE_TAG_HIGH) != 0) || ((cur.Tag & RACE_TAG_LOW) != 0) || ((cur.Tag & RACE_TAG_EAT) != 0) || ((cur.Tag & RACE_TAG_DRINK) != 0) || ((cur.Tag & 32) != 0))
                            index++;
                    }
#endregion

                    //Logo
                    Bitmap LogoToPrint = null;

                    // The logo size depends on the bitmap height: above 290 px, above 230 px, or
                    // smaller.
                    if (bmProfil.Height > 290)
                        LogoToPrint = new Bitmap(CourseGenerator.Properties.Resources.copyright);
                    else if (bmProfil.Height > 230)
                        LogoToPrint = new Bitmap(CourseGenerator.Properties.Resources.copyright_S);
                    else
                        LogoToPrint = new Bitmap(CourseGenerator.Properties.Resources.copyright_XS);

                    // The logo goes 15 px from the right edge, centred vertically in the area
                    // above the X axis.
                    bmpGraphics.DrawImage(LogoToPrint, w - 15, (h - offy - LogoToPrint.Height) / 2);
                    LogoToPrint.Dispose();
                }

                // Releases the pens, brushes and fonts created for this pass.
                fontTahoma7.Dispose();
                fontTahoma8.Dispose();
                fontTahoma10.Dispose();
                BrushBlack.Dispose();
                BrushWhite.Dispose();
                BrushSelectedFill.Dispose();
                BrushSLOPE_inf5.Dispose();
                BrushSLOPE_inf10.Dispose();
                BrushSLOPE_inf15.Dispose();
                BrushSLOPE_sup15.Dispose();
                BrushSimpleFill.Dispose();
                BrushRSRoad.Dispose();
                BrushRSPath.Dispose();
                PenBlack.Dispose();
                PenBlackLarge.Dispose();
                PenSimpleCourbe.Dispose();
                PenRSCourbe.Dispose();
                PenSlopeCourbe.Dispose();
                PenBlackLarge2.Dispose();
                PenBlackDashedLine.Dispose();
                if (font != null) font.Dispose();
            }
            finally
            {
                if (bmpGraphics != null)
                {
                    bmpGraphics.Dispose();
                }
            }
            // Shows the new image and sizes the picture box to it, so panelProfil's scrolling
            // follows the bitmap size.
            pbProfil.Image = bmProfil;
            pbProfil.Height = pbProfil.Image.Height;
            pbProfil.Width = pbProfil.Image.Width;
        }

        /// <summary>
        /// Runs when the form first appears: restores profile type and size from the course, builds
        /// the bitmap, fills the grid, then draws the profile and loads the panel for the current
        /// row.
        /// </summary>
        private void FrmMiniRoadbook_Shown(object sender, EventArgs e)
        {
            // Setting the combo box raises cbChoixCourbe_SelectedIndexChanged, which redraws, but
            // bmProfil is still null here so that redraw returns at once. Assigning track bar
            // values in code raises no Scroll event, so the size label and the bitmap are rebuilt
            // by the calls that follow.
            cbChoixCourbe.SelectedIndex = Main.cd.MRBType;
            tbHeight.Value = Main.cd.MrbSizeH;
            tbWidth.Value = Main.cd.MrbSizeW;
            RefreshSizeProfil();

            CreateProfil();
            if (Main.cd == null)
                return;

            // line is the index of each point in Main.cd.data and row the index of the next grid
            // row; they differ once a point is skipped.
            int line = 0;
            int row = 0;
            // Distance and time of the previous row, for the leg columns.
            double prevTotal = 0;
            int prevTime = 0;

            isGridInit = false;
            GridMiniRoadbook.Rows.Clear();
            foreach (cgData cur in Main.cd.data)
            {
                if (((cur.Tag & RACE_TAG_HIGH) != 0) || ((cur.Tag & RACE_TAG_LOW) != 0) || ((cur.Tag & RACE_TAG_EAT) != 0) || ((cur.Tag & RACE_TAG_DRINK) != 0) || ((cur.Tag & 32) != 0))
                {
                    GridMiniRoadbook.Rows.Add();
                    // Stores the point's data index; every handler parses this cell to reach the
                    // point behind the selected row.
                    GridMiniRoadbook.Rows[row].Cells["mrbLine"].Value = line;
                    GridMiniRoadbook.Rows[row].Cells["mrbName"].Value = cur.Name;
                    // Leg distance since the previous listed point, in km with three decimals:
                    // 12500 m then 21300 m gives 8.800. The first row's leg runs from 0.
                    GridMiniRoadbook.Rows[row].Cells["mrbDist"].Value = string.Format(cultureEN, "{0:0.000}", (cur.Total - prevTotal) / 1000.0);
                    GridMiniRoadbook.Rows[row].Cells["mrbDistT"].Value = string.Format(cultureEN, "{0:0.000}", cur.Total / 1000.0);
                    GridMiniRoadbook.Rows[row].Cells["mrbElevation"].Value = string.Format(cultureEN, "{0:0}", cur.Elevation);
                    GridMiniRoadbook.Rows[row].Cells["mrbTime"].Value = Utils.Second2DateString(cur.Time);
                    // Leg time since the previous listed point, formatted by
                    // Utils.Second2DateString like the cumulative time.
                    GridMiniRoadbook.Rows[row].Cells["mrbDTime"].Value = Utils.Second2DateString(cur.Time - prevTime);
                    // Clock time as abbreviated weekday and hh:mm:ss in the current culture.
                    GridMiniRoadbook.Rows[row].Cells["mrbHour"].Value = cur.Hour.ToString("ddd HH:mm:ss");
                    
                    // A zero time limit, a zero station time or an empty comment is shown as a
                    // dash.
                    if (cur.TimeLimit != 0)
                        GridMiniRoadbook.Rows[row].Cells["mrbTimelimit"].Value = Utils.Second2DateString(cur.TimeLimit);
                    else
                        GridMiniRoadbook.Rows[row].Cells["mrbTimelimit"].Value = "-";

                    if (cur.Station != 0)
                        GridMiniRoadbook.Rows[row].Cells["mrbStation"].Value = Utils.Second2DateString(cur.Station);
                    else
                        GridMiniRoadbook.Rows[row].Cells["mrbStation"].Value = "-";

                    if (cur.CommentMiniRoadbook != "")
                        GridMiniRoadbook.Rows[row].Cells["mrbComment"].Value = cur.CommentMiniRoadbook;
                    else
                        GridMiniRoadbook.Rows[row].Cells["mrbComment"].Value = "-";

                    prevTotal = cur.Total;
                    prevTime = cur.Time;
                    row++;
                }
                line++;
            }

            isGridInit = true;
            // Tooltip listing the % codes accepted in a label format.
            toolTipEdFormat.SetToolTip(edFormat, "Liste des balises avec leurs significations:\n%N:Nom\n%A:Altitude\n%+:Cumul du D+\n%-:Cumul du D-\n%D:Distance depuis le départ\n%T:Temps (hh:mm)\n%Ts:Temps (hh:mm)\n%Tl:Temps (hh:mm:ss)\n%H:Heure (jour hh:mm)\n%h:Heure (hh:mm)\n%hs:Heure (hh:mm)\n%hl:Heure (hh:mm:ss)\n%B:Barrière horaire (Temps)\n%b:Barrière horaire (Heure)\n%R:Temps de ravitaillement (hh:mm)\n%Rs:Temps de ravitaillement (hh:mm)\n%Rl:Temps de ravitaillement (hh:mm:ss)\n%C:Commentaire spécifique au mini-roadbook\n%c:Commentaire venant du tableau principal\n%L:Retour à la ligne");

            // Draws the highlighted profile, then loads the panel from the current row; panel
            // scrolling is switched on once the image exists.
            RefreshProfil(true);
            RefreshPanelConfig();
            panelProfil.AutoScroll = true;

            RefreshBtLabel();
            // Greys out the rows whose point is not selected.
            RefreshGridColor();

            // Each memory button's tooltip shows its stored format and what its left and right
            // clicks do.
            btMem1.ToolTipText = "Mémoire 1 - Format: " + MemoFormat[0] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            btMem2.ToolTipText = "Mémoire 2 - Format: " + MemoFormat[1] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            btMem3.ToolTipText = "Mémoire 3 - Format: " + MemoFormat[2] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            btMem4.ToolTipText = "Mémoire 4 - Format: " + MemoFormat[3] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            btMem5.ToolTipText = "Mémoire 5 - Format: " + MemoFormat[4] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
        }

        /// <summary>
        /// Recomputes plot sizes from the track bars and replaces bmProfil with a new bitmap of
        /// that size, storing the size in the course. It must run before RefreshProfil whenever
        /// width, height or TopMargin changes. Example: 800 × 300 with TopMargin 30 gives wp 735,
        /// hp 245 and a position limit of 270.
        /// </summary>
        private void CreateProfil()
        {
            int w = tbWidth.Value;
            wp = w - offx - rMargin;
            PixelPerHUnit = wp / (Main.cd.TotalDistance / 1000.0);
            double totElev = Main.cd.MaxElev - Main.cd.MinElev;
            if (totElev < 100)
            {
                totElev = Math.Ceiling(Main.cd.MaxElev / 10.0) * 10;
            }
            else
            {
                totElev = (Math.Ceiling(Main.cd.MaxElev / 100.0) * 100) - (Math.Floor(Main.cd.MinElev / 100) * 100);
            }
            int h = tbHeight.Value;
            hp = h - offy - Main.cd.TopMargin;
            PixelPerVUnit = totElev / hp;
            // The old bitmap is disposed before it is replaced.
            if (bmProfil != null) bmProfil.Dispose();
            bmProfil = new Bitmap(w, h);
            Main.cd.MrbSizeW = w;
            Main.cd.MrbSizeH = h;
            // Caps the label position so its top, at y = 7 + position, lies at most 2 px below the
            // X axis.
            edYPos.Maximum = hp + Main.cd.TopMargin - 5;
        }


        /// <summary>
        /// Loads the current row's point settings into the side panel and enables its controls only
        /// when that point is selected. chkSelected itself is not disabled here, so an unselected
        /// point can be selected again.
        /// </summary>
        private void RefreshPanelConfig()
        {
            int SelRow;
            int SelLine;
            bool show = true;

            if (GridMiniRoadbook.Rows.Count > 0)
            {
                SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
                SelLine = 0;
                // A row whose line cell does not parse leaves the controls' values as they were
                // and disables them.
                if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
                    show = false;
                else
                {
                    if ((Main.cd.data[SelLine].OptionMiniRoadbook & RACE_MINIROADBOOK_SELECTED) == 0)
                        show = false;

                    // Assigning these controls raises their change handlers when a value actually
                    // differs; those handlers write the same value back into the point, set
                    // isModified and redraw.
                    edYPos.Value = Main.cd.data[SelLine].VPosMiniRoadbook;
                    rbLeft.Checked = !((Main.cd.data[SelLine].OptionMiniRoadbook & RACE_MINIROADBOOK_LEFT) == 0);
                    rbCenter.Checked = !((Main.cd.data[SelLine].OptionMiniRoadbook & RACE_MINIROADBOOK_CENTER) == 0);
                    rbRight.Checked = !((Main.cd.data[SelLine].OptionMiniRoadbook & RACE_MINIROADBOOK_RIGHT) == 0);
                    // FindStringExact gives -1 when the point's size is not one of the listed
                    // sizes, which clears the selection.
                    cbSize.SelectedIndex = cbSize.FindStringExact(Main.cd.data[SelLine].FontSizeMiniRoadbook.ToString());
                    chkShowTags.Checked = !((Main.cd.data[SelLine].OptionMiniRoadbook & RACE_MINIROADBOOK_SHOWTAGS) == 0);
                    edFormat.Text = Main.cd.data[SelLine].FmtLbMiniRoadbook;
                    edComment.Text = Main.cd.data[SelLine].CommentMiniRoadbook;
                }
            }
            else
                show = false;

            rbLeft.Enabled = show;
            rbCenter.Enabled = show;
            rbRight.Enabled = show;
            edYPos.Enabled = show;
            edFormat.Enabled = show;
            // chkSelected mirrors the point's SELECTED bit, and is false also when the grid is
            // empty or the line does not parse.
            chkSelected.Checked = show;
            cbSize.Enabled = show;
            chkShowTags.Enabled = show;
            edComment.Enabled = show;
        }

        /// <summary>
        /// Clicking a row loads its settings and redraws to move the highlight.
        /// </summary>
        void GridMiniRoadbook_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            RefreshPanelConfig();
            RefreshProfil(true);
        }

        /// <summary>
        /// Up and Down move the current row, so the panel and highlight follow on key release.
        /// </summary>
        void GridMiniRoadbook_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                RefreshPanelConfig();
                RefreshProfil(true);
            }
        }

        /// <summary>
        /// Sets or clears the point's SELECTED bit, then refreshes the panel's enabled state, the
        /// profile and the row's grey colour.
        /// </summary>
        private void chkSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            // Every editing handler uses this lookup: current grid row, then the data index in its
            // mrbLine cell; an empty grid or an unparseable cell ends the handler without change.
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            if (chkSelected.Checked)
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Set(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_SELECTED);
            else
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Reset(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_SELECTED);

            Main.cd.isModified = true;
            RefreshPanelConfig();
            RefreshProfil(true);
            RefreshGridColor();
        }

        /// <summary>
        /// Stores the label position of the current point; also reached through drags in
        /// pbProfil_MouseMove and through RefreshPanelConfig.
        /// </summary>
        private void edYPos_ValueChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            Main.cd.data[SelLine].VPosMiniRoadbook = (int)edYPos.Value;

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Radio buttons in one container uncheck each other, so choosing another alignment raises
        /// two handlers: the old one clears its bit and the new one sets its own. rbCenter and
        /// rbRight work the same way.
        /// </summary>
        private void rbLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            if (rbLeft.Checked)
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Set(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_LEFT);
            else
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Reset(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_LEFT);

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Sets or clears CENTER to match rbCenter.
        /// </summary>
        private void rbCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            if (rbCenter.Checked)
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Set(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_CENTER);
            else
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Reset(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_CENTER);

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Sets or clears RIGHT to match rbRight.
        /// </summary>
        private void rbRight_CheckedChanged(object sender, EventArgs e)
        {

            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            if (rbRight.Checked)
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Set(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_RIGHT);
            else
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Reset(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_RIGHT);

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Stores the chosen font size; text that is not a number, as when no item is selected,
        /// falls back to size 10.
        /// </summary>
        private void cbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };
            int val = 0;

            if (!int.TryParse(cbSize.Text, out val))
                val = 10;

            Main.cd.data[SelLine].FontSizeMiniRoadbook = val;

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Counts how many of the seven tag bits are set: Tag 1 | 4 | 16 = 21 gives 3. Bits outside
        /// the seven, such as 32, are not counted.
        /// </summary>
        private int NbTag(int Value)
        {
            int n = 0;

            if ((Value & RACE_TAG_HIGH) != 0)
                n++;
            if ((Value & RACE_TAG_LOW) != 0)
                n++;
            if ((Value & RACE_TAG_EAT) != 0)
                n++;
            if ((Value & RACE_TAG_DRINK) != 0)
                n++;
            if ((Value & RACE_TAG_PHOTO) != 0)
                n++;
            if ((Value & RACE_TAG_NOTE) != 0)
                n++;
            if ((Value & RACE_TAG_INFO) != 0)
                n++;

            return n;
        }

        /// <summary>
        /// Sets or clears SHOWTAGS, which decides whether the label gets an icon row.
        /// </summary>
        private void chkShowTags_CheckedChanged(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            if (chkShowTags.Checked)
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Set(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_SHOWTAGS);
            else
                Main.cd.data[SelLine].OptionMiniRoadbook = Utils.Reset(Main.cd.data[SelLine].OptionMiniRoadbook, RACE_MINIROADBOOK_SHOWTAGS);

            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Saves the profile as an image whose format follows the chosen file's extension.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "Fichier BMP (*.bmp)|*.bmp|" +
             "Fichier GIF (*.gif)|*.gif|Fichier JPEG (*.jpeg)|*.jpeg|" +
             "Fichier JPEG (*.jpg)|*.jpg|Fichier PNG (*.png)|*.png";
            saveFileDialog.DefaultExt = "jpeg";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog.FileName;
                if (file == "")
                    return;

                // Redraws without the highlight before saving and with it afterwards, so the saved
                // image carries no highlight.
                RefreshProfil(false);
                string ext = Path.GetExtension(file);
                // The extension is compared upper-cased, so case does not matter; .bmp, .gif,
                // .png, .jpeg and .jpg are written, and any other extension writes nothing.
                if (ext.ToUpper() == ".BMP")
                    pbProfil.Image.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                else if (ext.ToUpper() == ".GIF")
                    pbProfil.Image.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                if (ext.ToUpper() == ".PNG")
                    pbProfil.Image.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                if (ext.ToUpper() == ".JPEG" || ext.ToUpper() == ".JPG")
                    pbProfil.Image.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                RefreshProfil(true);
            }
        }


        /// <summary>
        /// The format is committed when the field loses focus, not on each keystroke, so the
        /// profile redraws once per edit.
        /// </summary>
        private void edFormat_Leave(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            Main.cd.data[SelLine].FmtLbMiniRoadbook = edFormat.Text;
            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// The comment is committed when the field loses focus and feeds the %C code of the label
        /// format.
        /// </summary>
        private void edComment_Leave(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            Main.cd.data[SelLine].CommentMiniRoadbook = edComment.Text;
            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Stores the profile style in the course and redraws in it.
        /// </summary>
        private void cbChoixCourbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            Main.cd.MRBType = cbChoixCourbe.SelectedIndex;
            Main.cd.isModified = true;
            RefreshProfil(true);
        }

        /// <summary>
        /// Order matters: update the size label, rebuild the bitmap at the new size, then draw on
        /// it.
        /// </summary>
        private void tbHeight_Scroll(object sender, EventArgs e)
        {
            RefreshSizeProfil();
            CreateProfil();
            RefreshProfil(true);
            Main.cd.isModified = true;
        }

        private void tbWidth_Scroll(object sender, EventArgs e)
        {
            RefreshSizeProfil();
            CreateProfil();
            RefreshProfil(true);
            Main.cd.isModified = true;
        }

        /// <summary>
        /// Shows the width on the first line and the height on the second.
        /// </summary>
        private void RefreshSizeProfil()
        {
            lbSizeProfil.Text = tbWidth.Value.ToString() + "\n" + tbHeight.Value.ToString();
        }

        /// <summary>
        /// These hover handlers write a short French help text into lbHelp for the control under
        /// the mouse.
        /// </summary>
        private void lbAlign_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de régler l'alignement de l'étiquette.";
        }

        private void lbSel_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de sélectionner la ligne courante.";
        }

        private void lbYPos_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de régler la position verticale de l'étiquette.";
        }

        private void rbLeft_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Aligne l'étiquette à gauche du repère.";
        }

        private void rbCenter_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Aligne l'étiquette centré sur le repère.";
        }

        private void rbRight_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Aligne l'étiquette à droite du repère.";
        }

        private void lbFormat_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de définir le format d'affichage de l'étiquette.";
        }

        private void lbSize_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de définir la taille du texte.";
        }

        private void lbShowTags_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de définir si on veut afficher les symboles.";
        }

        private void lbComment_MouseHover(object sender, EventArgs e)
        {
            lbHelp.Text = "Permet de saisir un commentaire (associé à la balise %C).";
        }

        /// <summary>
        /// Opens a dialog to type width and height, applies them to the track bars, then rebuilds
        /// and redraws the profile.
        /// </summary>
        private void lbSizeProfil_Click(object sender, EventArgs e)
        {
            int w = tbWidth.Value;
            int h = tbHeight.Value;
            FrmSetProfilSize.ShowSetProfilSize(ref w, ref h);
            Main.cd.isModified = true;
            tbWidth.Value = w;
            tbHeight.Value = h;
            RefreshSizeProfil();
            CreateProfil();
            RefreshProfil(true);
        }

        /// <summary>
        /// Lets the user edit the ConfigReplication mask in place, through the ref argument.
        /// </summary>
        private void btReplicateConfig_Click(object sender, EventArgs e)
        {
            FrmConfigReplication.ShowSetConfigReplication(ref ConfigReplication);

        }

        private void btCopyFormat_Click(object sender, EventArgs e)
        {
            CopyFormat();
        }

        /// <summary>
        /// Pastes only after something has been copied.
        /// </summary>
        private void btReplicate_Click(object sender, EventArgs e)
        {
            if (RepLine != -1)
                PasteFormat();
        }

        /// <summary>
        /// Remembers the data index of the current row's point in RepLine as the paste source.
        /// </summary>
        private void CopyFormat()
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            RepLine = -1;
            int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out RepLine);
        }

        /// <summary>
        /// Copies the settings enabled in ConfigReplication from point RepLine to the current row's
        /// point, leaving its SELECTED bit alone, then reloads the panel and redraws. Pasting onto
        /// the source itself changes nothing.
        /// </summary>
        private void PasteFormat()
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };

            Main.cd.isModified = true;

            if ((ConfigReplication & RACE_CONFIGREPLICATION_POS) != 0)
                Main.cd.data[SelLine].VPosMiniRoadbook = Main.cd.data[RepLine].VPosMiniRoadbook;
            if ((ConfigReplication & RACE_CONFIGREPLICATION_FORMAT) != 0)
                Main.cd.data[SelLine].FmtLbMiniRoadbook = Main.cd.data[RepLine].FmtLbMiniRoadbook;
            if ((ConfigReplication & RACE_CONFIGREPLICATION_TAGSOPTIONS) != 0)
            {
                // Replaces only the three alignment bits (2 | 4 | 8 = 14): target options 131 with
                // a source holding CENTER give 131 & ~14 = 129, then 129 | 4 = 133.
                Main.cd.data[SelLine].OptionMiniRoadbook = Main.cd.data[SelLine].OptionMiniRoadbook & ~14;
                Main.cd.data[SelLine].OptionMiniRoadbook = Main.cd.data[SelLine].OptionMiniRoadbook | (Main.cd.data[RepLine].OptionMiniRoadbook & 14);
            }

            if ((ConfigReplication & RACE_CONFIGREPLICATION_FONTSIZE) != 0)
                Main.cd.data[SelLine].FontSizeMiniRoadbook = Main.cd.data[RepLine].FontSizeMiniRoadbook;

            if ((ConfigReplication & RACE_CONFIGREPLICATION_SHOWTAGS) != 0)
            {
                // Only the SHOWTAGS bit is copied from the source.
                Main.cd.data[SelLine].OptionMiniRoadbook = Main.cd.data[SelLine].OptionMiniRoadbook & ~RACE_MINIROADBOOK_SHOWTAGS;
                Main.cd.data[SelLine].OptionMiniRoadbook = Main.cd.data[SelLine].OptionMiniRoadbook | (Main.cd.data[RepLine].OptionMiniRoadbook & RACE_MINIROADBOOK_SHOWTAGS);
            }

            RefreshPanelConfig();
            RefreshProfil(true);
        }

        /// <summary>
        /// KeyPreview lets the form see Ctrl+C and Ctrl+V from any child control. Ctrl+V pastes
        /// only after a copy; Ctrl+C records the current row's point as source.
        /// </summary>
        private void FrmMiniRoadbook_KeyUp(object sender, KeyEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            if (e.Control && e.KeyCode == Keys.V && RepLine != -1)
            {
                PasteFormat();
                return;
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyFormat();
            }
        }

        /// <summary>
        /// Edits colours, curve filter, word-wrap length and top margin in a dialog. On OK it
        /// writes them to the course, rebuilds the bitmap because TopMargin changes hp and the
        /// position limit, and redraws; cancelling leaves everything as it was.
        /// </summary>
        private void btConfig_Click(object sender, EventArgs e)
        {
            FrmConfigMRB frm = new FrmConfigMRB();
            frm.clProfil_Simple_Fill = Main.cd.clProfil_Simple_Fill;
            frm.clProfil_Simple_Border = Main.cd.clProfil_Simple_Border;
            frm.clProfil_RS_Path = Main.cd.clProfil_RS_Path;
            frm.clProfil_RS_Road = Main.cd.clProfil_RS_Road;
            frm.clProfil_RS_Border = Main.cd.clProfil_RS_Border;
            frm.clProfil_SLOPE_inf5 = Main.cd.clProfil_SlopeInf5;
            frm.clProfil_SLOPE_inf10 = Main.cd.clProfil_SlopeInf10;
            frm.clProfil_SLOPE_inf15 = Main.cd.clProfil_SlopeInf15;
            frm.clProfil_SLOPE_sup15 = Main.cd.clProfil_SlopeSup15;
            frm.clProfil_SLOPE_Border = Main.cd.clProfil_SlopeBorder;
            frm.CurveFilter = Main.cd.CurveFilter;
            frm.WordwrapSize = Main.cd.WordWrapLength;
            frm.TopMargin = Main.cd.TopMargin;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Main.cd.clProfil_Simple_Fill = frm.clProfil_Simple_Fill;
                Main.cd.clProfil_Simple_Border = frm.clProfil_Simple_Border;
                Main.cd.clProfil_RS_Path = frm.clProfil_RS_Path;
                Main.cd.clProfil_RS_Road = frm.clProfil_RS_Road;
                Main.cd.clProfil_RS_Border = frm.clProfil_RS_Border;
                Main.cd.clProfil_SlopeInf5 = frm.clProfil_SLOPE_inf5;
                Main.cd.clProfil_SlopeInf10 = frm.clProfil_SLOPE_inf10;
                Main.cd.clProfil_SlopeInf15 = frm.clProfil_SLOPE_inf15;
                Main.cd.clProfil_SlopeSup15 = frm.clProfil_SLOPE_sup15;
                Main.cd.clProfil_SlopeBorder = frm.clProfil_SLOPE_Border;
                Main.cd.CurveFilter = frm.CurveFilter;
                Main.cd.WordWrapLength = frm.WordwrapSize;
                Main.cd.TopMargin = frm.TopMargin;
                Main.cd.isModified = true;
                CreateProfil();
                RefreshProfil(true);
            }
        }

        /// <summary>
        /// Bars start on the X axis from now on; the toolbar buttons are refreshed to show the
        /// choice.
        /// </summary>
        private void btLabelToBottom_Click(object sender, EventArgs e)
        {
            Main.cd.LabelToBottom = true;
            RefreshBtLabel();
            RefreshProfil(true);
        }

        /// <summary>
        /// Bars start on the curve from now on.
        /// </summary>
        private void btLabelToProfil_Click(object sender, EventArgs e)
        {
            Main.cd.LabelToBottom = false;
            RefreshBtLabel();
            RefreshProfil(true);
        }

        /// <summary>
        /// Keeps the two toolbar buttons acting as a pair, with exactly one checked.
        /// </summary>
        private void RefreshBtLabel()
        {
            btLabelToBottom.Checked = Main.cd.LabelToBottom;
            btLabelToProfil.Checked = !Main.cd.LabelToBottom;
        }

        /// <summary>
        /// Resets every row to black on white, then greys the rows whose point lacks SELECTED; rows
        /// whose line cell does not parse stay white.
        /// </summary>
        private void RefreshGridColor()
        {
            foreach (DataGridViewRow Row in GridMiniRoadbook.Rows)
            {
                Row.DefaultCellStyle.BackColor = Color.White;
                Row.DefaultCellStyle.ForeColor = Color.Black;

                int line = 0;
                if (!int.TryParse(Row.Cells["mrbLine"].Value.ToString(), out line))
                    continue;

                if ((Main.cd.data[line].OptionMiniRoadbook & RACE_MINIROADBOOK_SELECTED) == 0)
                {
                    Row.DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
                    Row.DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// A left press inside the current label's recorded box starts a drag from that y; any
        /// other press cancels one.
        /// </summary>
        void pbProfil_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X >= xSel1 && e.X <= xSel2 && e.Y >= ySel1 && e.Y <= ySel2 && e.Button == MouseButtons.Left)
            {
                yDelta = e.Y;
            }
            else
                yDelta = -1;
        }
        /// <summary>
        /// While dragging with the left button, moves the label by the mouse's vertical travel
        /// since the last step, through edYPos so its range applies and its handler stores the
        /// value. Moving without the button ends the drag.
        /// </summary>
        void pbProfil_MouseMove(object sender, MouseEventArgs e)
        {
            if (yDelta != -1 && e.Button == MouseButtons.Left)
            {
                // Example: position 40, last y 120, now 135 gives 55; a result below Minimum or
                // above Maximum is clamped to it.
                decimal newVal = edYPos.Value + (e.Y - yDelta);

                if (newVal < edYPos.Minimum)
                    edYPos.Value = edYPos.Minimum;
                else if (newVal > edYPos.Maximum)
                    edYPos.Value = edYPos.Maximum;
                else
                    edYPos.Value = newVal;
                RefreshProfil(true);
                // Measuring from the latest y rather than the press point keeps each step relative
                // to the last one.
                yDelta = e.Y;
                Main.cd.isModified = true;
            }
            else
                yDelta = -1;

            // Shows the move cursor over the current label's box.
            if (e.X >= xSel1 && e.X <= xSel2 && e.Y >= ySel1 && e.Y <= ySel2)
            {
                pbProfil.Cursor = Cursors.SizeAll;
            }
            else
                pbProfil.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the format editor on the current point with the field's text; on OK the new format
        /// goes into the field and the point. The profile is redrawn in either case.
        /// </summary>
        private void btEdFormat_Click(object sender, EventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            };
            string sAns = edFormat.Text;

            if (FrmInputFormat.ShowInputFormat(Main.cd.data[SelLine], ref sAns) == DialogResult.OK)
            {
                edFormat.Text = sAns;
                Main.cd.data[SelLine].FmtLbMiniRoadbook = sAns;
                Main.cd.isModified = true;
            }
            RefreshProfil(true);
        }

        /// <summary>
        /// Memory slot 1: left click applies the stored format to the field and the current point
        /// and redraws; right click stores the field's text in the slot and updates the tooltip.
        /// btMem2 to btMem5 do the same for slots 2 to 5.
        /// </summary>
        private void btMem1_MouseUp(object sender, MouseEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                edFormat.Text = MemoFormat[0];
                Main.cd.data[SelLine].FmtLbMiniRoadbook = MemoFormat[0];
                Main.cd.isModified = true;
                RefreshProfil(true);
            }
            if (e.Button == MouseButtons.Right)
            {
                MemoFormat[0] = edFormat.Text;
                Main.cd.isModified = true;
                btMem1.ToolTipText = "Mémoire 1 - Format: " + MemoFormat[0] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            }
        }

        /// <summary>
        /// Same as btMem1_MouseUp for slot 2.
        /// </summary>
        private void btMem2_MouseUp(object sender, MouseEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                edFormat.Text = MemoFormat[1];
                Main.cd.data[SelLine].FmtLbMiniRoadbook = MemoFormat[1];
                Main.cd.isModified = true;
                RefreshProfil(true);
            }
            if (e.Button == MouseButtons.Right)
            {
                MemoFormat[1] = edFormat.Text;
                Main.cd.isModified = true;
                btMem2.ToolTipText = "Mémoire 2 - Format: " + MemoFormat[1] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            }

        }

        /// <summary>
        /// Same as btMem1_MouseUp for slot 3.
        /// </summary>
        private void btMem3_MouseUp(object sender, MouseEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                edFormat.Text = MemoFormat[2];
                Main.cd.data[SelLine].FmtLbMiniRoadbook = MemoFormat[2];
                Main.cd.isModified = true;
                RefreshProfil(true);
            }
            if (e.Button == MouseButtons.Right)
            {
                MemoFormat[2] = edFormat.Text;
                Main.cd.isModified = true;
                btMem3.ToolTipText = "Mémoire 3 - Format: " + MemoFormat[2] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            }
        }

        /// <summary>
        /// Same as btMem1_MouseUp for slot 4.
        /// </summary>
        private void btMem4_MouseUp(object sender, MouseEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                edFormat.Text = MemoFormat[3];
                Main.cd.data[SelLine].FmtLbMiniRoadbook = MemoFormat[3];
                Main.cd.isModified = true;
                RefreshProfil(true);
            }
            if (e.Button == MouseButtons.Right)
            {
                MemoFormat[3] = edFormat.Text;
                Main.cd.isModified = true;
                btMem4.ToolTipText = "Mémoire 4 - Format: " + MemoFormat[3] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            }
        }

        /// <summary>
        /// Same as btMem1_MouseUp for slot 5.
        /// </summary>
        private void btMem5_MouseUp(object sender, MouseEventArgs e)
        {
            if (GridMiniRoadbook.Rows.Count <= 0)
            {
                return;
            }
            int SelRow = GridMiniRoadbook.CurrentCellAddress.Y;
            int SelLine = 0;
            if (!int.TryParse(GridMiniRoadbook.Rows[SelRow].Cells["mrbLine"].Value.ToString(), out SelLine))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                edFormat.Text = MemoFormat[4];
                Main.cd.data[SelLine].FmtLbMiniRoadbook = MemoFormat[4];
                Main.cd.isModified = true;
                RefreshProfil(true);
            }
            if (e.Button == MouseButtons.Right)
            {
                MemoFormat[4] = edFormat.Text;
                Main.cd.isModified = true;
                btMem5.ToolTipText = "Mémoire 5 - Format: " + MemoFormat[4] + "\n[Click gauche] Copie la mémoire dans le champ Format\n[Click Droit] Mémorise le contenu du champ format.";
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the image list and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: toolbar and side panel above, grid to the right of the panel, profile
        /// with height and width track bars below. It wires every event handler used above and sets
        /// KeyPreview for the Ctrl shortcuts. The order of cbChoixCourbe's items matches the
        /// indices 0 to 2 tested in RefreshProfil, the order of imageListGrid's images matches the
        /// icon indices used there, and both track bars run from 200 to 2048 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMiniRoadbook));
            this.panelProfil = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbRight = new System.Windows.Forms.RadioButton();
            this.cbSize = new System.Windows.Forms.ComboBox();
            this.btEdFormat = new System.Windows.Forms.Button();
            this.lbHelp = new System.Windows.Forms.Label();
            this.edComment = new System.Windows.Forms.TextBox();
            this.lbComment = new System.Windows.Forms.Label();
            this.lbShowTags = new System.Windows.Forms.Label();
            this.chkShowTags = new System.Windows.Forms.CheckBox();
            this.lbSize = new System.Windows.Forms.Label();
            this.lbSel = new System.Windows.Forms.Label();
            this.lbAlign = new System.Windows.Forms.Label();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.edYPos = new System.Windows.Forms.NumericUpDown();
            this.edFormat = new System.Windows.Forms.TextBox();
            this.rbCenter = new System.Windows.Forms.RadioButton();
            this.rbLeft = new System.Windows.Forms.RadioButton();
            this.lbFormat = new System.Windows.Forms.Label();
            this.lbYPos = new System.Windows.Forms.Label();
            this.GridMiniRoadbook = new System.Windows.Forms.DataGridView();
            this.mrbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbDist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbDistT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbElevation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbDTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbTimelimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrbLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lbTypeProfil = new System.Windows.Forms.ToolStripLabel();
            this.cbChoixCourbe = new System.Windows.Forms.ToolStripComboBox();
            this.panelHeight = new System.Windows.Forms.Panel();
            this.tbHeight = new System.Windows.Forms.TrackBar();
            this.panelWidth = new System.Windows.Forms.Panel();
            this.tbWidth = new System.Windows.Forms.TrackBar();
            this.lbSizeProfil = new System.Windows.Forms.Label();
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTipEdFormat = new System.Windows.Forms.ToolTip(this.components);
            this.btSave = new System.Windows.Forms.ToolStripButton();
            this.btConfig = new System.Windows.Forms.ToolStripButton();
            this.btCopyFormat = new System.Windows.Forms.ToolStripButton();
            this.btReplicate = new System.Windows.Forms.ToolStripButton();
            this.btReplicateConfig = new System.Windows.Forms.ToolStripButton();
            this.btLabelToBottom = new System.Windows.Forms.ToolStripButton();
            this.btLabelToProfil = new System.Windows.Forms.ToolStripButton();
            this.pbProfil = new System.Windows.Forms.PictureBox();
            this.btMem1 = new System.Windows.Forms.ToolStripButton();
            this.btMem2 = new System.Windows.Forms.ToolStripButton();
            this.btMem3 = new System.Windows.Forms.ToolStripButton();
            this.btMem4 = new System.Windows.Forms.ToolStripButton();
            this.btMem5 = new System.Windows.Forms.ToolStripButton();
            this.panelProfil.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edYPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMiniRoadbook)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeight)).BeginInit();
            this.panelWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfil)).BeginInit();
            this.SuspendLayout();

            this.panelProfil.AutoScroll = true;
            this.panelProfil.Controls.Add(this.pbProfil);
            this.panelProfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProfil.Location = new System.Drawing.Point(35, 34);
            this.panelProfil.Name = "panelProfil";
            this.panelProfil.Size = new System.Drawing.Size(818, 255);
            this.panelProfil.TabIndex = 1;

            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer.Panel2.Controls.Add(this.panelProfil);
            this.splitContainer.Panel2.Controls.Add(this.panelHeight);
            this.splitContainer.Panel2.Controls.Add(this.panelWidth);
            this.splitContainer.Size = new System.Drawing.Size(853, 494);
            this.splitContainer.SplitterDistance = 201;
            this.splitContainer.TabIndex = 2;

            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1MinSize = 173;
            this.splitContainer1.Panel2.Controls.Add(this.GridMiniRoadbook);
            this.splitContainer1.Size = new System.Drawing.Size(853, 176);
            this.splitContainer1.SplitterDistance = 173;
            this.splitContainer1.TabIndex = 8;

            this.panel1.Controls.Add(this.rbRight);
            this.panel1.Controls.Add(this.cbSize);
            this.panel1.Controls.Add(this.btEdFormat);
            this.panel1.Controls.Add(this.lbHelp);
            this.panel1.Controls.Add(this.edComment);
            this.panel1.Controls.Add(this.lbComment);
            this.panel1.Controls.Add(this.lbShowTags);
            this.panel1.Controls.Add(this.chkShowTags);
            this.panel1.Controls.Add(this.lbSize);
            this.panel1.Controls.Add(this.lbSel);
            this.panel1.Controls.Add(this.lbAlign);
            this.panel1.Controls.Add(this.chkSelected);
            this.panel1.Controls.Add(this.edYPos);
            this.panel1.Controls.Add(this.edFormat);
            this.panel1.Controls.Add(this.rbCenter);
            this.panel1.Controls.Add(this.rbLeft);
            this.panel1.Controls.Add(this.lbFormat);
            this.panel1.Controls.Add(this.lbYPos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(173, 176);
            this.panel1.TabIndex = 0;

            this.rbRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbRight.Location = new System.Drawing.Point(139, 40);
            this.rbRight.Name = "rbRight";
            this.rbRight.Size = new System.Drawing.Size(32, 22);
            this.rbRight.TabIndex = 11;
            this.rbRight.Text = ">";
            this.rbRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRight.UseVisualStyleBackColor = true;
            this.rbRight.CheckedChanged += new System.EventHandler(this.rbRight_CheckedChanged);
            this.rbRight.MouseHover += new System.EventHandler(this.rbRight_MouseHover);

            this.cbSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSize.FormattingEnabled = true;
            this.cbSize.ItemHeight = 13;
            this.cbSize.Items.AddRange(new object[] {
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "36",
            "48",
            "72"});
            this.cbSize.Location = new System.Drawing.Point(77, 81);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(93, 21);
            this.cbSize.TabIndex = 16;
            this.cbSize.SelectedIndexChanged += new System.EventHandler(this.cbSize_SelectedIndexChanged);
            this.cbSize.MouseHover += new System.EventHandler(this.lbSize_MouseHover);

            this.btEdFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdFormat.Location = new System.Drawing.Point(146, 61);
            this.btEdFormat.Name = "btEdFormat";
            this.btEdFormat.Size = new System.Drawing.Size(25, 21);
            this.btEdFormat.TabIndex = 22;
            this.btEdFormat.Text = "...";
            this.btEdFormat.UseVisualStyleBackColor = true;
            this.btEdFormat.Click += new System.EventHandler(this.btEdFormat_Click);

            this.lbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHelp.Location = new System.Drawing.Point(0, 142);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(173, 34);
            this.lbHelp.TabIndex = 21;

            this.edComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edComment.Location = new System.Drawing.Point(77, 121);
            this.edComment.Name = "edComment";
            this.edComment.Size = new System.Drawing.Size(93, 20);
            this.edComment.TabIndex = 20;
            this.edComment.Leave += new System.EventHandler(this.edComment_Leave);
            this.edComment.MouseHover += new System.EventHandler(this.lbComment_MouseHover);

            this.lbComment.BackColor = System.Drawing.Color.LightGray;
            this.lbComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbComment.Location = new System.Drawing.Point(1, 121);
            this.lbComment.Margin = new System.Windows.Forms.Padding(0);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(77, 20);
            this.lbComment.TabIndex = 19;
            this.lbComment.Text = "Commentaire";
            this.lbComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbComment.MouseHover += new System.EventHandler(this.lbComment_MouseHover);

            this.lbShowTags.BackColor = System.Drawing.Color.LightGray;
            this.lbShowTags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbShowTags.Location = new System.Drawing.Point(1, 101);
            this.lbShowTags.Margin = new System.Windows.Forms.Padding(0);
            this.lbShowTags.Name = "lbShowTags";
            this.lbShowTags.Size = new System.Drawing.Size(77, 21);
            this.lbShowTags.TabIndex = 18;
            this.lbShowTags.Text = "Tags";
            this.lbShowTags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbShowTags.MouseHover += new System.EventHandler(this.lbShowTags_MouseHover);

            this.chkShowTags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowTags.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkShowTags.Location = new System.Drawing.Point(79, 103);
            this.chkShowTags.Name = "chkShowTags";
            this.chkShowTags.Size = new System.Drawing.Size(92, 17);
            this.chkShowTags.TabIndex = 17;
            this.chkShowTags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkShowTags.UseVisualStyleBackColor = true;
            this.chkShowTags.CheckedChanged += new System.EventHandler(this.chkShowTags_CheckedChanged);
            this.chkShowTags.MouseHover += new System.EventHandler(this.lbShowTags_MouseHover);

            this.lbSize.BackColor = System.Drawing.Color.LightGray;
            this.lbSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSize.Location = new System.Drawing.Point(1, 81);
            this.lbSize.Margin = new System.Windows.Forms.Padding(0);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(77, 21);
            this.lbSize.TabIndex = 14;
            this.lbSize.Text = "Taille";
            this.lbSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSize.MouseHover += new System.EventHandler(this.lbSize_MouseHover);

            this.lbSel.BackColor = System.Drawing.Color.LightGray;
            this.lbSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSel.Location = new System.Drawing.Point(1, 1);
            this.lbSel.Margin = new System.Windows.Forms.Padding(0);
            this.lbSel.Name = "lbSel";
            this.lbSel.Size = new System.Drawing.Size(77, 21);
            this.lbSel.TabIndex = 13;
            this.lbSel.Text = "Sélectionné";
            this.lbSel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSel.MouseHover += new System.EventHandler(this.lbSel_MouseHover);

            this.lbAlign.BackColor = System.Drawing.Color.LightGray;
            this.lbAlign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbAlign.Location = new System.Drawing.Point(1, 41);
            this.lbAlign.Margin = new System.Windows.Forms.Padding(0);
            this.lbAlign.Name = "lbAlign";
            this.lbAlign.Size = new System.Drawing.Size(77, 21);
            this.lbAlign.TabIndex = 2;
            this.lbAlign.Text = "Alignement";
            this.lbAlign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAlign.MouseHover += new System.EventHandler(this.lbAlign_MouseHover);

            this.chkSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelected.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSelected.Location = new System.Drawing.Point(78, 3);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(92, 17);
            this.chkSelected.TabIndex = 12;
            this.chkSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSelected.UseVisualStyleBackColor = true;
            this.chkSelected.CheckedChanged += new System.EventHandler(this.chkSelected_CheckedChanged);
            this.chkSelected.MouseHover += new System.EventHandler(this.lbSel_MouseHover);

            this.edYPos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edYPos.Location = new System.Drawing.Point(78, 21);
            this.edYPos.Margin = new System.Windows.Forms.Padding(0);
            this.edYPos.Name = "edYPos";
            this.edYPos.Size = new System.Drawing.Size(93, 20);
            this.edYPos.TabIndex = 1;
            this.edYPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edYPos.ValueChanged += new System.EventHandler(this.edYPos_ValueChanged);
            this.edYPos.Enter += new System.EventHandler(this.lbYPos_MouseHover);

            this.edFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edFormat.Location = new System.Drawing.Point(77, 61);
            this.edFormat.Name = "edFormat";
            this.edFormat.Size = new System.Drawing.Size(69, 20);
            this.edFormat.TabIndex = 5;
            this.edFormat.Leave += new System.EventHandler(this.edFormat_Leave);
            this.edFormat.MouseHover += new System.EventHandler(this.lbFormat_MouseHover);

            this.rbCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCenter.Location = new System.Drawing.Point(108, 40);
            this.rbCenter.Name = "rbCenter";
            this.rbCenter.Size = new System.Drawing.Size(32, 22);
            this.rbCenter.TabIndex = 10;
            this.rbCenter.Text = "|";
            this.rbCenter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCenter.UseVisualStyleBackColor = true;
            this.rbCenter.CheckedChanged += new System.EventHandler(this.rbCenter_CheckedChanged);
            this.rbCenter.MouseHover += new System.EventHandler(this.rbCenter_MouseHover);

            this.rbLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbLeft.Checked = true;
            this.rbLeft.Location = new System.Drawing.Point(77, 40);
            this.rbLeft.Name = "rbLeft";
            this.rbLeft.Size = new System.Drawing.Size(32, 22);
            this.rbLeft.TabIndex = 9;
            this.rbLeft.TabStop = true;
            this.rbLeft.Text = "<";
            this.rbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbLeft.UseVisualStyleBackColor = true;
            this.rbLeft.CheckedChanged += new System.EventHandler(this.rbLeft_CheckedChanged);
            this.rbLeft.MouseHover += new System.EventHandler(this.rbLeft_MouseHover);

            this.lbFormat.BackColor = System.Drawing.Color.LightGray;
            this.lbFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbFormat.Location = new System.Drawing.Point(1, 61);
            this.lbFormat.Margin = new System.Windows.Forms.Padding(0);
            this.lbFormat.Name = "lbFormat";
            this.lbFormat.Size = new System.Drawing.Size(77, 21);
            this.lbFormat.TabIndex = 4;
            this.lbFormat.Text = "Format";
            this.lbFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFormat.MouseHover += new System.EventHandler(this.lbFormat_MouseHover);

            this.lbYPos.BackColor = System.Drawing.Color.LightGray;
            this.lbYPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbYPos.Location = new System.Drawing.Point(1, 21);
            this.lbYPos.Margin = new System.Windows.Forms.Padding(0);
            this.lbYPos.Name = "lbYPos";
            this.lbYPos.Size = new System.Drawing.Size(77, 21);
            this.lbYPos.TabIndex = 0;
            this.lbYPos.Text = "Position";
            this.lbYPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbYPos.MouseHover += new System.EventHandler(this.lbYPos_MouseHover);

            this.GridMiniRoadbook.AllowUserToAddRows = false;
            this.GridMiniRoadbook.AllowUserToDeleteRows = false;
            this.GridMiniRoadbook.AllowUserToResizeRows = false;
            this.GridMiniRoadbook.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridMiniRoadbook.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridMiniRoadbook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridMiniRoadbook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mrbName,
            this.mrbDist,
            this.mrbDistT,
            this.mrbElevation,
            this.mrbTime,
            this.mrbDTime,
            this.mrbHour,
            this.mrbTimelimit,
            this.mrbStation,
            this.mrbComment,
            this.mrbLine});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridMiniRoadbook.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridMiniRoadbook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMiniRoadbook.Location = new System.Drawing.Point(0, 0);
            this.GridMiniRoadbook.Name = "GridMiniRoadbook";
            this.GridMiniRoadbook.RowHeadersVisible = false;
            this.GridMiniRoadbook.Size = new System.Drawing.Size(676, 176);
            this.GridMiniRoadbook.TabIndex = 6;
            this.GridMiniRoadbook.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridMiniRoadbook_CellMouseUp);
            this.GridMiniRoadbook.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridMiniRoadbook_KeyUp);

            this.mrbName.HeaderText = "Nom";
            this.mrbName.Name = "mrbName";
            this.mrbName.ReadOnly = true;
            this.mrbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbName.Width = 35;

            this.mrbDist.HeaderText = "Dist.";
            this.mrbDist.Name = "mrbDist";
            this.mrbDist.ReadOnly = true;
            this.mrbDist.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbDist.Width = 34;

            this.mrbDistT.HeaderText = "Cumul dist.";
            this.mrbDistT.Name = "mrbDistT";
            this.mrbDistT.ReadOnly = true;
            this.mrbDistT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbDistT.Width = 64;

            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mrbElevation.DefaultCellStyle = dataGridViewCellStyle3;
            this.mrbElevation.HeaderText = "Altitude";
            this.mrbElevation.Name = "mrbElevation";
            this.mrbElevation.ReadOnly = true;
            this.mrbElevation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbElevation.Width = 48;

            this.mrbTime.HeaderText = "Temps";
            this.mrbTime.Name = "mrbTime";
            this.mrbTime.ReadOnly = true;
            this.mrbTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbTime.Width = 45;

            this.mrbDTime.HeaderText = "dt Temps";
            this.mrbDTime.Name = "mrbDTime";
            this.mrbDTime.ReadOnly = true;
            this.mrbDTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbDTime.Width = 57;

            this.mrbHour.HeaderText = "Heure";
            this.mrbHour.Name = "mrbHour";
            this.mrbHour.ReadOnly = true;
            this.mrbHour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbHour.Width = 42;

            this.mrbTimelimit.HeaderText = "B.H.";
            this.mrbTimelimit.Name = "mrbTimelimit";
            this.mrbTimelimit.ReadOnly = true;
            this.mrbTimelimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbTimelimit.Width = 34;

            this.mrbStation.HeaderText = "Ravito";
            this.mrbStation.Name = "mrbStation";
            this.mrbStation.ReadOnly = true;
            this.mrbStation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbStation.Width = 44;

            this.mrbComment.HeaderText = "Commentaire";
            this.mrbComment.Name = "mrbComment";
            this.mrbComment.ReadOnly = true;
            this.mrbComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbComment.Width = 74;

            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mrbLine.DefaultCellStyle = dataGridViewCellStyle4;
            this.mrbLine.HeaderText = "Ligne";
            this.mrbLine.Name = "mrbLine";
            this.mrbLine.ReadOnly = true;
            this.mrbLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mrbLine.Width = 39;

            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSave,
            this.toolStripSeparator1,
            this.btConfig,
            this.toolStripSeparator3,
            this.btCopyFormat,
            this.btReplicate,
            this.btReplicateConfig,
            this.toolStripSeparator2,
            this.btLabelToBottom,
            this.btLabelToProfil,
            this.toolStripSeparator4,
            this.lbTypeProfil,
            this.cbChoixCourbe,
            this.btMem1,
            this.btMem2,
            this.btMem3,
            this.btMem4,
            this.btMem5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(853, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);

            this.lbTypeProfil.Name = "lbTypeProfil";
            this.lbTypeProfil.Size = new System.Drawing.Size(83, 22);
            this.lbTypeProfil.Text = "Type de profil:";

            this.cbChoixCourbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoixCourbe.Items.AddRange(new object[] {
            "Simple",
            "Avec route/sentier",
            "Avec pente"});
            this.cbChoixCourbe.Name = "cbChoixCourbe";
            this.cbChoixCourbe.Size = new System.Drawing.Size(121, 25);
            this.cbChoixCourbe.SelectedIndexChanged += new System.EventHandler(this.cbChoixCourbe_SelectedIndexChanged);

            this.panelHeight.Controls.Add(this.tbHeight);
            this.panelHeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeight.Location = new System.Drawing.Point(0, 34);
            this.panelHeight.Name = "panelHeight";
            this.panelHeight.Size = new System.Drawing.Size(35, 255);
            this.panelHeight.TabIndex = 1;

            this.tbHeight.AutoSize = false;
            this.tbHeight.BackColor = System.Drawing.Color.White;
            this.tbHeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbHeight.Location = new System.Drawing.Point(0, 0);
            this.tbHeight.Maximum = 2048;
            this.tbHeight.Minimum = 200;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbHeight.Size = new System.Drawing.Size(35, 255);
            this.tbHeight.TabIndex = 0;
            this.tbHeight.TickFrequency = 25;
            this.tbHeight.Value = 200;
            this.tbHeight.Scroll += new System.EventHandler(this.tbHeight_Scroll);

            this.panelWidth.Controls.Add(this.tbWidth);
            this.panelWidth.Controls.Add(this.lbSizeProfil);
            this.panelWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWidth.Location = new System.Drawing.Point(0, 0);
            this.panelWidth.Name = "panelWidth";
            this.panelWidth.Size = new System.Drawing.Size(853, 34);
            this.panelWidth.TabIndex = 2;

            this.tbWidth.AutoSize = false;
            this.tbWidth.BackColor = System.Drawing.Color.White;
            this.tbWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWidth.Location = new System.Drawing.Point(35, 0);
            this.tbWidth.Maximum = 2048;
            this.tbWidth.Minimum = 200;
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(818, 818);
            this.tbWidth.TabIndex = 0;
            this.tbWidth.TickFrequency = 25;
            this.tbWidth.Value = 200;
            this.tbWidth.Scroll += new System.EventHandler(this.tbWidth_Scroll);

            this.lbSizeProfil.BackColor = System.Drawing.Color.White;
            this.lbSizeProfil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSizeProfil.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbSizeProfil.Location = new System.Drawing.Point(0, 0);
            this.lbSizeProfil.Name = "lbSizeProfil";
            this.lbSizeProfil.Size = new System.Drawing.Size(35, 34);
            this.lbSizeProfil.TabIndex = 1;
            this.lbSizeProfil.Text = "0000";
            this.lbSizeProfil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipEdFormat.SetToolTip(this.lbSizeProfil, "Largeur x Hauteur du profil.\r\nUn clic pour saisir les valeurs.");
            this.lbSizeProfil.Click += new System.EventHandler(this.lbSizeProfil_Click);

            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGrid.Images.SetKeyName(0, "Point haut_16x16.png");
            this.imageListGrid.Images.SetKeyName(1, "Point bas_16x16.png");
            this.imageListGrid.Images.SetKeyName(2, "Manger_16x16.png");
            this.imageListGrid.Images.SetKeyName(3, "Boire_16x16.png");
            this.imageListGrid.Images.SetKeyName(4, "Photo_16x16.png");
            this.imageListGrid.Images.SetKeyName(5, "Drapeau.png");
            this.imageListGrid.Images.SetKeyName(6, "note.png");
            this.imageListGrid.Images.SetKeyName(7, "info.jpg");
            this.imageListGrid.Images.SetKeyName(8, "roadbook.png");

            this.btSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
            this.btSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(23, 22);
            this.btSave.Text = "toolStripButton1";
            this.btSave.ToolTipText = "Sauver comme image";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);

            this.btConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btConfig.Image = ((System.Drawing.Image)(resources.GetObject("btConfig.Image")));
            this.btConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(23, 22);
            this.btConfig.Text = "toolStripButton1";
            this.btConfig.ToolTipText = "Configuration";
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);

            this.btCopyFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCopyFormat.Image = ((System.Drawing.Image)(resources.GetObject("btCopyFormat.Image")));
            this.btCopyFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCopyFormat.Name = "btCopyFormat";
            this.btCopyFormat.Size = new System.Drawing.Size(23, 22);
            this.btCopyFormat.Text = "toolStripButton1";
            this.btCopyFormat.ToolTipText = "Copie la mise en forme (Ctrl+C)";
            this.btCopyFormat.Click += new System.EventHandler(this.btCopyFormat_Click);

            this.btReplicate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btReplicate.Image = ((System.Drawing.Image)(resources.GetObject("btReplicate.Image")));
            this.btReplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btReplicate.Name = "btReplicate";
            this.btReplicate.Size = new System.Drawing.Size(23, 22);
            this.btReplicate.Text = "toolStripButton2";
            this.btReplicate.ToolTipText = "Coller la mise en forme (Ctrl+V)";
            this.btReplicate.Click += new System.EventHandler(this.btReplicate_Click);

            this.btReplicateConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btReplicateConfig.Image = ((System.Drawing.Image)(resources.GetObject("btReplicateConfig.Image")));
            this.btReplicateConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btReplicateConfig.Name = "btReplicateConfig";
            this.btReplicateConfig.Size = new System.Drawing.Size(23, 22);
            this.btReplicateConfig.Text = "toolStripButton1";
            this.btReplicateConfig.ToolTipText = "Configuration de la duplication de la mise en forme";
            this.btReplicateConfig.Click += new System.EventHandler(this.btReplicateConfig_Click);

            this.btLabelToBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLabelToBottom.Image = ((System.Drawing.Image)(resources.GetObject("btLabelToBottom.Image")));
            this.btLabelToBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLabelToBottom.Name = "btLabelToBottom";
            this.btLabelToBottom.Size = new System.Drawing.Size(23, 22);
            this.btLabelToBottom.Text = "toolStripButton1";
            this.btLabelToBottom.ToolTipText = "Les étiquettes sont connectées au bas du profil";
            this.btLabelToBottom.Click += new System.EventHandler(this.btLabelToBottom_Click);

            this.btLabelToProfil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLabelToProfil.Image = ((System.Drawing.Image)(resources.GetObject("btLabelToProfil.Image")));
            this.btLabelToProfil.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLabelToProfil.Name = "btLabelToProfil";
            this.btLabelToProfil.Size = new System.Drawing.Size(23, 22);
            this.btLabelToProfil.Text = "toolStripButton1";
            this.btLabelToProfil.ToolTipText = "Les étiquettes sont connectées au profil";
            this.btLabelToProfil.Click += new System.EventHandler(this.btLabelToProfil_Click);

            this.pbProfil.Location = new System.Drawing.Point(0, 0);
            this.pbProfil.Name = "pbProfil";
            this.pbProfil.Padding = new System.Windows.Forms.Padding(5);
            this.pbProfil.Size = new System.Drawing.Size(100, 100);
            this.pbProfil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbProfil.TabIndex = 0;
            this.pbProfil.TabStop = false;
            this.pbProfil.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbProfil_MouseDown);
            this.pbProfil.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbProfil_MouseMove);

            this.btMem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMem1.Image = ((System.Drawing.Image)(resources.GetObject("btMem1.Image")));
            this.btMem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMem1.Name = "btMem1";
            this.btMem1.Size = new System.Drawing.Size(23, 22);
            this.btMem1.Text = "toolStripButton1";
            this.btMem1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMem1_MouseUp);

            this.btMem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMem2.Image = ((System.Drawing.Image)(resources.GetObject("btMem2.Image")));
            this.btMem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMem2.Name = "btMem2";
            this.btMem2.Size = new System.Drawing.Size(23, 22);
            this.btMem2.Text = "toolStripButton2";
            this.btMem2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMem2_MouseUp);

            this.btMem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMem3.Image = ((System.Drawing.Image)(resources.GetObject("btMem3.Image")));
            this.btMem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMem3.Name = "btMem3";
            this.btMem3.Size = new System.Drawing.Size(23, 22);
            this.btMem3.Text = "toolStripButton1";
            this.btMem3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMem3_MouseUp);

            this.btMem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMem4.Image = ((System.Drawing.Image)(resources.GetObject("btMem4.Image")));
            this.btMem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMem4.Name = "btMem4";
            this.btMem4.Size = new System.Drawing.Size(23, 22);
            this.btMem4.Text = "toolStripButton1";
            this.btMem4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMem4_MouseUp);

            this.btMem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMem5.Image = ((System.Drawing.Image)(resources.GetObject("btMem5.Image")));
            this.btMem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMem5.Name = "btMem5";
            this.btMem5.Size = new System.Drawing.Size(23, 22);
            this.btMem5.Text = "toolStripButton1";
            this.btMem5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btMem5_MouseUp);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 494);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmMiniRoadbook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mini roadbook";
            this.Shown += new System.EventHandler(this.FrmMiniRoadbook_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMiniRoadbook_KeyUp);
            this.panelProfil.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edYPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMiniRoadbook)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbHeight)).EndInit();
            this.panelWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfil)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
