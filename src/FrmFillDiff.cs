using System;
using System.Windows.Forms;

namespace CourseGenerator
{
    /// <summary>
    /// Boîte de dialogue pour le remplissage de la colonne DIFF par défaut ::::FillDiff
    /// </summary>
    public partial class FrmFillDiff : Form
    {
        //résultat 
        public int start = -1; // valeur 0 .. max-1
        /// <summary>
        /// On return both are concrete 0-based indices. On entry, -1 means up to the last line.
        /// </summary>
        public int end = -1;   // valeur 0 .. max-1
        public double diffval = 100d;   

        //longueur du parcours 
        public int maxline;

        //Constructeur de la fenêtre, initialisation des composants     
        public FrmFillDiff()      
        {
            InitializeComponent();            
        }

        //Exécuté lorsque'on sélectionne le bouton radio "Jusqu'à la ligne", active le controle numérique pointant sur la valeur de fin
        private void rbToLine_CheckedChanged(object sender, EventArgs e)
        {
            numValEnd.Enabled = rbToLine.Checked;
        }

        //Exécuté lorsque'on sélectionne le bouton radio "Depuis la ligne", active le controle numérique pointant sur la valeur de début
        private void rbFromLine_CheckedChanged(object sender, EventArgs e)
        {
            numValStart.Enabled = rbFromLine.Checked;
        }

        //Exécuté lorsque'on sélectionne le bouton radio "Autre", active le controle numérique pointant sur la valeur de la difficulté
        private void rbOther_CheckedChanged(object sender, EventArgs e)
        {
            numDiff.Enabled = rbOther.Checked;
        }

        //Ouverture de la boîte de dialogue
        private void FrmFillDiff_Shown(object sender, EventArgs e)
        {
            // The maxima are set before any Value below, because NumericUpDown rejects a value
            // above its Maximum. This lets end = -1 show maxline.
            numValEnd.Maximum = maxline;
            numValStart.Maximum = maxline;            
            numDiff.Value = (decimal)diffval;
            // Defaults are set and the spinners disabled first. Checking rbFromLine or rbToLine
            // below raises CheckedChanged, which re-enables only the matching spinner.
            rbToEnd.Checked = true;
            rbFromStart.Checked = true;
            // The level always reopens on very easy. diffval only prefills the custom field, whose
            // range is 1..100.
            rbVeryEasy.Checked = true;
            numValEnd.Enabled = false;
            numValStart.Enabled = false;
            numDiff.Enabled = false;
                       
            if (start == -1 || start == 999999999)    // -1 ou 999999999 --> depuis le début
            {             
                numValStart.Value = 1;
                rbFromStart.Checked = true;
            }   
            else
            {
                numValStart.Value = start + 1;
                rbFromLine.Checked = true;
            }
            if (end == -1)           // -1 --> jusqu'à la fin
            {
                numValEnd.Value = maxline;
                rbToEnd.Checked = true;
            }
            else
            {
                numValEnd.Value = end + 1;
                rbToLine.Checked = true;
            }
        }

        //ok, enregistre les paramètres saisi par l'utilisateur
        private void btOk_Click(object sender, EventArgs e)
        {
            if (rbFromStart.Checked)
                start = 0;
            else
                start = (int)numValStart.Value - 1;

            // With maxline 120, "to the end" gives end = 119.
            if (rbToEnd.Checked)
                end = maxline-1;
            else
                end = (int)numValEnd.Value - 1;

            if (rbVeryEasy.Checked)
                diffval = 100d;
            else if (rbEasy.Checked)
                diffval = 98d;
            else if (rbAverage.Checked)
                diffval = 95d;
            else if (rbHard.Checked)
                diffval = 88d;
            else if (rbVeryHard.Checked)
                diffval = 80d;
            else
                diffval = (double)numDiff.Value;
        }
    }
}
