/*
 * A modal settings dialog that edits public fields the caller fills in before showing it and reads
 * back afterwards. When the form is shown, the fields are copied into the swatch labels and the
 * numeric boxes. From then on, every colour pick, default reset and numeric change writes straight
 * back to its field. The OK and Cancel buttons only set the dialog result, so a cancelled session
 * still leaves edited fields behind, and the caller must check the result before using them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CourseGenerator
{
	public partial class FrmConfigMRB : Form
	{
		/// <summary>
		/// These stay black until the caller assigns them, and the swatches show whatever they hold
		/// when the form is shown.
		/// </summary>
		public Color clProfil_Simple_Fill = Color.Black;
		public Color clProfil_Simple_Border = Color.Black;
		public Color clProfil_RS_Road = Color.Black;
		public Color clProfil_RS_Path = Color.Black;
		public Color clProfil_RS_Border = Color.Black;
		public Color clProfil_SLOPE_inf5 = Color.Black;
		public Color clProfil_SLOPE_inf10 = Color.Black;
		public Color clProfil_SLOPE_inf15 = Color.Black;
		public Color clProfil_SLOPE_sup15 = Color.Black;
		public Color clProfil_SLOPE_Border = Color.Black;
		/// <summary>
		/// These three are pushed into bounded NumericUpDown controls on Shown, so the caller must
		/// keep them inside those bounds: CurveFilter 0–50, WordwrapSize 1–255, TopMargin 50–500.
		/// </summary>
		public int CurveFilter = 4;
		public int WordwrapSize = 20;
		public int TopMargin = 100;


		public FrmConfigMRB()
		{
			InitializeComponent();
		}

		private void FrmConfigMRB_Shown ( object sender, EventArgs e )
		{
			// Runs on Shown rather than in the constructor, so values the caller sets after
			// construction are the ones displayed. A value outside its control's range makes the
			// assignment throw ArgumentOutOfRangeException. Assigning Value raises ValueChanged
			// when it differs, which writes the same number back to its field.
			RefreshColor ();
			edCurveFilter.Value = CurveFilter;
			edNumCharPerLine.Value = WordwrapSize;
			edTopMargin.Value = TopMargin;
		}

		/// <summary>
		/// Repaints all ten swatches from the fields. Each handler calls it after any change rather
		/// than updating the one label it touched.
		/// </summary>
		private void RefreshColor ()
		{
			lbSimpleFillColor.BackColor = clProfil_Simple_Fill;
			lbSimpleBorderColor.BackColor = clProfil_Simple_Border;

			lbRP_PathColor.BackColor = clProfil_RS_Path;
			lbRP_RoadColor.BackColor = clProfil_RS_Road;
			lbRP_BorderColor.BackColor = clProfil_RS_Border;

			lbSlope_inf5Color.BackColor = clProfil_SLOPE_inf5;
			lbSlope_inf10Color.BackColor = clProfil_SLOPE_inf10;
			lbSlope_inf15Color.BackColor = clProfil_SLOPE_inf15;
			lbSlope_sup15Color.BackColor = clProfil_SLOPE_sup15;
			lbSlope_BorderColor.BackColor = clProfil_SLOPE_Border;
		}

		private void btSimpleFillColor_Click ( object sender, EventArgs e )
		{
			// The single shared ColorDialog is preloaded with the current colour so it opens on
			// it. Dismissing the dialog without OK leaves the field and swatch unchanged; the
			// other colour handlers below follow the same pattern.
			colorDialog.Color = clProfil_Simple_Fill;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_Simple_Fill = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSimpleBorderColor_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_Simple_Border;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_Simple_Border = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btRP_PathColor_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_RS_Path;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_RS_Path = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btRP_RoadColor_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_RS_Road;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_RS_Road = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btRP_BorderColor_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_RS_Border;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_RS_Border = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSlope_inf5Color_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_SLOPE_inf5;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_SLOPE_inf5 = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSlope_inf10Color_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_SLOPE_inf10;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_SLOPE_inf10 = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSlope_inf15Color_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_SLOPE_inf15;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_SLOPE_inf15 = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSlope_sup15Color_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_SLOPE_sup15;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_SLOPE_sup15 = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void btSlope_borderColor_Click ( object sender, EventArgs e )
		{
			colorDialog.Color = clProfil_SLOPE_Border;
			if (colorDialog.ShowDialog () == DialogResult.OK) {
				clProfil_SLOPE_Border = colorDialog.Color;
				RefreshColor ();
			}
		}

		private void edCurveFilter_ValueChanged ( object sender, EventArgs e )
		{
			// The cast is exact because the control has no decimal places, so its value is always
			// a whole number.
			CurveFilter = (int)edCurveFilter.Value;
		}

		private void edNumCharPerLine_ValueChanged ( object sender, EventArgs e )
		{
			WordwrapSize = (int)edNumCharPerLine.Value;
		}

		private void btInitSimpleColors_Click ( object sender, EventArgs e )
		{
			// Resets only this tab's colours from Constantes; the other tabs and the numeric
			// settings are untouched.
			clProfil_Simple_Fill = Constantes.CL_PROFIL_SIMPLE_FILL;
			clProfil_Simple_Border = Constantes.CL_PROFIL_SIMPLE_BORDER;
			RefreshColor ();
		}

		private void btInitRSColors_Click ( object sender, EventArgs e )
		{
			clProfil_RS_Road = Constantes.CL_PROFIL_RS_ROAD;
			clProfil_RS_Path = Constantes.CL_PROFIL_RS_PATH;
			clProfil_RS_Border = Constantes.CL_PROFIL_RS_BORDER;
			RefreshColor ();
		}

		private void btInitSlopeColors_Click ( object sender, EventArgs e )
		{
			clProfil_SLOPE_inf5 = Constantes.CL_PROFIL_SLOPE_INF5;
			clProfil_SLOPE_inf10 = Constantes.CL_PROFIL_SLOPE_INF10;
			clProfil_SLOPE_inf15 = Constantes.CL_PROFIL_SLOPE_INF15;
			clProfil_SLOPE_sup15 = Constantes.CL_PROFIL_SLOPE_SUP15;
			clProfil_SLOPE_Border = Constantes.CL_PROFIL_SLOPE_BORDER;
			RefreshColor ();
		}

		private void edTopMargin_ValueChanged(object sender, EventArgs e)
		{
			TopMargin = (int)edTopMargin.Value;
		}
	}
}
