/*
 * Sends a file to the device over the open serial port. The Start button checks that the port is
 * open and the file exists, then hands the path to a background thread. That thread reads the
 * whole file, sends the Header command through SP_Send and waits for OK. It then writes the file
 * in 1024-byte blocks, moving the progress bar after each block, and waits for a final OK. It then
 * calls Upgrade_Action(0) and shows the result in a message box on the UI thread.
 * Upgrade_Action(1) and Upgrade_Action(0) bracket the whole transfer, also when it fails.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TelriZo
{
    /// <summary>
    /// Sends a file to the device outside the command engine: the header command, then the file
    /// in blocks. Transfer differs only in its header command.
    /// </summary>
    public partial class Upgrade : Tracker_UC.UC
    {
        /// <summary>
        /// Lets Update_Progress queue a call to itself on the UI thread.
        /// </summary>
        private delegate void delegateProgress(int value, int maximum);

        public Upgrade()
        {
            InitializeComponent();
            BTN_BROWSE_UPGRADE.Click += new EventHandler(BTN_BROWSE_UPGRADE_Click);
            BTN_START_UPGRADE.Click += new EventHandler(BTN_START_UPGRADE_Click);
        }

        /// <summary>
        /// Transfer overrides this. The default command carries only the password and the byte
        /// count, so path goes unused here.
        /// </summary>
        protected virtual string Header(string path, int size)
        {
            return String.Format("AT+GTUPD={0},{1}", Program.password, size);
        }

        void BTN_BROWSE_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                TB_FILE_UPGRADE.Text = ofd.FileName;
            }
        }

        void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if (!Program.mainform.sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else if (!File.Exists(TB_FILE_UPGRADE.Text))
            {
                new NewMessageBox("Please choose a file first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {
                // The path is read here, on the UI thread, so the worker never touches the text
                // box; edits after the click do not affect a running transfer.
                string path = TB_FILE_UPGRADE.Text;
                Thread upgrade_thread = new Thread(() => upgrade_fun(path));
                upgrade_thread.IsBackground = true;
                upgrade_thread.Start();
            }
        }

        /// <summary>
        /// Runs off the UI thread while the receive handler is detached, so it reads the replies
        /// from the port itself.
        /// </summary>
        private void upgrade_fun(string path)
        {
            bool result = false;
            SerialPort sp = Program.mainform.sp;
            Program.mainform.Upgrade_Action(1);
            try
            {
                byte[] data = File.ReadAllBytes(path);
                // Drops bytes already waiting, so an earlier reply's OK cannot satisfy the Wait_OK
                // after the header.
                sp.DiscardInBuffer();
                // The header gets 5 s to be acknowledged; Wait_OK is skipped when SP_Send returns
                // false.
                if (Program.mainform.SP_Send(Header(path, data.Length)) && Wait_OK(sp, 5000))
                {
                    // For 2500 bytes the blocks are 1024, 1024 and 452, and the bar reads 1024,
                    // 2048 and 2500 of 2500.
                    for (int offset = 0; offset < data.Length; offset += 1024)
                    {
                        sp.Write(data, offset, Math.Min(1024, data.Length - offset));
                        Update_Progress(Math.Min(offset + 1024, data.Length), data.Length);
                    }
                    // The device gets 10 s after the last block to confirm.
                    result = Wait_OK(sp, 10000);
                }
            }
            catch
            {
                // A failed file read or port write counts as failure, and Upgrade_Action(0) still
                // runs below.
                result = false;
            }
            Program.mainform.Upgrade_Action(0);
            // Invoke holds the worker until the message box is closed.
            Program.mainform.Invoke((MethodInvoker)delegate
            {
                new NewMessageBox(String.Format("{0} {1}", LB_TITLE_UPGRADE.Text, result ? "succeeded" : "failed"), Program.device_name + " MessageBox", result).ShowDialog();
            });
        }

        /// <summary>
        /// False on an error reply or when no OK comes within the timeout, in ms.
        /// </summary>
        private bool Wait_OK(SerialPort sp, int timeout)
        {
            string recv = "";
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            // Replies are accumulated across reads, so an OK split over two reads still matches.
            // OK is tested before ERROR and is case-sensitive, whereas ERROR matches in any case.
            while (DateTime.Now < end)
            {
                if (sp.BytesToRead > 0)
                {
                    recv += sp.ReadExisting();
                }
                if (recv.Contains("OK"))
                {
                    return true;
                }
                if (recv.ToUpper().Contains("ERROR"))
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        private void Update_Progress(int value, int maximum)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new delegateProgress(Update_Progress), new object[] { value, maximum });
            }
            else
            {
                // Maximum is set before Value, because Value may not exceed the current Maximum
                // (100 at first); 2048 of 2500 would otherwise throw.
                PB_UPGRADE.Maximum = maximum;
                PB_UPGRADE.Value = value;
            }
        }
    }
}
