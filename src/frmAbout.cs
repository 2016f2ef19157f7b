/*
 * Shows a fixed About dialog whose version label reads the running application's product version.
 */
using System;
using System.Windows.Forms;

namespace MyAddin4
{
    public partial class frmAbout : Form
    {
        // constructor
        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
