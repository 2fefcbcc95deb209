using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class RawComView : Form
    {
        /// <summary>
        /// Read by SP_Send: sent lines are logged only while this is set.
        /// </summary>
        public bool show_sendlog;

        public RawComView()
        {
            InitializeComponent();
        }

        private void CHECK_SENDLOG_RAWCOMVIEW_CheckedChanged(object sender, EventArgs e)
        {
            show_sendlog = CHECK_SENDLOG_RAWCOMVIEW.Checked;
        }

        /// <summary>
        /// Appends the text as it is. Called from the log thread and from SP_Send, so a call off the
        /// UI thread is passed over with BeginInvoke. A call that races the window's closing is
        /// dropped.
        /// </summary>
        public void Add_Log(string log)
        {
            if (TB_LOG_RAWCOMVIEW.InvokeRequired)
            {
                try
                {
                    TB_LOG_RAWCOMVIEW.BeginInvoke(new Action<string>(Add_Log), log);
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
            TB_LOG_RAWCOMVIEW.AppendText(log);
        }
    }
}
