using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Globalization;
	
namespace CourseGenerator {
	class Utils {
		static CultureInfo cultureEN = CultureInfo.CreateSpecificCulture("en-GB");
		static CultureInfo cultureFR = CultureInfo.CreateSpecificCulture("fr-FR");

		/// <summary>
		/// Uses the international definitions 1 ft = 0.3048 m and 1 mi = 1609.344 m. The reverse
		/// factors are their rounded reciprocals.
		/// </summary>
		public static double Meter2Feet(double m) { return m * 3.28083989501; }
		public static double Feet2Meter(double f) { return f * 0.3048; }
		public static double Meter2Miles(double m) { return m * 0.00062137119223; }
		public static double Miles2Meter(double m) { return m * 1.609344 * 1000.0; }

		public static double Km2Miles(double m) { return m * 0.62137119223; }
		public static double Miles2Km(double m) { return m * 1.609344; }

		/// <summary>
		/// Hours do not wrap at 24, e.g. 90061 s gives "25:01:01".
		/// </summary>
		public static string Second2DateString(int v) {
			int h, mn, s;
			h = v / 3600;
			mn = (v % 3600) / 60;
			s = (v % 3600) % 60;
			return string.Format("{0:00}:{1:00}:{2:00}", h, mn, s);
		}

		/// <summary>
		/// Drops the seconds instead of rounding, e.g. 3599 s gives "00:59".
		/// </summary>
		public static string Second2DateString_HM(int v) {
			int h, mn;
			h = v / 3600;
			mn = (v % 3600) / 60;
			return string.Format("{0:00}:{1:00}", h, mn);
		}

		/// <summary>
		/// Haversine distance on a sphere of radius 6378.14 km, returned in metres. One degree of
		/// latitude gives about 111320 m.
		/// </summary>
		public static double CalcDistance(double lat1, double lon1, double lat2, double lon2) {
			double a, c, result;
			double earth_r = 6378.14;
			double _lat1, _lon1, _lat2, _lon2;
			double dist_lon, dist_lat;

			result = 0;

			_lat1 = lat1 * Math.PI / 180;
			_lon1 = lon1 * Math.PI / 180;
			_lat2 = lat2 * Math.PI / 180;
			_lon2 = lon2 * Math.PI / 180;

			dist_lon = _lon2 - _lon1;
			dist_lat = _lat2 - _lat1;
			a = Math.Pow(Math.Sin(dist_lat / 2), 2) + Math.Cos(_lat1) * Math.Cos(_lat2) * Math.Pow(Math.Sin(dist_lon / 2), 2);
			c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
			result = earth_r * c;

			return result * 1000.0;
		}

		/// <summary>
		/// Gives the slope a and the intercept b of y = a*x + b through both points. When x1 equals
		/// x2, double division yields infinity or NaN rather than throwing.
		/// </summary>
		public static void CalcLine(double x1, double y1, double x2, double y2, ref double a, ref double b) {
			a = (y1 - y2) / (x1 - x2);
			b = (y1 * x2 - y2 * x1) / (x2 - x1);
		}

		/// <summary>
		/// v is clamped to 0..100 and scaled to 0..500. The first half fades white to yellow and
		/// the second yellow toward red, e.g. v=50 gives (255,255,5) and v=100 gives (255,11,0).
		/// </summary>
		public static System.Drawing.Color GradientRed(int v) {
			int R, G, B, X = 0;

			if (v > 100) v = 100;
			if (v < 0) v = 0;

			int d = 5;
			X = v * d;

			R = 255;
			if (X <= 255) {
				G = 255;
				B = 255 - X;
			} else {
				G = 255 - (X - 256);
				B = 0;
			}
			return System.Drawing.Color.FromArgb(255, R, G, B);
		}

		public static System.Drawing.Color GradientBlue(int v) {
			int R = 0x40, G = 0x40, B = 0xff;

			if (v > 100) v = 100;
			if (v < 0) v = 0;

			double d = 2.56;
			int X = (int)(v * d);
			// Both clamps are needed because v=100 gives X=256. The starting R and G values are
			// always overwritten.
			G = 0xff - X;
			if (G < 0) G = 0;

			R = 0xff - X;
			if (R < 0) R = 0;

			return System.Drawing.Color.FromArgb(255, R, G, B);
		}

		public static System.Drawing.Color ColorFromHSV(double hue, double saturation, double value) {
			// hue is in degrees and saturation and value in 0..1, e.g. hue 360 wraps to sector 0,
			// which is red. Convert.ToInt32 rounds half to even.
			int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
			double f = hue / 60 - Math.Floor(hue / 60);

			value = value * 255;
			int v = Convert.ToInt32(value);
			int p = Convert.ToInt32(value * (1 - saturation));
			int q = Convert.ToInt32(value * (1 - f * saturation));
			int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

			if (hi == 0)
				return System.Drawing.Color.FromArgb(255, v, t, p);
			else if (hi == 1)
				return System.Drawing.Color.FromArgb(255, q, v, p);
			else if (hi == 2)
				return System.Drawing.Color.FromArgb(255, p, v, t);
			else if (hi == 3)
				return System.Drawing.Color.FromArgb(255, p, q, v);
			else if (hi == 4)
				return System.Drawing.Color.FromArgb(255, t, p, v);
			else
				return System.Drawing.Color.FromArgb(255, v, p, q);
		}

		/// <summary>
		/// h, sl and l are in 0..1. h must stay below 1, because h = 1 gives sextant 6, which
		/// matches no case and leaves the grey value l.
		/// </summary>
		public static System.Drawing.Color HSL2RGB(double h, double sl, double l) {
			double v;
			double r, g, b;
			r = l;
			g = l;
			b = l;
			if (l <= 0.5)
				v = l * (1.0 + sl);
			else
				v = l + sl - l * sl;
			if (v > 0) {
				double m;
				double sv;
				int sextant;
				double fract, vsf, mid1, mid2;

				m = l + l - v;
				sv = (v - m) / v;
				h *= 6.0;
				sextant = (int)h;
				fract = h - sextant;
				vsf = v * sv * fract;
				mid1 = m + vsf;
				mid2 = v - vsf;
				switch (sextant) {
					case 0:
						r = v;
						g = mid1;
						b = m;
						break;
					case 1:
						r = mid2;
						g = v;
						b = m;
						break;
					case 2:
						r = m;
						g = v;
						b = mid1;
						break;
					case 3:
						r = m;
						g = mid2;
						b = v;
						break;
					case 4:
						r = mid1;
						g = m;
						b = v;
						break;
					case 5:
						r = v;
						g = m;
						b = mid2;
						break;
				}
			}
			// Convert.ToByte throws OverflowException when a channel falls outside 0..255, so
			// inputs outside 0..1 can throw.
			return Color.FromArgb(Convert.ToByte(r * 255.0), Convert.ToByte(g * 255.0), Convert.ToByte(b * 255.0));
		}


		/// <summary>
		/// InputBox with form position and MAXLEN supporting.
		/// Original Code found in MSDN :
		/// http://msdn2.microsoft.com/en-us/library/microsoft.visualbasic.interaction.inputbox(vs.80).aspx
		/// </summary>
		public static DialogResult InputBox(string title, string promptText, ref string value, int maxlen) {
			Form form = new Form();
			Label label = new Label();
			TextBox textBox = new TextBox();
			Button buttonOk = new Button();
			Button buttonCancel = new Button();

			form.Text = title;
			form.StartPosition = FormStartPosition.CenterParent;
			form.TopMost = true;
			label.Text = promptText;
			textBox.Text = value;
			if (maxlen > 0)
				textBox.MaxLength = maxlen;
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;


			label.SetBounds(9, 20, 372, 13);
			textBox.SetBounds(12, 36, 372, 20);
			buttonOk.SetBounds(228, 72, 75, 23);
			buttonCancel.SetBounds(309, 72, 75, 23);

			label.AutoSize = true;
			textBox.Anchor |= AnchorStyles.Right;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			form.ClientSize = new Size(396, 107);
			form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
			// The width is recomputed after the controls are added, so the auto-sized label has
			// measured its text. It is never narrower than 300.
			form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			// This overrides the CenterParent set above.
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.AcceptButton = buttonOk;
			form.CancelButton = buttonCancel;

			DialogResult dialogResult = form.ShowDialog();
			// value is updated even when the dialog is cancelled.
			value = textBox.Text;
			form.Dispose();
			return dialogResult;
		}

		public static string GetHomeDir() {
			return Environment.GetEnvironmentVariable("USERPROFILE");
		}
		public static string GetMyDocumentsDir() {
			return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}
		public static string GetEnvTempDir() {
			// Returns null when TEMP is not set. GetTempDir returns a path ending with a
			// separator.
			return Environment.GetEnvironmentVariable("TEMP");
		}
		public static string GetTempDir() {
			return Path.GetTempPath();
		}
		/// <summary>
		///   Je recupere le chemin du dossier "Application Data" de l'utilisateur
		/// </summary>
		/// <returns>
		///   Le chemin du dossier "Application Data" de l'utilisateur
		/// </returns>
		public static string GetAppDataDir() {
			return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
		}

		/// <summary>
		///   Je recupere le chemin du dossier "Documents and Settings\All Users\Data Applications" de l'utilisateur
		/// </summary>
		/// <returns>
		///   Le chemin du dossier "Data Applications" de l'utilisateur
		/// </returns>
		public static string GetCommonAppDataDir() {
			return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
		}

		/// <summary>
		///   Je controle si le bit indiqué d'une valeur est à 1
		/// </summary>
		/// <param name="Value">
		///   Valeure a verifier
		/// </param>
		/// <param name="Bit">
		///   Le numero du bit a controler : 0=LSB, 7=MSB
		///   (Low Significante Bit & Most Significante Bit)
		/// </param>
		/// <returns>
		///   True si le bit du Mask est a 1
		///   False sinon
		/// </returns>
		public static bool IsBitOn(int Value, byte Bit) {
			//	Je decale a droite du numero de bit
			//	et je garde le bit de poids faible
			return ((Value >> Bit & 1) == 1);
		}
		/// <summary>
		///   Je remet a zero les bits indique dans le masque
		///   en entrée sur une valeur
		/// </summary>
		/// <param name="Value">
		///   La valeur ou modifier les bits
		/// </param>
		/// <param name="Mask">
		///   Le masque contenant les bits a remettre a zero
		/// </param>
		/// <returns>
		///   La valeur en entrée avec les bits indiqué du mask a zero
		/// </returns>
		public static Int32 Reset(Int32 Value, Int32 Mask) {
			//	J'eeffecture un ET NON entre la valeur et le masque
			return (Value & ~Mask);
		}
		/// <summary>
		///   Je met a un les bits indique dans le masque
		///   en entrée sur une valeur
		/// </summary>
		/// <param name="Value">
		///   La valeur ou modifier les bits
		/// </param>
		/// <param name="Mask">
		///   Le masque contenant les bits a mettre a un
		/// </param>
		/// <returns>
		///   La valeur en entrée avec les bits indiqué du mask a un
		/// </returns>
		public static Int32 Set(Int32 Value, Int32 Mask) {
			//	J'eeffecture un OU entre la valeur et le masque
			return (Value | Mask);
		}

		/// <summary>
		/// Each '\n' ends a line that is wrapped on its own, so empty lines and a trailing newline
		/// are kept. '\r' is not treated as a break.
		/// </summary>
		public static string WordWrap(string s, int l, bool trim) {
			string ret, tmp;
			int i;

			ret = "";
			tmp = "";

			for (i = 0; i < s.Length; i++) {
				if (s[i] != '\n') {
					tmp = tmp + s[i];
				} else {
					ret = ret + WordWrapOneLine(tmp, l, true) + '\n';
					tmp = "";
				}
			}
			if (tmp.Length > 0)
				ret = ret + WordWrapOneLine(tmp, l, true);


			return ret;
		}

		/// <summary>
		/// Wraps one line so no output line is longer than width unless a single word is, e.g.
		/// "hello world" at width 8 gives "hello\nworld". Breaks fall at spaces, and the spaces
		/// around a break are dropped.
		/// </summary>
		public static string WordWrapOneLine(string text, int width, bool trim) {
			int startPos = 0;
			int cutPos = 0, savedCutPos;
			int state = 0;
			string nl = "";
			int i;


			if (trim)
				text = text.Trim();

			do {
				switch (state) {
					case 0:		////Position start & end
						if (startPos + width < text.Length) {
							cutPos = startPos + width;
							state = 1;
						} else {
							cutPos = text.Length - 1;
							state = 3;
						}
						break;
					case 1:		////Cherche 1er espace avant fin de ligne
						savedCutPos = cutPos;
						// Backs up from the limit to the nearest space. If no space is found after
						// startPos, state 5 keeps the whole over-long word on one line.
						while ((text[cutPos] != ' ') && (cutPos > 0) && (cutPos > startPos)) {
							cutPos--;
						}
						if ((cutPos == startPos) || (cutPos == 0)) {
							cutPos = savedCutPos;
							state = 5;
						} else
							state = 2;
						break;
					case 2:		////Cherche dernier car non esp avant fin de ligne
						savedCutPos = cutPos;
						while ((text[cutPos] == ' ') && (cutPos > 0) && (cutPos > startPos)) {
							cutPos--;
						}
						if (text[cutPos] == ' ') {
							cutPos = savedCutPos;
							state = 99;
						} else
							state = 3;
						break;
					case 3:		////Copy Text
						// Copies startPos to cutPos inclusive, so cutPos must point at the last
						// character kept.
						for (i = startPos; i <= cutPos; i++) {
							nl = nl + text[i];
						}
						cutPos++;
						if (cutPos >= text.Length) {
							state = 99;
						} else {
							nl = nl + '\n';
							startPos = cutPos;
							state = 4;
						}
						break;
					case 4:		////Cherche 1er car non esp apres cut
						// Skips the spaces after a break so the next line does not start with
						// blanks.
						while ((text[startPos] == ' ') && (startPos < text.Length))
							startPos++;
						if (startPos > text.Length) {
							state = 99;
						} else {
							cutPos = startPos;
							state = 0;
						}
						break;
					case 5:		////Coupe mot apres Fin de ligne
						// Moves forward to the next space, or to the last character when the word
						// ends the text.
						while ((text[cutPos] != ' ') && (cutPos < text.Length - 1))
							cutPos++;
						if (cutPos >= text.Length) {
							state = 99;
						} else
							state = 2;
						break;
					case 99:
						state = 100;
						break;
				}
			} while (state != 100);

			return nl;
		}

		/// <summary>
		/// Genere le texte d'une ligne
		/// %N : nom du point
		/// %A : altitude
		/// %D : distance (km)
		/// %H : jour et heure arrivée
		/// %hl, %hs : heure arrivée
		/// %Tl, %Ts : délai
		/// %B : délai limite
		/// %b : heure limite
		/// %c : commentaire
		/// %C : commentaire mini roadbook
		/// %Rl, %Rs : temps station
		/// %+ : dénivelé +
		/// %- : dénivelé -
		/// %L : saut de ligne
		/// </summary>
		/// <param name="s">texte brut</param>
		/// <param name="r">point</param>
		/// <returns></returns>
		public static string GenLabel(string s, cgData r, CourseData cd) {
			int i;
			int state = 0;
			string nl = "";
			double DPosS = 0, DNegS = 0;
			int DPosIndex = 0, DNegIndex = 0;

			// Without course data the climb totals stay 0 and no word wrap is applied. The climb
			// covers the points from the start up to this one.
			if (cd != null)
				cd.CalcClimb(0, r.Num - 1, ref DPosS, ref DNegS, ref DPosIndex, ref DNegIndex);
			// A '%' is followed by a command letter, and h, T and R take a second letter: l for
			// the long form, s for the short one. Any other second letter is kept as text after
			// the default form. That default is HH:mm for h and T, but HH:mm:ss for R.
			for (i = 0; i < s.Length; i++) {
				switch (state) {
					case 0:
						if (s[i] == '%')
							state = 1;
						else
							nl = nl + s[i];
						break;
					case 1:		////choix cmd
						switch (s[i]) {
							case 'N':
								nl = nl + r.Name;
								state = 0;
								break;
							case 'A':
								nl = nl + string.Format(cultureEN, "{0:0}", r.Elevation);
								state = 0;
								break;
							case 'D':
								// The en-GB culture forces a '.' decimal separator whatever the
								// machine culture, e.g. 12345 m prints as 12.3.
								nl = nl + string.Format(cultureEN, "{0:0.0}", r.Total / 1000.0);
								state = 0;
								break;
							case 'h':
								state = 2;
								break;
							case 'H':
								// Day names follow the current culture, not cultureEN.
								nl = nl + r.Hour.ToString("ddd HH:mm");
								state = 0;
								break;
							case 'T':
								state = 3;
								break;
							case 'B':
								nl = nl + Second2DateString_HM(r.TimeLimit);
								state = 0;
								break;
							case 'b':
								// The limit is in seconds from the start, e.g. a 06:00 start with
								// a 36000 s limit prints 16:00.
								// Without course data there is no start time, so nothing is printed.
								if (cd != null) {
									DateTime t = cd.StartTime.AddSeconds(r.TimeLimit);
									nl = nl + t.ToString("HH:mm");
								}
								state = 0;
								break;
							case 'c':
								nl = nl + r.Comment;
								state = 0;
                                break;
							case 'C':
								nl = nl + r.CommentMiniRoadbook;
								state = 0;
								break;
							case 'R':
								state = 4;
								break;
							case '+':
								nl = nl + string.Format(cultureEN, "{0:0}", DPosS);
								state = 0;
								break;
							case '-':
								nl = nl + string.Format(cultureEN, "{0:0}", DNegS);
								state = 0;
								break;
							case 'L':
								nl = nl + "\n";
								state = 0;
								break;
							default:
								nl = nl + s[i];
								state = 0;
								break;
						}
						break;
					case 2:		////heure arrivée
						switch (s[i]) {
							case 'l':
								nl = nl + r.Hour.ToString("HH:mm:ss");
								state = 0;
								break;
							case 's':
								nl = nl + r.Hour.ToString("HH:mm");
								state = 0;
								break;
							default:
								nl = nl + r.Hour.ToString("HH:mm") + s[i];
								state = 0;
								break;
						}
						break;
					case 3:		////delai
						switch (s[i]) {
							case 'l':
								nl = nl + Second2DateString(r.Time);
								state = 0;
								break;
							case 's':
								nl = nl + Second2DateString_HM(r.Time);
								state = 0;
								break;
							default:
								nl = nl + Second2DateString_HM(r.Time) + s[i];
								state = 0;
								break;
						}
						break;
					case 4:		////temps station
						switch (s[i]) {
							case 'l':
								nl = nl + Second2DateString(r.Station);
								state = 0;
								break;
							case 's':
								nl = nl + Second2DateString_HM(r.Station);
								state = 0;
								break;
							default:
								nl = nl + Second2DateString(r.Station) + s[i];
								state = 0;
								break;
						}
						break;
				}
			}
			// Completes a template that ends just after %h, %T or %R with that code's default
			// form. A trailing lone '%' prints nothing.
			switch (state) {
				case 2:
					nl = nl + r.Hour.ToString("HH:mm");
					break;
				case 3:
					nl = nl + Second2DateString_HM(r.Time);
					break;
				case 4:
					nl = nl + Second2DateString(r.Station);
					break;
			}
			if (cd != null)
				return WordWrap(nl, cd.WordWrapLength, true);
			else
				return nl;
		}

	}
}
