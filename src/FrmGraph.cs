/*
 * Plots recorded speed against slope for the records in cd, as a scatter of every record and a
 * curve of mean speed per whole-percent slope bin. cd has to be set before the form is shown,
 * because Shown turns on spline drawing and correction and then draws. Each toolbar button flips
 * its toggle and redraws everything through RefreshForm, which rebuilds the bins from scratch.
 * Only the FilteredSpeed values it writes back into the records carry over between refreshes.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CourseGenerator
{
    public partial class FrmGraph : Form
    {
        /// <summary>
        /// Source records. RefreshForm draws nothing while this is null or holds no records.
        /// </summary>
        public CourseData cd;
        public FrmGraph()
        {
            InitializeComponent();
        }

        private void FrmGraph_Shown(object sender, EventArgs e)
        {
            btLine.Checked = false;
            btSpline.Checked = true;
            btCorrection.Checked = true;
            RefreshForm();
        }

        /// <summary>
        /// Per-bin speed sums and sample counts, with 101 slots where slot = slope bin + 50. Both
        /// arrays are rebuilt on every refresh.
        /// </summary>
        private double[] curve;
        private int[] nb;

        private void RefreshForm()
        {
            int i, n;
            if (cd == null) return;
            if (cd.data.Count <= 0) return;

            n = 0;
            // Creation des points de la courbe.
            curve = new double[101];
            nb = new int[101];
            for (int j = 0; j < 101; j++)
            {
                curve[j] = 0.0;
                nb[j] = 0;
            }

            // SpeedFilter must run first: it rewrites FilteredSpeed for every record on each refresh,
            // even when the filter is off, and the loop below reads FilteredSpeed.
            SpeedFilter();

            // This toggle only picks how Series2 joins the bin means. The binning is the same
            // either way.
            if (btLine.Checked)
            {
                ChartProfil.Series["Series2"].ChartType = SeriesChartType.Line;
            }
            else
            {
                ChartProfil.Series["Series2"].ChartType = SeriesChartType.Spline;
            }

            int ind;
            double speed = 0.0;
            double divCoeff = 0.0;
            double divDiff = 0.0;
            foreach (cgData dts in cd.data)
            {
                if (btSpeedFilter.Checked)
                {
                    speed = dts.FilteredSpeed;
                }
                else
                {
                    speed = dts.Speed;
                }
                // When on, speed is divided by Coeff/100 and then by Diff/100, so speed 20 with
                // Coeff 80 and Diff 100 gives 20 / 0.8 / 1 = 25. When off, both divisors are 1 and
                // speed is unchanged.
                if (btCorrection.Checked)
                {
                    divCoeff = dts.Coeff / 100;
                    divDiff = dts.Diff / 100;
                }
                else
                {
                    divCoeff = 1;
                    divDiff = 1;
                }

                // Records at or below 1.5 km/h stay out of the curve but still appear in the
                // scatter below.
                if (speed > 1.5)
                {
                    // Slopes below -49 pile into slot 0 and slopes above 49 into slot 100, which
                    // keeps ind + 50 within 0..100.
                    if (dts.Slope < -49)
                    {
                        curve[0] += (speed / divCoeff) / divDiff;
                        nb[0]++;
                    }
                    else if (dts.Slope > 49)
                    {
                        curve[100] += (speed / divCoeff) / divDiff;
                        nb[100]++;
                    }
                    else
                    {
                        // Floor rounds toward negative infinity, so slope 3.7 goes to slot 53
                        // (plotted at 3) and slope -2.3 goes to slot 47 (plotted at -3).
                        ind = (int)Math.Floor(dts.Slope);
                        curve[ind + 50] += (speed / divCoeff) / divDiff;
                        nb[ind + 50]++;
                    }
                }
            }

            // Affichage des points
            ChartProfil.Series["Series1"].Points.Clear();
            foreach (cgData dts in cd.data)
            {
                if (btSpeedFilter.Checked)
                {
                    speed = dts.FilteredSpeed;
                }
                else
                {
                    speed = dts.Speed;
                }
                ChartProfil.Series["Series1"].Points.AddXY(dts.Slope, speed);
                n++;
            }

            // Affichage de la courbe
            ChartProfil.Series["Series2"].Points.Clear();
            if (true)
            {
                double vit;

                // Empty bins are skipped, so the curve joins only slopes that had samples. Each
                // point is the bin mean placed at x = i - 50.
                for (i = 0; i < 101; i++)
                {
                    if (nb[i] > 0)
                    {
                        vit = curve[i] / nb[i];
                        ChartProfil.Series["Series2"].Points.AddXY((double)(i - 50), vit);
                    }
                }
                // The X axis is fixed to -50..50. A NaN maximum on Y lets the chart scale it to
                // the data, starting from 0.
                ChartProfil.ChartAreas["ChartArea1"].Axes[0].Minimum = -50;
                ChartProfil.ChartAreas["ChartArea1"].Axes[0].Maximum = 50;
                ChartProfil.ChartAreas["ChartArea1"].Axes[1].Minimum = 0;
                ChartProfil.ChartAreas["ChartArea1"].Axes[1].Maximum = Double.NaN;
            }
        }

        /// <summary>
        /// Line and spline are exclusive, while correction and filter toggle independently of them.
        /// </summary>
        private void btLine_Click(object sender, EventArgs e)
        {
            btLine.Checked = true;
            btSpline.Checked = false;
            RefreshForm();
        }

        private void btSpline_Click(object sender, EventArgs e)
        {
            btLine.Checked = false;
            btSpline.Checked = true;
            RefreshForm();
        }

        private void btCorrection_Click(object sender, EventArgs e)
        {
            btCorrection.Checked = !btCorrection.Checked;
            RefreshForm();
        }

        private void btSpeedFilter_Click(object sender, EventArgs e)
        {
            btSpeedFilter.Checked = !btSpeedFilter.Checked;
            RefreshForm();
        }

        /// <summary>
        /// Stores in FilteredSpeed the mean of each record and up to four before it. Speeds 10, 12,
        /// 14, 16, 18 give 14 at the fifth record. The first four records average fewer samples.
        /// </summary>
        private void SpeedFilter()
        {
            int i;
            double speed = 0;
            // Correction de la vitesse po moyenne
            for (i = 0; i < cd.data.Count; i++)
            {
                if (i == 0)
                {
                    speed = cd.data[0].Speed;
                }
                else if (i == 1)
                {
                    speed = (cd.data[1].Speed + cd.data[0].Speed) / 2;
                }
                else if (i == 2)
                {
                    speed = (cd.data[2].Speed + cd.data[1].Speed + cd.data[0].Speed) / 3;
                }
                else if (i == 3)
                {
                    speed = (cd.data[3].Speed + cd.data[2].Speed + cd.data[1].Speed + cd.data[0].Speed) / 4;
                }
                else
                {
                    speed = (cd.data[i].Speed + cd.data[i - 1].Speed + cd.data[i - 2].Speed + cd.data[i - 3].Speed + cd.data[i - 4].Speed) / 5;
                }
                cd.data[i].FilteredSpeed = speed;
            }

        }

    }
}
