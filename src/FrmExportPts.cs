/*
 * Writes the chosen points of a course to an XML file with a .cgp extension. The "..." button
 * stores a path in lbFileName, but only when the extension matches. Ok then passes that path and
 * Main.cd to Generation, which keeps points whose Tag bits match the checked boxes. The caller
 * must set Main first, or neither button does anything.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using System.Text;
using System.IO;

namespace CourseGenerator
{
	/// <summary>
	/// Description of frmExportPts.
	/// </summary>
	public partial class FrmExportPts : Form
	{
		
		public FrmMain Main;
		/// <summary>
		/// A fixed culture makes numbers use a dot as the decimal separator whatever the user's
		/// locale.
		/// </summary>
		private CultureInfo culture = CultureInfo.CreateSpecificCulture("en-GB");
		
		public FrmExportPts()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		
		void ChkMarkCheckedChanged(object sender, EventArgs e)
		{
			
		}
		
		void BtSelFileClick(object sender, EventArgs e)
		{
			
			string NomFic="";
			string Ext="";
			
			if (Main == null)
				return;
			
			saveFileDialog.Filter = "Fichier points (*.cgp)|*.cgp";
			saveFileDialog.DefaultExt = "cgp";
			
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				NomFic = saveFileDialog.FileName;
				if (NomFic == "")
					return;
							
				Ext = Path.GetExtension(NomFic);
				// The comparison ignores case. A name with another extension leaves the previous
				// label text as it was.
				if (Ext.ToUpper() == ".CGP")
				{
					lbFileName.Text = NomFic;
				}
			}
			
		}
		
		private void Generation(string name, ref CourseData p)
		{
			XmlTextWriter xtw;							// Pour la création du fichier XML
			string w;
			
			// An empty course creates no file at all, not even an empty document.
			if (p.data.Count <= 0)						// Pas de donnée, pas de traitement !
				return;
			
			xtw = new XmlTextWriter(name, Encoding.UTF8);
			xtw.Formatting = Formatting.Indented;
			xtw.WriteStartDocument(true);
			xtw.WriteStartElement("COURSEGENERATOR");
			xtw.WriteAttributeString("VERSION", "1");
			xtw.WriteStartElement("Points");
			
			foreach (cgData pt in p.data)
			{
				// Each box maps to one Tag bit (High 1, Low 2, Station 4, Drink 8, Hit 16, Mark
				// 32, Note 64). A point is exported if any checked box's bit is set, so Tag 5 with
				// only chkStation checked is written.
				if ( ((chkHigh.Checked) && ((pt.Tag & 1) != 0)) ||
				     ((chkLow.Checked) && ((pt.Tag & 2) != 0)) ||
				     ((chkStation.Checked) && ((pt.Tag & 4) != 0)) ||
				     ((chkDrink.Checked) && ((pt.Tag & 8) != 0)) ||
				     ((chkMark.Checked) && ((pt.Tag & 32) != 0)) ||
				     ((chkHit.Checked) && ((pt.Tag & 16) != 0)) ||
				     ((chkNote.Checked) && ((pt.Tag & 64) != 0)) )
				{
					// Export du point
					xtw.WriteStartElement("Pt");
					xtw.WriteElementString("LatitudeDegrees", pt.Latitude.ToString("0.0000000000",culture));
					xtw.WriteElementString("LongitudeDegrees", pt.Longitude.ToString("0.0000000000",culture));
					xtw.WriteElementString("AltitudeMeters", pt.Elevation.ToString("0.0",culture));
					w = pt.Comment;
					// An empty string becomes one space, so Comment and Name are never empty.
					if (w == "")
						w = " ";
					xtw.WriteElementString("Comment", w);
					
					w = pt.Name;
					if (w == "")
						w = " ";
					xtw.WriteElementString("Name", w);
					
					xtw.WriteElementString("Tag", pt.Tag.ToString());
					xtw.WriteEndElement();
				}
			}
			// Closes Points, then COURSEGENERATOR.
			xtw.WriteEndElement();
			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Flush();
			xtw.Close();
		}
		
		/// <summary>
		/// Export des points
		/// </summary>
		void BtOkClick(object sender, EventArgs e)
		{
			// btOk has DialogResult.OK, so a modal dialog still closes when this returns without
			// exporting.
			if ((Main == null) || (lbFileName.Text == ""))
				return;
			
			Generation(lbFileName.Text, ref Main.cd);
		}
		
	}
}
