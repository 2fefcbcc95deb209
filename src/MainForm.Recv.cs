/*
 * Receives serial data on the port's event thread, collects it until a chunk ends in CRLF, matches
 * it against the executing command's echo to set CurrentState, timestamps it for the raw view and
 * the log file, and then drives the next state step.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Input carried between DataReceived events until it ends with CRLF, then reused for the
        /// stamped copy and cleared.
        /// </summary>
        private string sprecv_string = "";
        /// <summary>
        /// Stamped incoming text waiting for logsave_timer_Elapsed to append it to the log file.
        /// </summary>
        private string spsave_string = "";
        private string log_handle_buf = String.Empty;
        // Guards spsave_string and log_handle_buf, which this thread fills and the log timer and
        // log thread empty.
        private object log_lock = new object();
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            bool to_operate = false;
            sprecv_string += sp.ReadExisting();
            // Text not ending in CRLF is kept for the next event, so a reply split over several
            // events is judged as a whole.
            if (!sprecv_string.EndsWith("\r\n"))
            {
                return;
            }

            if (Executing_Command != null)
            {
                Executing_Command.str_receive = sprecv_string;
                // Only text that contains the sent command, and only while the step is still
                // Executing, changes the state; anything else is just logged.
                if (Executing_Command.str_receive.Contains(Executing_Command.str_send) && Executing_Command.CurrentState == CurrentState.Executing)
                {
                    string cmp_recv = Executing_Command.str_receive.Remove(0, Executing_Command.str_receive.IndexOf(Executing_Command.str_send));
                    if (Executing_Command.Step == CommandStep.ReadIMEI)
                    {
                        // The IMEI step needs "  OK" with two leading spaces; until it arrives the
                        // method returns without clearing the buffer, so text keeps building up.
                        if (cmp_recv.Contains("  OK"))
                        {
                            Executing_Command.CurrentState = CurrentState.Finished;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // OK is tested before ERROR and Password error; text with none of the
                        // three returns early and is kept for the next event.
                        if (cmp_recv.Contains("OK"))
                        {
                            Executing_Command.CurrentState = CurrentState.Finished;
                        }
                        else if (cmp_recv.Contains("ERROR"))
                        {
                            Executing_Command.CurrentState = CurrentState.Error;
                        }
                        else if (cmp_recv.Contains("Password error"))
                        {
                            Executing_Command.CurrentState = CurrentState.PasswordError;
                        }
                        else
                        {
                            return;
                        }
                    }
                    to_operate = true;
                }
            }

            // Drops the final CRLF, then stamps each line with [IN   ] and a millisecond time,
            // e.g. "a\r\nb" becomes two stamped lines ending in one CRLF.
            sprecv_string = sprecv_string.Remove(sprecv_string.Length - 2);
            this.sprecv_string = "[IN   ][" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "] " + sprecv_string.Replace("\r\n", "\r\n[IN   ][" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "] ") + "\r\n";
            lock (log_lock)
            {
                if (rawcomview_form != null)
                {
                    log_handle_buf += sprecv_string;
                }
                if (logsave_enabled)
                {
                    spsave_string += sprecv_string;
                }
            }
            sprecv_string = String.Empty;
            // The state machine advances only after the text is logged and the buffer cleared.
            if (to_operate)
            {
                to_operate = false;
                Operate_CmdRecv(null);
                Thread.Sleep(50);
                Operate_CmdSend(null);
            }
        }
    }
}
