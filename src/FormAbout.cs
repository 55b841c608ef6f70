using System;
using System.Drawing;
using System.Windows.Forms;

namespace sablona
{
    public partial class FormAbout : Form
    {
        public FormAbout(Point pLocation)
        {
            InitializeComponent();
            // This only holds because the designer sets StartPosition to Manual.
            this.Location = pLocation;

            System.Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            String aN = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            labelNazev.Text = aN;
            labelVerze.Text = "Version: " + v.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
