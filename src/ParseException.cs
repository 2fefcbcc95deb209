using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class ParseException : Form
    {
        public ParseException()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends msg as one line. Pages report from any thread, so a call off the UI thread is
        /// passed over with BeginInvoke. A call that races the window's closing is dropped.
        /// </summary>
        public void Add_Log(string msg)
        {
            if (TB_LOG_PARSEEXCEPTION.InvokeRequired)
            {
                try
                {
                    TB_LOG_PARSEEXCEPTION.BeginInvoke(new Action<string>(Add_Log), msg);
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
            TB_LOG_PARSEEXCEPTION.AppendText(msg + "\r\n");
        }
    }
}
