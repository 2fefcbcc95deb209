/*
 * Sends the next step of the executing job, or starts the next queued job, on the UI thread. Step
 * picks the text: FixedContexts 0 to 5 hold the wakeup, three version reads, the IMEI read and the
 * go-to-sleep strings, and ExecContexts[exec_index] the current command. Each step sets its own
 * timer interval before the timer starts. When a job's CommandState is Finished it logs and
 * reports the result, clears Executing_Command and calls itself to start the next job.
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
        private void Operate_CmdSend(object obj)
        {
            if (this.InvokeRequired)
            {
                delegateSPSend d = new delegateSPSend(Operate_CmdSend);
                this.Invoke(d, new object[] { obj });
            }
            else
            {
                // A new job is taken only when none is running, so jobs run one at a time in queue
                // order.
                if (Executing_Command == null && Queue_ATCs.Count > 0)
                {
                    Executing_Command = Queue_ATCs.Dequeue();
                }
                if (Executing_Command != null)
                {
                    if (Executing_Command.CommandState == CommandState.Executing)
                    {
                        switch (Executing_Command.Step)
                        {
                            case CommandStep.Wakeup:
                                Executing_Command.str_send = Executing_Command.FixedContexts[0];
                                // 100 ms is the wakeup resend period used by
                                // cmdresend_timer_Elapsed; the other intervals are reply timeouts.
                                cmdresend_timer.Interval = 100;
                                Update_CommandStatus(true, String.Format("       Command {0} is executing", Executing_Command.Command[0]));
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[1];
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadHardwareVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[2];
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadProtocolVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[3];
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadIMEI:
                                Executing_Command.str_send = Executing_Command.FixedContexts[4];
                                cmdresend_timer.Interval = 1000;
                                break;
                            case CommandStep.ExecutingCMD:
                                Executing_Command.str_send = Executing_Command.ExecContexts[Executing_Command.exec_index];
                                // The timeout given to AddCMD_toQueue: 2000 ms for a single read
                                // or send, 1000 ms for the bulk actions.
                                cmdresend_timer.Interval = Executing_Command.Timeout;
                                // Index 0 already got its status during wakeup. Progress is
                                // one-based, e.g. exec_index 2 of 5 shows " 3/5".
                                if (Executing_Command.exec_index > 0)
                                {
                                    Update_CommandStatus(true, String.Format("       Command {0} is executing", Executing_Command.Command[Executing_Command.exec_index]));
                                    Update_Progress(true, String.Format(" {0}/{1}", Executing_Command.exec_index + 1, Executing_Command.Cmd_Length));
                                }
                                break;
                            case CommandStep.GotoSleep:
                                Executing_Command.str_send = Executing_Command.FixedContexts[5];
                                cmdresend_timer.Interval = 500;
                                break;
                            default:
                                break;
                        }
                        // Cleared before each send so text and resend counts from the previous
                        // step are not reused.
                        Executing_Command.str_receive = "";
                        Executing_Command.send_counter = 0;
                        if (!SP_Send(Executing_Command.str_send))
                        {
                            Executing_Command.CurrentState = CurrentState.Error;
                            Operate_CmdSend(null);
                        }
                        cmdresend_timer.Start();
                    }
                    else if (Executing_Command.CommandState == CommandState.Finished)
                    {
                        // SINGLE jobs get their one log row here; MULTI rows were added per
                        // command by Operate_CmdRecv.
                        if (Executing_Command.commandnum == CommandNum.SINGLE)
                        {
                            Update_LogListview(String.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[0]), Executing_Command.Cmd_TotalResult ? "Success" : "Fail");
                        }
                        if (Executing_Command.Cmd_TotalResult)
                        {
                            new NewMessageBox(String.Format("Succeed to {0} {1}", Executing_Command.CmdType == CommandType.READ ? "read" : "write",
                                Executing_Command.commandnum == CommandNum.SINGLE ? Executing_Command.Command[0] : "All Commands"), Program.device_name + " MessageBox", true).ShowDialog();
                        }
                        else
                        {
                            // Message order: parse error, then password error, then a general
                            // failure naming the failed items, or the first command when none were
                            // recorded, as after a failed wakeup.
                            if (Executing_Command.CommandErrType == CommandErrType.PARSE_ERR)
                            {
                                new NewMessageBox(String.Format("Failed to parse command {0}", Executing_Command.Failed_Items), Program.device_name + " MessageBox", false).ShowDialog();
                            }
                            else if (Executing_Command.CommandErrType == CommandErrType.PASSWORD_ERR)
                            {
                                new NewMessageBox("Password Error", Program.device_name + " MessageBox", false).ShowDialog();
                            }
                            else
                            {
                                new NewMessageBox(String.Format("Failed to {0} {1}", Executing_Command.CmdType == CommandType.READ ? "read" : "write", String.IsNullOrEmpty(Executing_Command.Failed_Items) ? Executing_Command.Command[0] : Executing_Command.Failed_Items), Program.device_name + " MessageBox", false).ShowDialog();
                            }
                        }

                        Executing_Command = null;
                        Update_CommandStatus(false, null);
                        Update_Progress(false, null);
                    }

                    // After a finished job this picks up the next queued job; with an empty queue
                    // the call returns at once.
                    if (Executing_Command == null)
                    {
                        Operate_CmdSend(null);
                    }
                }
            }
        }
    }
}
