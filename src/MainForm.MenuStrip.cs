/*
 * Handles the toolbar and menu actions. Reads and writes build two parallel arrays, command keys
 * and the AT strings to send, queue them as one job with AddCMD_toQueue and start the sender with
 * Operate_CmdSend. The four read and send actions refuse to run while the port is closed. Save and
 * load move page contexts to and from a text file with a five-line header; the FVR save writes
 * only commands whose bits are set in the command masks. Connect, log pane, wizard, options and
 * about toggle port and window state.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace TelriZo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Queues one READ of the page now shown, with a 2000 ms timeout per step.
        /// </summary>
        private void BTN_READ_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {
                // For Current_CMD "GTFRI" and password pw this gives AT+GTFRI?"pw".
                string[] submit_context = new string[] { String.Format("AT+{0}?\"{1}\"", Current_CMD, Program.password) };
                string[] submit_command = new string[] { Current_CMD };
                // The job is queued first; Operate_CmdSend starts it only if no other job is
                // executing, otherwise it waits in the queue.
                AddCMD_toQueue(CommandType.READ, submit_command, submit_context, 2000);
                Operate_CmdSend(null);
            }
        }

        /// <summary>
        /// Queues a WRITE of the page now shown, taking the text from whichever send box
        /// Fill_SendBox made visible.
        /// </summary>
        private void BTN_SEND_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {
                string[] submit_context = new string[1];
                string[] submit_command = new string[1];
                // The combo box is visible for multi-command keys: each item becomes its own write
                // keyed by Current_CMD plus its position, e.g. GTGEO0, GTGEO1, GTGEO2.
                if (CB_SEND_MAINFORM.Visible)
                {
                    submit_command = new string[CB_SEND_MAINFORM.Items.Count];
                    submit_context = new string[CB_SEND_MAINFORM.Items.Count];
                    for (int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++)
                    {
                        // Update_Password later cuts these keys back to the first five characters,
                        // so the base key must be five characters long.
                        submit_command[i] = Current_CMD + i.ToString();
                        submit_context[i] = CB_SEND_MAINFORM.Items[i].ToString();
                    }
                }
                else if (TB_SEND_MAINFORM.Visible)
                {
                    submit_command = new string[1];
                    submit_context = new string[1];
                    submit_command[0] = Current_CMD;
                    submit_context[0] = TB_SEND_MAINFORM.Text;
                }
                AddCMD_toQueue(CommandType.WRITE, submit_command, submit_context, 2000);
                Operate_CmdSend(null);
            }
        }

        /// <summary>
        /// Two passes over Cmd_List: the first counts keys not in NoReadAll_Mark to size the
        /// arrays, the second fills them in the same order, so both passes must use the same test.
        /// </summary>
        private void TSMI_READALL_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {
                int i = 0;
                // E.g. 40 pages with 3 of them in NoReadAll_Mark give total_rows 37.
                int total_rows = Cmd_List.Count;
                foreach (string str in Cmd_List.Keys)
                {
                    if (Program.NoReadAll_Mark.Contains(str))
                    {
                        total_rows--;
                    }
                }

                string[] submit_command = new string[total_rows];
                string[] submit_context = new string[total_rows];
                foreach (string str in Cmd_List.Keys)
                {
                    if (!Program.NoReadAll_Mark.Contains(str))
                    {
                        submit_command[i] = str;
                        // i moves only on an included key, so the arrays are filled without gaps.
                        submit_context[i++] = String.Format("AT+{0}?\"{1}\"", str, Program.password);
                    }
                }

                // Bulk reads use 1000 ms per step, half the single read's timeout.
                AddCMD_toQueue(CommandType.READ, submit_command, submit_context, 1000);
                Operate_CmdSend(null);
            }
        }

        /// <summary>
        /// Sizes the arrays first, then fills them in the same order. A multi-command key adds one
        /// row per '|' entry, a key in NoSendAll_Mark adds none, any other key adds one.
        /// </summary>
        private void TSMI_SENDALL_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {
                int i = 0;
                int total_rows = Cmd_List.Count;
                foreach (string str in Cmd_List.Keys)
                {
                    if (Program.MultiCmds_Mark.Contains(str))
                    {
                        string[] context = Cmd_List[str].Command_Context.Split('|');
                        // E.g. a context "a|b|c" replaces its one row by three: total_rows - 1 +
                        // 3.
                        total_rows = total_rows - 1 + context.Length;
                    }
                    else if(Program.NoSendAll_Mark.Contains(str))
                    {
                        total_rows--;
                    }
                }

                string[] submit_command = new string[total_rows];
                string[] submit_context = new string[total_rows];
                foreach (string str in Cmd_List.Keys)
                {
                    // MultiCmds_Mark is tested before NoSendAll_Mark in both passes, so a key in
                    // both lists is still sent, matching the count above.
                    if(Program.MultiCmds_Mark.Contains(str))
                    {
                        string[] context = Cmd_List[str].Command_Context.Split('|');
                        for (int j = 0; j < context.Length; j++)
                        {
                            // Each entry goes out as its own write keyed by base name plus
                            // position, e.g. GTPEO0, GTPEO1.
                            submit_command[i] = str + j.ToString();
                            submit_context[i++] = context[j];
                        }
                    }
                    else if (!Program.NoSendAll_Mark.Contains(str))
                    {
                        submit_command[i] = str;
                        submit_context[i++] = Cmd_List[str].Command_Context;
                    }
                }

                AddCMD_toQueue(CommandType.WRITE, submit_command, submit_context, 1000);
                Operate_CmdSend(null);
            }
        }

        /// <summary>
        /// Writes a five-line header, then each page's Command_Context, with one line per '|' entry
        /// for multi-command keys; keys in NoSaveLocal_Mark are left out. TSMI_LOAD_MAINFORM_Click
        /// skips exactly five lines, so the header and the loader must change together.
        /// </summary>
        private void TSMI_SAVE_MAINFORM_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The extension is the device name, e.g. a GV600M device filters on *.GV600M.
            sfd.Filter = String.Format("File|*.{0}", Program.device_name);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string filename = sfd.FileName;
                StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Create));
                sw.WriteLine(String.Format("Device Name: {0}", Program.device_name));
                sw.WriteLine(String.Format("Manage Tool Name: {0}  Subversion: {1}", Program.mt_name, Application.ProductVersion));
                sw.WriteLine(String.Format("Firmware Version: {0}", Program.firmware_version));
                sw.WriteLine(String.Format("Hardware Version: {0}", Program.hardware_version));
                sw.WriteLine(String.Format("Protocol Version: {0}", Program.protocol_version));
                foreach (string str in Cmd_List.Keys)
                {
                    if (!Program.NoSaveLocal_Mark.Contains(str))
                    {
                        if (Program.MultiCmds_Mark.Contains(str))
                        {
                            string[] cmd_arr = Cmd_List[str].Command_Context.Split('|');
                            foreach (string s in cmd_arr)
                            {
                                sw.WriteLine(s);
                            }
                        }
                        else
                        {
                            sw.WriteLine(Cmd_List[str].Command_Context);
                        }
                    }
                }
                sw.Flush();
                sw.Close();
                new NewMessageBox("Finished to save all commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// Builds the FVR file from Program.command_index_dic, which maps command keys to bit
        /// positions across two masks: positions 0 to 63 in command_mask_low, 64 and up in
        /// command_mask_high at position minus 64. First every masked command is checked against
        /// its starting text and the save stops with a message, before any file is created, if one
        /// was not edited. Then the GTFVR line with the new mask field is written, then each masked
        /// command, with GTCFG last.
        /// </summary>
        private void TSMI_FVR_MAINFORM_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"Configuration File Version|*.ini";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string filename = sfd.FileName;

                ulong command_mask_low = Program.command_mask_low;
                uint command_mask_high = Program.command_mask_high;
                ulong mask = 1UL;
                string s_gtcfg = String.Empty;
                // Check pass: one unedited masked command is enough to abort.
                foreach (string str in Program.command_index_dic.Keys)
                {
                    if (Program.command_index_dic[str] < 64)
                    {
                        // E.g. index 5 gives mask 0x20 in the low word.
                        mask = 1UL << Program.command_index_dic[str];
                        if ((command_mask_low & mask) == mask && Cmd_List[str].Command_Context == Cmd_InitiText[str])
                        {
                            command_mask_low = command_mask_low & (~(1UL << Program.command_index_dic[str]));
                            new NewMessageBox("Failed to save, command " + str + " is not changed", Program.device_name + " MessageBox", false).ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        // Subtraction binds tighter than the shift, so this is 1UL << (index -
                        // 64); index 66 gives 0x4 in the high word.
                        mask = 1UL << Program.command_index_dic[str] - 64;
                        if ((Program.command_mask_high & mask) == mask && Cmd_List[str].Command_Context == Cmd_InitiText[str])
                        {
                            command_mask_high = command_mask_high & (~(1u << Program.command_index_dic[str] - 64));
                            new NewMessageBox("Failed to save, command " + str + " is not changed", Program.device_name + " MessageBox", false).ShowDialog();
                            return;
                        }
                    }
                }

                // FileMode.Create truncates any existing file of that name.
                StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Create));
                // Field 3 (zero-based) of the GTFVR context is replaced and all fields are
                // rejoined with commas, so the context needs at least four fields.
                string[] sGTFVR_Params = Cmd_List["GTFVR"].Command_Context.Split(',');
                // High word as 8 hex digits then low word as 16, always 24 digits; e.g. high 0x1
                // and low 0x3 give 000000010000000000000003.
                sGTFVR_Params[3] = command_mask_high.ToString("X8") + command_mask_low.ToString("X16");
                string sGTFVR_New = String.Empty;
                for (int k = 0; k < sGTFVR_Params.Length; k++)
                {
                    sGTFVR_New += sGTFVR_Params[k];
                    if (k != sGTFVR_Params.Length - 1)
                    {
                        sGTFVR_New += ",";
                    }
                }
                sw.WriteLine(sGTFVR_New);

                foreach (string str in Program.command_index_dic.Keys)
                {
                    bool result = false;
                    if (Program.command_index_dic[str] < 64)
                    {
                        mask = 1UL << Program.command_index_dic[str];
                        if ((command_mask_low & mask) == mask)
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        mask = 1UL << Program.command_index_dic[str] - 64;
                        if ((command_mask_high & mask) == mask)
                        {
                            result = true;
                        }
                    }

                    if (result)
                    {
                        // For these four keys only the '|' entries whose position bit is set in
                        // their own Program mask are written.
                        if (Program.MultiCmds_Mark.Contains(str))
                        {
                            string[] cmd_arr = Cmd_List[str].Command_Context.Split('|');
                            if (str.Equals("GTPEO"))
                            {
                                for (int i = 0; i < cmd_arr.Length; i++)
                                {
                                    // E.g. peo_mask 0x5 keeps entries 0 and 2 and drops entry 1.
                                    uint item_bit = 1u << i;
                                    if ((Program.peo_mask & item_bit) == item_bit)
                                    {
                                        sw.WriteLine(cmd_arr[i]);
                                    }
                                }
                            }
                            else if (str.Equals("GTGEO"))
                            {
                                for (int i = 0; i < cmd_arr.Length; i++)
                                {
                                    uint item_bit = 1u << i;
                                    if ((Program.geo_mask & item_bit) == item_bit)
                                    {
                                        sw.WriteLine(cmd_arr[i]);
                                    }
                                }
                            }
                            else if (str.Equals("GTCMD"))
                            {
                                for (int i = 0; i < cmd_arr.Length; i++)
                                {
                                    uint item_bit = 1u << i;
                                    if ((Program.stocmd_mask & item_bit) == item_bit)
                                    {
                                        sw.WriteLine(cmd_arr[i]);
                                    }
                                }
                            }
                            else if (str.Equals("GTUDF"))
                            {
                                for (int i = 0; i < cmd_arr.Length; i++)
                                {
                                    uint item_bit = 1u << i;
                                    if ((Program.group_mask & item_bit) == item_bit)
                                    {
                                        sw.WriteLine(cmd_arr[i]);
                                    }
                                }
                            }
                            else
                            {
                                // Other multi-command keys write all their entries.
                                for (int i = 0; i < cmd_arr.Length; i++)
                                {
                                    sw.WriteLine(cmd_arr[i]);
                                }
                            }
                        }
                        else
                        {
                            // GTCFG is held back and written as the last line
                            if (str.Equals("GTCFG"))
                            {
                                s_gtcfg = Cmd_List[str].Command_Context;
                            }
                            else
                            {
                                sw.WriteLine(Cmd_List[str].Command_Context);
                            }
                        }
                    }
                }
                // Skipped when GTCFG was not masked in or its context is empty.
                if (!String.IsNullOrEmpty(s_gtcfg))
                {
                    sw.WriteLine(s_gtcfg);
                }
                sw.Flush();
                sw.Close();
                new NewMessageBox("Finished to save FVR commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// Skips the five header lines. Characters 3 to 7 of each line give the key, so
        /// "AT+GTFRI=..." gives "GTFRI"; a line shorter than eight characters is its own key. The
        /// line reaches ParseCmd with a "LocalCommand," prefix. An unknown key or a failed parse
        /// shows a message and loading continues with the next line.
        /// </summary>
        private void TSMI_LOAD_MAINFORM_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = String.Format("File|*.{0}", Program.device_name);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string filename = ofd.FileName;
                // The using block closes the file even if a ReadLine or ParseCmd call throws.
                using (StreamReader sr = new StreamReader(new FileStream(filename, FileMode.Open)))
                {
                    sr.ReadLine(); // Device Name
                    sr.ReadLine(); // Manage Tool Name and Subversion
                    sr.ReadLine(); // Firmware Version
                    sr.ReadLine(); // Hardware Version
                    sr.ReadLine(); // Protocol Version
                    while (!sr.EndOfStream)
                    {
                        string cmd_str = sr.ReadLine();
                        string cmd = cmd_str.Length < 8 ? cmd_str : cmd_str.Substring(3, 5);
                        cmd_str = "LocalCommand," + cmd_str;
                        if (Cmd_List.Keys.Contains(cmd))
                        {
                            if (!Cmd_List[cmd].ParseCmd(cmd_str))
                            {
                                new NewMessageBox("Failed to load command " + cmd, Program.device_name + " MessageBox", false).ShowDialog();
                            }
                        }
                        else
                        {
                            new NewMessageBox("The manage tool doesn't contain command " + cmd, Program.device_name + " MessageBox", false).ShowDialog();
                        }
                    }
                }
                // Shown after the loop even when some lines were rejected.
                new NewMessageBox("Finished to load all commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// The button's text is the connection state: "Connect" means the port is closed.
        /// </summary>
        private void TSMI_CONNECT_MAINFORM_Click(object sender, EventArgs e)
        {
            if(TSMI_CONNECT_MAINFORM.Text.Equals("Connect"))
            {
                // On failure the text stays "Connect" and the buttons are not touched.
                if(!SP_OpenClose(true))
                {
                    new NewMessageBox("Cannot open the serial port",Program.device_name + " MessageBox",false).ShowDialog();
                    return;
                }
                TSMI_CONNECT_MAINFORM.Text = "Disconnect";
                Update_COMInfo(true, "Connected");
                // Read and Send follow the current page's disable lists, the same rule
                // LL_LinkClicked applies.
                if (Program.BTNReadDisable_Mark.Contains(Current_CMD))
                {
                    BTN_READ_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_READ_MAINFORM.Enabled = true;
                }
                if (Program.BTNSendDisable_Mark.Contains(Current_CMD))
                {
                    BTN_SEND_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_SEND_MAINFORM.Enabled = true;
                }
            }
            else
            {
                TSMI_CONNECT_MAINFORM.Text = "Connect";
                // A failure to close is ignored; the window still shows Disconnected and both
                // buttons are disabled.
                SP_OpenClose(false);
                Update_COMInfo(true, "Disconnected");
                BTN_READ_MAINFORM.Enabled = false;
                BTN_SEND_MAINFORM.Enabled = false;
            }
        }

        /// <summary>
        /// Shows or hides the operation log pane, which starts hidden.
        /// </summary>
        private void TSMI_OPERATIONLOG_MAINFORM_Click(object sender, EventArgs e)
        {
            if(SC_OPERATIONLOG_MAINFORM.Panel2Collapsed)
            {
                SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = false;
            }
            else
            {
                SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Tears the session down to its state before MainForm_Shown and reruns the wizard. The
        /// receive handler is detached here and reattached by Init_General; if the wizard is
        /// cancelled the window stays empty and incoming data is not handled.
        /// </summary>
        private void TSMI_COMWIZARD_MAINFORM_Click(object sender, EventArgs e)
        {
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            xPanderPanelList1.Controls.Clear();
            PL_PAGES_MAINFORM.Controls.Clear();
            PL_TEXTSENDREAD_MAINFORM.Visible = false;
            Cmd_List.Clear();
            // Every list must be empty before MainForm_Shown runs again, because Init_Window and
            // the snapshot loop use Dictionary.Add, which throws on a duplicate key.
            Cmd_InitiText.Clear();
            Welcome_List.Clear();
            ServerConn_List.Clear();
            DeviceConf_List.Clear();
            PositionRela_List.Clear();
            AlarmSett_List.Clear();
            IOAppl_List.Clear();
            SerialPort_List.Clear();
            OtherSett_List.Clear();
            Upgrade_List.Clear();
            Update_COMInfo(false, null);
            Update_CommandStatus(false, null);
            Update_Progress(false, null);
            MainForm_Shown(null, null);
        }

        /// <summary>
        /// On OK, stores Program.logsave_path in Config.ini and makes sure the file exists, so
        /// MainForm_Load, which only accepts an existing file, picks it up at the next start.
        /// </summary>
        private void TSMI_OPTIONS_MAINFORM_Click(object sender, EventArgs e)
        {
            if (new Option().ShowDialog() == DialogResult.OK)
            {
                ini.WriteValue("Setting", "Logpath", Program.logsave_path);
                if (!File.Exists(Program.logsave_path))
                {
                    StreamWriter sw = new StreamWriter(new FileStream(Program.logsave_path,FileMode.Create));
                    sw.Close();
                }
                // The 2000 ms save timer is started only once, however often the options are
                // saved.
                if (!logsave_enabled)
                {
                    logsave_timer.Start();
                    logsave_enabled = true;
                }
            }
            
        }

        private void TSMI_ABOUT_MAINFORM_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }
    }
}
