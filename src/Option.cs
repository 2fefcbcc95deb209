using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class Option : Form
    {
        public Option()
        {
            InitializeComponent();
            TB_LOGPATH_OPTION.Text = Program.logsave_path;
        }

        private void BTN_BROWSE_OPTION_Click(object sender, EventArgs e)
        {
            if (SFD_LOGPATH_OPTION.ShowDialog() == DialogResult.OK)
            {
                TB_LOGPATH_OPTION.Text = SFD_LOGPATH_OPTION.FileName;
            }
        }

        /// <summary>
        /// An empty path keeps the dialog open. The caller saves the path to Config.ini and creates
        /// the file.
        /// </summary>
        private void BTN_OK_OPTION_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(TB_LOGPATH_OPTION.Text))
            {
                new NewMessageBox("Please choose the log file", "Options", false).ShowDialog();
                return;
            }
            Program.logsave_path = TB_LOGPATH_OPTION.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
