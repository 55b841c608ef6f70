/*
 * An error dialog with a short message in a label and the full text in a read-only scrolling box;
 * OK closes it.
 */
using System;
using System.Windows.Forms;

namespace sablona
{
    public partial class FormException : Form
    {
        public FormException(string sKratce, string sCelyText)
        {
            InitializeComponent();
            labelKratce.Text = sKratce;
            textBoxCely.Text = sCelyText;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
