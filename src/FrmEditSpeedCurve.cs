using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CourseGenerator
{
    /// <summary>
    /// Boîte de dialogue pour l'édition de la forme de la courbe de vitesse suivant la pente ::::SpeedCurve Editor
    /// </summary>
    public partial class FrmEditSpeedCurve : Form
    {
           //résultat
        public double Speed;
        public double Slope;

        //Constructeur de la fenêtre, initialisation des composants
        public FrmEditSpeedCurve()
        {
            InitializeComponent();
        }
         
        //Ouverture de la boîte de dialogue
        private void FrmEditSpeedCurve_Shown(object sender, EventArgs e)
        {
            // Slope must lie in -50..50 and Speed in 0..999, or assigning Value throws.
            edSlope.Value = (decimal)Slope;
            edSpeed.Value = (decimal)Speed;
        }

        //ok, enregistre les paramètres saisi par l'utilisateur
        private void btOk_Click(object sender, EventArgs e)
        {
            // This runs only on Ok. Cancel leaves Slope and Speed as the caller set them.
            Slope = (double)edSlope.Value;
            Speed = (double)edSpeed.Value;
        }              

    }
}
