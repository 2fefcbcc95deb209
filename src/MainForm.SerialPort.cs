/*
 * Serial helpers: queueing a job, opening or closing the port with the settings in Program,
 * writing one CRLF-terminated line and copying it to the raw view, and a background loop that
 * moves buffered incoming text into the raw view every 100 ms.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Threading;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The job is only queued; nothing is sent until Operate_CmdSend runs.
        /// </summary>
        private void AddCMD_toQueue(CommandType cmdtype,string[] cmd, string[] context ,int timeout)
        {
            ATCOMMAND atc = new ATCOMMAND(cmdtype, cmd, context, timeout);
            Queue_ATCs.Enqueue(atc);
        }

        /// <summary>
        /// Port name and baud rate are applied just before opening; any exception on open or close
        /// becomes false.
        /// </summary>
        private bool SP_OpenClose(bool open)
        {
            try
            {
                if (open)
                {
                    sp.BaudRate = Program.baudrate;
                    sp.PortName = Program.portname;
                    sp.Open();
                }
                else
                {
                    sp.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// WriteLine appends sp.NewLine, set to CRLF in the constructor. Any write failure, a
        /// closed port included, returns false, which callers treat as a failed step.
        /// </summary>
        public bool SP_Send(string context)
        {
            try
            {
                sp.WriteLine(context);
                // Sent lines reach the raw view only while it is open and its show_sendlog flag is
                // set.
                if (rawcomview_form != null && rawcomview_form.show_sendlog)
                {
                    rawcomview_form.Add_Log(String.Format("[OUT][{0}] {1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), context));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs until rawcomview_form_FormClosed aborts it; the lock makes taking and clearing
        /// log_handle_buf one step against the appends in sp_DataReceived.
        /// </summary>
        private void logthread_fun()
        {
            while(true)
            {
                lock (log_lock)
                {
                    if(!String.IsNullOrEmpty(log_handle_buf) && rawcomview_form != null)
                    {
                        rawcomview_form.Add_Log(log_handle_buf);
                        log_handle_buf = String.Empty;
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
