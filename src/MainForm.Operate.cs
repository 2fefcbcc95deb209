/*
 * Drives each queued job through fixed steps: wakeup, software, hardware and protocol version
 * reads, IMEI read, each command in turn, then go-to-sleep. Operate_CmdRecv moves Step on after
 * every reply or failure. cmdresend_timer covers silence: in the wakeup step it keeps resending,
 * in all other steps one tick is a timeout. After each step the caller waits 50 ms and calls
 * Operate_CmdSend for the next transmission. The log timer writes buffered incoming text to the
 * log file.
 */
using System;
using System.IO;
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
        /// Fires on a thread-pool thread. In the Wakeup step the wakeup string is resent every tick
        /// (100 ms, set by Operate_CmdSend) and the step fails after 100 sends, about ten seconds.
        /// In any other step, or when a resend fails, the first tick ends the step.
        /// </summary>
        private void cmdresend_timer_Elapsed(Object sender, ElapsedEventArgs e) 
        {
            if (Executing_Command.Step != CommandStep.Wakeup  || !SP_Send(Executing_Command.str_send))
            {
                cmdresend_timer.Stop();
                // A timeout in the IMEI step counts as Finished, so the job still goes on to its
                // commands; Get_IMEI then parses whatever str_receive holds and gives "N/A" if no
                // pIMEI line arrived.
                if (Executing_Command.Step == CommandStep.ReadIMEI)
                {
                    Executing_Command.CurrentState = CurrentState.Finished;
                }
                else
                {
                    Executing_Command.CurrentState = CurrentState.Error;
                }
                Operate_CmdRecv(null);
                Thread.Sleep(50);
                Operate_CmdSend(null);
            }
            else
            {
                Executing_Command.send_counter++;
                // send_counter is set to 0 by Operate_CmdSend before every first send of a step.
                if(Executing_Command.send_counter >= 100)
                {
                    cmdresend_timer.Stop();
                    Executing_Command.CurrentState = CurrentState.Error;
                    Operate_CmdRecv(null);
                    Thread.Sleep(50);
                    Operate_CmdSend(null);
                }
            }
        }

        /// <summary>
        /// Every 2000 ms appends what sp_DataReceived buffered to the log file and empties the
        /// buffer; the lock keeps new text from arriving between the write and the reset.
        /// </summary>
        private void logsave_timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            lock (log_lock)
            {
                StreamWriter sw = File.AppendText(Program.logsave_path);
                sw.Write(spsave_string);
                sw.Flush();
                sw.Close();
                spsave_string = "";
            }
        }

        /// <summary>
        /// Called from the serial and timer threads, so it invokes itself on the UI thread. It
        /// stops the resend timer, then reads CurrentState, set by sp_DataReceived or by the timer,
        /// to choose the next Step. The version replies are not parsed here; only the IMEI reply
        /// and READ replies are.
        /// </summary>
        private void Operate_CmdRecv(object obj)
        {
            if (this.InvokeRequired)
            {
                delegateSPRecv d = new delegateSPRecv(Operate_CmdRecv);
                this.Invoke(d, new object[] { obj });
            }
            else
            {
                string sub_str;
                cmdresend_timer.Stop();
                // Success path: version steps just advance, the command step parses READ replies
                // and moves exec_index on, and a finished go-to-sleep ends the job.
                if (Executing_Command.CurrentState == CurrentState.Finished)
                {
                    #region
                    switch (Executing_Command.Step)
                    {
                        case CommandStep.Wakeup:
                            Executing_Command.Step = CommandStep.ReadSoftwareVersion;
                            break;
                        case CommandStep.ReadSoftwareVersion:
                            Executing_Command.Step = CommandStep.ReadHardwareVersion;
                            break;
                        case CommandStep.ReadHardwareVersion:
                            Executing_Command.Step = CommandStep.ReadProtocolVersion;
                            break;
                        case CommandStep.ReadProtocolVersion:
                            Executing_Command.Step = CommandStep.ReadIMEI;
                            break;
                        case CommandStep.ReadIMEI:
                            if (Program.device_imei.Equals("N/A"))
                            {
                                Program.device_imei = Get_IMEI(Executing_Command.str_receive);
                                Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);
                            }
                            Executing_Command.Step = CommandStep.ExecutingCMD;
                            break;
                        case CommandStep.ExecutingCMD:
                            if (Executing_Command.CmdType == CommandType.READ)
                            {
                                // str_send starts with "AT", so Substring(2, 6) is "+" plus the
                                // five-character key: for AT+GTFRI?"pw" it looks for "+GTFRI:" and
                                // cuts the reply to start there, dropping the echoed command
                                // before it.
                                sub_str = Executing_Command.str_send.Substring(2, 6) + ":";
                                if (Executing_Command.str_receive.Contains(sub_str))
                                {
                                    Executing_Command.str_receive = Executing_Command.str_receive.Substring(Executing_Command.str_receive.IndexOf(sub_str));
                                }
                                // A parse failure marks this item and the job as failed and
                                // records PARSE_ERR, but the job goes on with the next command.
                                if (!Cmd_List[Executing_Command.Command[Executing_Command.exec_index]].ParseCmd(Executing_Command.str_receive))
                                {
                                    Executing_Command.Failed_Items += Executing_Command.Command[Executing_Command.exec_index] + " ";
                                    Executing_Command.CommandErrType = CommandErrType.PARSE_ERR;
                                    Executing_Command.Cmd_TotalResult = false;
                                    Executing_Command.Cmd_CurrentResult = false;
                                }
                            }
                            else
                            {
                                if (Executing_Command.Command[Executing_Command.exec_index].Equals("GTCFG"))
                                {
                                    // After a successful GTCFG write the page is given this fixed
                                    // text instead of a device reply.
                                    Cmd_List["GTCFG"].ParseCmd("CHECK IF PASSWORD IS CHANGED OR NOT");
                                }
                            }
                            // MULTI jobs get one log row per command here; SINGLE jobs get one row
                            // when the job ends in Operate_CmdSend.
                            if (Executing_Command.commandnum == CommandNum.MULTI)
                            {
                                Update_LogListview(String.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[Executing_Command.exec_index]), Executing_Command.Cmd_CurrentResult ? "Success" : "Fail");
                            }
                            // E.g. with Cmd_Length 3, the third completed command moves exec_index
                            // to 3 and the job to GotoSleep.
                            if (++Executing_Command.exec_index == Executing_Command.Cmd_Length)
                            {
                                Executing_Command.Step = CommandStep.GotoSleep;
                            }
                            break;
                        case CommandStep.GotoSleep:
                            Executing_Command.CommandState = CommandState.Finished;
                            break;
                        default:
                            break;
                    }
                    #endregion
                }
                else
                {
                    // Failure path: any failed step, including a version read, makes the whole job
                    // report failure.
                    Executing_Command.Cmd_TotalResult = false;
                    switch (Executing_Command.Step)
                    {
                        // A failed wakeup ends the job at once, without the go-to-sleep step.
                        case CommandStep.Wakeup:
                            Executing_Command.Cmd_TotalResult = false;
                            Executing_Command.CommandState = CommandState.Finished;
                            break;
                        case CommandStep.ReadSoftwareVersion:
                            Executing_Command.Step = CommandStep.ReadHardwareVersion;
                            break;
                        case CommandStep.ReadHardwareVersion:
                            Executing_Command.Step = CommandStep.ReadProtocolVersion;
                            break;
                        case CommandStep.ReadProtocolVersion:
                            Executing_Command.Step = CommandStep.ReadIMEI;
                            break;
                        case CommandStep.ReadIMEI:
                            if (Program.device_imei.Equals("N/A"))
                            {
                                Program.device_imei = Get_IMEI(Executing_Command.str_receive);
                                Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);
                            }
                            Executing_Command.Step = CommandStep.ExecutingCMD;
                            break;
                        case CommandStep.ExecutingCMD:
                            if (Executing_Command.commandnum == CommandNum.MULTI)
                            {
                                Update_LogListview(String.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[Executing_Command.exec_index]), "Fail");
                            }

                            Executing_Command.Failed_Items += Executing_Command.Command[Executing_Command.exec_index] + " ";
                            // A password error skips the remaining commands and goes straight to
                            // GotoSleep.
                            if (Executing_Command.CurrentState == CurrentState.PasswordError)
                            {
                                Executing_Command.CommandErrType = CommandErrType.PASSWORD_ERR;
                                Executing_Command.Step = CommandStep.GotoSleep;
                            }
                            if (++Executing_Command.exec_index == Executing_Command.Cmd_Length)
                            {
                                Executing_Command.Step = CommandStep.GotoSleep;
                            }
                            Executing_Command.Cmd_TotalResult = false;
                            break;
                        case CommandStep.GotoSleep:
                            Executing_Command.Cmd_TotalResult = false;
                            Executing_Command.CommandState = CommandState.Finished;
                            break;
                        default:
                            break;
                    }
                }
                // Resetting CurrentState to Executing lets sp_DataReceived judge the next reply;
                // Cmd_CurrentResult starts true for the next command.
                Executing_Command.CurrentState = CurrentState.Executing;
                Executing_Command.Cmd_CurrentResult = true;
            }
        }
    }
}
