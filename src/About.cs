/*
 * Fills the About dialog's labels with Program.mt_name and the application's product version after
 * "Version ".
 */
using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            LB_NAME_ABOUT.Text = Program.mt_name;
            LB_VERSION_ABOUT.Text = "Version " + Application.ProductVersion;
        }
    }
}
