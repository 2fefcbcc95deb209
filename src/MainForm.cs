/*
 * Sets up the main window and holds shared helpers. The constructor wires timers and click
 * handlers; MainForm_Load reads the password and log path from Config.ini. MainForm_Shown runs the
 * COM wizard and, unless cancelled, builds the pages for the device type (Init_Window), resets the
 * send panel and state (Init_General) and records each page's starting text. Clicking a navigation
 * link sets Current_CMD, which the read and send actions use. The rest updates the status labels
 * and operation log, rewrites pending command text after a password change and pulls version, IMEI
 * and device strings out of raw replies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
        private Ini ini;
        /// <summary>
        /// The job being run by Operate_CmdSend and Operate_CmdRecv, null when idle; the serial
        /// event, the resend timer and the UI thread all read and change it.
        /// </summary>
        private ATCOMMAND Executing_Command;
        /// <summary>
        /// Key of the page shown in PL_PAGES_MAINFORM; Fill_SendBox ignores calls for any other
        /// key.
        /// </summary>
        private string Current_CMD;
        /// <summary>
        /// Fires on thread-pool threads; Operate_CmdSend sets its interval for each step.
        /// </summary>
        private System.Timers.Timer cmdresend_timer;
        private System.Timers.Timer logsave_timer;
        /// <summary>
        /// sp_DataReceived fills spsave_string only while this is true; it is set when the save
        /// timer starts.
        /// </summary>
        private bool logsave_enabled;
        /// <summary>
        /// Non-null while the raw view is open; sp_DataReceived, SP_Send and the log thread check
        /// it.
        /// </summary>
        private RawComView rawcomview_form;
        private ParseException parseexception_form;
        private Thread log_thread;
        /// <summary>
        /// Set only in the GV600M layout, where these three pages copy shared fields to each other.
        /// </summary>
        private GV600M_GTBSI gtbsi;
        private GTSRI gtsri;
        private GTQSS gtqss;

        public MainForm()
        {
            InitializeComponent();

            // The log list gets a Delete All context menu handled by item_delete_Click.
            ContextMenuStrip cms_log = new ContextMenuStrip();
            ToolStripMenuItem item_delete = new ToolStripMenuItem();
            item_delete.Text = "Delete All";

            item_delete.Click += new EventHandler(item_delete_Click);
            cms_log.Items.Add(item_delete);

            this.LV_OPERATIONLOG_MAINFORM.ContextMenuStrip = cms_log;
            // The log pane starts hidden; the Operation Log button toggles it.
            this.SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;

            // System.Timers timers fire on pool threads; the handlers reach Operate_CmdRecv and
            // Operate_CmdSend, which invoke themselves on the UI thread.
            cmdresend_timer = new System.Timers.Timer();
            logsave_timer = new System.Timers.Timer();
            logsave_timer.Interval = 2000;

            cmdresend_timer.Elapsed += new ElapsedEventHandler(cmdresend_timer_Elapsed);
            logsave_timer.Elapsed += new ElapsedEventHandler(logsave_timer_Elapsed);

            BTN_READ_MAINFORM.Click += new EventHandler(BTN_READ_MAINFORM_Click);
            BTN_SEND_MAINFORM.Click += new EventHandler(BTN_SEND_MAINFORM_Click);

            TSMI_READALL_MAINFORM.Click += new EventHandler(TSMI_READALL_MAINFORM_Click);
            TSMI_SENDALL_MAINFORM.Click += new EventHandler(TSMI_SENDALL_MAINFORM_Click);
            TSMI_LOAD_MAINFORM.Click += new EventHandler(TSMI_LOAD_MAINFORM_Click);
            TSMI_SAVE_MAINFORM.Click += new EventHandler(TSMI_SAVE_MAINFORM_Click);
            TSMI_FVR_MAINFORM.Click += new EventHandler(TSMI_FVR_MAINFORM_Click);
            TSMI_COMWIZARD_MAINFORM.Click += new EventHandler(TSMI_COMWIZARD_MAINFORM_Click);
            TSMI_OPERATIONLOG_MAINFORM.Click += new EventHandler(TSMI_OPERATIONLOG_MAINFORM_Click);
            TSMI_CONNECT_MAINFORM.Click += new EventHandler(TSMI_CONNECT_MAINFORM_Click);
            TSMI_ABOUT_MAINFORM.Click += new EventHandler(TSMI_ABOUT_MAINFORM_Click);
            TSMI_OPTIONS_MAINFORM.Click += new EventHandler(TSMI_OPTIONS_MAINFORM_Click);

            // The send panel and status labels stay hidden until Init_General and the Update_
            // methods show them.
            PL_TEXTSENDREAD_MAINFORM.Visible = false;
            TSSL_COMINFO_MAINFORM.Visible = false;
            TSSL_COMMANDSTATUS_MAINFORM.Visible = false;
            TSSL_PROGRESS_MAINFORM.Visible = false;
            // Makes every SP_Send line end with CRLF.
            sp.NewLine = "\r\n";

            this.Text = Program.mt_name;
        }

        /// <summary>
        /// Config.ini is looked up in the current working directory. A saved password replaces the
        /// default only when non-empty; a saved log path is used only if the file still exists, and
        /// then log saving starts at once.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string path = System.Environment.CurrentDirectory + "\\Config.ini";
            ini = new Ini(path);
            string ini_password = ini.ReadValue("Setting", "Password");
            if (!String.IsNullOrEmpty(ini_password))
            {
                Program.password = ini_password;
            }
            string ini_logpath = ini.ReadValue("Setting", "Logpath");
            if (!string.IsNullOrEmpty(ini_logpath) && File.Exists(ini_logpath))
            {
                Program.logsave_path = ini_logpath;
                logsave_timer.Start();
                logsave_enabled = true;
            }
            // Defaults that Init_Window uses when the wizard chooses the default device.
            Program.default_devicetype = Device_Type.GV600M;
            Program.default_baudrate = 115200;
        }

        /// <summary>
        /// Also rerun by the COM Wizard button after it clears all lists; a cancelled wizard leaves
        /// the window without pages.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if(new COMWizard().ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Init_Window();
            Init_General();
            // Starting text of every page, which the FVR save compares against to find unedited
            // commands.
            foreach (string str in Cmd_List.Keys)
            {
                Cmd_InitiText.Add(str, Cmd_List[str].Command_Context);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys while a child control has focus. Ctrl+L opens
        /// the raw serial view and starts the background thread that feeds it; Ctrl+K opens the
        /// parse-exception log. Each window opens at most once; closing it nulls the field so the
        /// key works again.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.L && e.Control)
            {
                if (rawcomview_form == null)
                {
                    rawcomview_form = new RawComView();
                    rawcomview_form.Show();
                    rawcomview_form.FormClosed += new FormClosedEventHandler(rawcomview_form_FormClosed);
                    // A background thread does not keep the process alive after the main window
                    // closes.
                    log_thread = new Thread(new ThreadStart(logthread_fun));
                    log_thread.IsBackground = true;
                    log_thread.Start();
                }
            }
            else if(e.KeyCode == Keys.K && e.Control)
            {
                if(parseexception_form == null)
                {
                    parseexception_form = new ParseException();
                    parseexception_form.Show();
                    parseexception_form.FormClosed += new FormClosedEventHandler(parseexception_form_FormClosed);
                }
            }
        }

        private void parseexception_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            parseexception_form = null;
        }

        /// <summary>
        /// Nulling the field first stops sp_DataReceived from filling log_handle_buf; the feeding
        /// thread is then aborted.
        /// </summary>
        private void rawcomview_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            rawcomview_form = null;
            log_thread.Abort();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Registers the device's pages, each twice: in Cmd_List under its key and in one section
        /// list with its link text. Add_Navigation then builds one section per list in the order
        /// called. Keys must be unique because Dictionary.Add throws on a duplicate; an OTHER
        /// device gets no pages.
        /// </summary>
        private void Init_Window()
        {
            // With the default device, type, name and baud rate come from the defaults set in
            // MainForm_Load.
            if(Program.use_default_device)
            {
                Program.device_type = Program.default_devicetype;
                Program.device_name = Program.device_type.ToString();
                Program.baudrate = Program.default_baudrate;
            }
            else
            {
                // The name is the firmware version up to the first underscore, and the type is
                // matched from that name.
                Program.device_name = Get_DeviceName(Program.firmware_version);
                Program.device_type = Get_DeviceType(Program.device_name);
            }
            switch (Program.device_type)
            {
                case Device_Type.GV600M:
                    {
                        Welcome_List.Add("Welcome", "Brief Description");
                        Cmd_List.Add("Welcome", new BriDesc());
                        ServerConn_List.Add("GTBSI", "Bearer Setting Information");
                        gtbsi = new GV600M_GTBSI();
                        Cmd_List.Add("GTBSI", gtbsi);
                        ServerConn_List.Add("GTSRI", "Backend Server Register Information");
                        gtsri = new GTSRI();
                        Cmd_List.Add("GTSRI", gtsri);
                        ServerConn_List.Add("GTQSS", "Quick Start Setting");
                        gtqss = new GTQSS();
                        Cmd_List.Add("GTQSS", gtqss);
                        // Only the GV600M layout subscribes these, so only there do the three
                        // pages mirror each other's shared fields.
                        gtbsi.ucNotify_Event += new EventHandler(gtbsi_ucNotify_Event);
                        gtsri.ucNotify_Event += new EventHandler(gtsri_ucNotify_Event);
                        gtqss.ucNotify_Event += new EventHandler(gtqss_ucNotify_Event);

                        DeviceConf_List.Add("GTCFG", "Global Configuration");
                        Cmd_List.Add("GTCFG", new GTCFG());
                        DeviceConf_List.Add("GTPIN", "Auto-Unlock PIN");
                        Cmd_List.Add("GTPIN", new GTPIN());
                        DeviceConf_List.Add("GTDOG", "Software Protocol WatchDog");
                        Cmd_List.Add("GTDOG", new GTDOG());
                        DeviceConf_List.Add("GTOWH", "Outside Working Hours");
                        Cmd_List.Add("GTOWH", new GTOWH());
                        DeviceConf_List.Add("GTTMA", "Time Adjustment");
                        Cmd_List.Add("GTTMA", new GTTMA());
                        DeviceConf_List.Add("GTPDS", "Preserve Special Device Logical State");
                        Cmd_List.Add("GTPDS", new GTPDS());
                        DeviceConf_List.Add("GTHRM", "Hex Report Mark");
                        Cmd_List.Add("GTHRM", new GTHRM());

                        PositionRela_List.Add("GTFRI", "Fixed Report Information");
                        Cmd_List.Add("GTFRI", new GTFRI());
                        PositionRela_List.Add("GTFFC", "Frequency Change of Fixed Report Information");
                        Cmd_List.Add("GTFFC", new GTFFC());

                        AlarmSett_List.Add("GTGEO", "Geo-Fence Configuration");
                        Cmd_List.Add("GTGEO", new GTGEO());
                        AlarmSett_List.Add("GTPEO", "Polygon Geo-Fence");
                        Cmd_List.Add("GTPEO", new GTPEO());
                        AlarmSett_List.Add("GTTOW", "Tow Alarm Configuration");
                        Cmd_List.Add("GTTOW", new GTTOW());
                        AlarmSett_List.Add("GTSPD", "Speed Alarm");
                        Cmd_List.Add("GTSPD", new GTSPD());
                        AlarmSett_List.Add("GTSOS", "SOS Alarm");
                        Cmd_List.Add("GTSOS", new GTSOS());
                        AlarmSett_List.Add("GTIDL", "Excessive Idling Detection");
                        Cmd_List.Add("GTIDL", new GTIDL());
                        AlarmSett_List.Add("GTSSR", "Start Stop Report");
                        Cmd_List.Add("GTSSR", new GTSSR());
                        AlarmSett_List.Add("GTACD", "I-button Setting");
                        Cmd_List.Add("GTACD", new GTACD());
                        AlarmSett_List.Add("GTBZA", "Buzzer Alarm Definition");
                        Cmd_List.Add("GTBZA", new GTBZA());
                        AlarmSett_List.Add("GTSPA", "Over Speed Alarm");
                        Cmd_List.Add("GTSPA", new GTSPA());
                        AlarmSett_List.Add("GTRMD", "Roaming Detection Configuration");
                        Cmd_List.Add("GTRMD", new GTRMD());
                        AlarmSett_List.Add("GTTMP", "Temperature Alarm");
                        Cmd_List.Add("GTTMP", new GTTMP());
                        AlarmSett_List.Add("GTGPJ", "GPS Jamming Status Report");
                        Cmd_List.Add("GTGPJ", new GTGPJ());
                        AlarmSett_List.Add("GTBTE", "Bluetooth Event");
                        Cmd_List.Add("GTBTE", new GTBTE());

                        IOAppl_List.Add("GTOUT", "Digital Output Port Settings");
                        Cmd_List.Add("GTOUT", new GTOUT());
                        IOAppl_List.Add("GTEPS", "External Power Supply Monitoring");
                        Cmd_List.Add("GTEPS", new GTEPS());
                        IOAppl_List.Add("GTDIS", "Digital Input Port Settings");
                        Cmd_List.Add("GTDIS", new GTDIS());
                        IOAppl_List.Add("GTIOB", "Input/Output Port Settings");
                        Cmd_List.Add("GTIOB", new GTIOB());
                        IOAppl_List.Add("GTAIS", "Analog Input Port Settings");
                        Cmd_List.Add("GTAIS", new GTAIS());

                        SerialPort_List.Add("GTMUT", "Serial Port Settings");
                        Cmd_List.Add("GTMUT", new GTMUT());
                        SerialPort_List.Add("GTEFS", "External Digital Fuel Sensor");
                        Cmd_List.Add("GTEFS", new GTEFS());
                        SerialPort_List.Add("GTFSC", "Fuel Sensor Calibration Table");
                        Cmd_List.Add("GTFSC", new GTFSC());
                        SerialPort_List.Add("GTIDA", "ID Authentication");
                        Cmd_List.Add("GTIDA", new GTIDA());
                        SerialPort_List.Add("GTUFS", "Fuel Sensor Upgrade");
                        Cmd_List.Add("GTUFS", new GTUFS());

                        OtherSett_List.Add("GTRTO", "Real Time Operation");
                        Cmd_List.Add("GTRTO", new GTRTO());
                        OtherSett_List.Add("GTHMC", "Hour Meter Counter");
                        Cmd_List.Add("GTHMC", new GTHMC());
                        OtherSett_List.Add("GTWLT", "White List");
                        Cmd_List.Add("GTWLT", new GTWLT());
                        OtherSett_List.Add("GTDAT", "Transparent Data Transmission");
                        Cmd_List.Add("GTDAT", new GTDAT());
                        OtherSett_List.Add("GTGLM", "Google Link SMS Configuration");
                        Cmd_List.Add("GTGLM", new GTGLM());
                        OtherSett_List.Add("GTUPC", "Update Configuration Over the Air");
                        Cmd_List.Add("GTUPC", new GTUPC());
                        OtherSett_List.Add("GTCMD", "Command String Storage");
                        Cmd_List.Add("GTCMD", new GTCMD());
                        OtherSett_List.Add("GTUDF", "User Defined Function");
                        Cmd_List.Add("GTUDF", new GTUDF());
                        OtherSett_List.Add("GTGAM", "GPS-Assisted Motion Measurement");
                        Cmd_List.Add("GTGAM", new GTGAM());
                        OtherSett_List.Add("GTFVR", "Configuration File Version");
                        Cmd_List.Add("GTFVR", new GTFVR());

                        Upgrade_List.Add("Transfer", "File Transfer");
                        Cmd_List.Add("Transfer", new Transfer());
                        Upgrade_List.Add("Upgrade", "Device Upgrade");
                        Cmd_List.Add("Upgrade", new Upgrade());


                        // Only the Welcome section starts expanded.
                        Add_Navigation("Welcome", Welcome_List, true);
                        Add_Navigation("Server Connection", ServerConn_List, false);
                        Add_Navigation("Device Configuration", DeviceConf_List, false);
                        Add_Navigation("Position Related Report", PositionRela_List, false);
                        Add_Navigation("Alarm Settings", AlarmSett_List, false);
                        Add_Navigation("IO Application", IOAppl_List, false);
                        Add_Navigation("Serial Port Settings", SerialPort_List, false);
                        Add_Navigation("Other Settings", OtherSett_List, false);
                        Add_Navigation("Upgrade", Upgrade_List, false);
                        break;
                    }
                // Same layout with plain GTBSI, GTURT in place of GTMUT, no GTBTE, GTUFS, GTFVR or
                // Transfer page, and no field mirroring.
                case Device_Type.GV600:
                    {
                        Welcome_List.Add("Welcome", "Brief Description");
                        Cmd_List.Add("Welcome", new BriDesc());
                        ServerConn_List.Add("GTBSI", "Bearer Setting Information");
                        Cmd_List.Add("GTBSI", new GTBSI());
                        ServerConn_List.Add("GTSRI", "Backend Server Register Information");
                        Cmd_List.Add("GTSRI", new GTSRI());
                        ServerConn_List.Add("GTQSS", "Quick Start Setting");
                        Cmd_List.Add("GTQSS", new GTQSS());

                        DeviceConf_List.Add("GTCFG", "Global Configuration");
                        Cmd_List.Add("GTCFG", new GTCFG());
                        DeviceConf_List.Add("GTPIN", "Auto-Unlock PIN");
                        Cmd_List.Add("GTPIN", new GTPIN());
                        DeviceConf_List.Add("GTDOG", "Software Protocol WatchDog");
                        Cmd_List.Add("GTDOG", new GTDOG());
                        DeviceConf_List.Add("GTOWH", "Outside Working Hours");
                        Cmd_List.Add("GTOWH", new GTOWH());
                        DeviceConf_List.Add("GTTMA", "Time Adjustment");
                        Cmd_List.Add("GTTMA", new GTTMA());
                        DeviceConf_List.Add("GTPDS", "Preserve Special Device Logical State");
                        Cmd_List.Add("GTPDS", new GTPDS());
                        DeviceConf_List.Add("GTHRM", "Hex Report Mark");
                        Cmd_List.Add("GTHRM", new GTHRM());

                        PositionRela_List.Add("GTFRI", "Fixed Report Information");
                        Cmd_List.Add("GTFRI", new GTFRI());
                        PositionRela_List.Add("GTFFC", "Frequency Change of Fixed Report Information");
                        Cmd_List.Add("GTFFC", new GTFFC());

                        AlarmSett_List.Add("GTGEO", "Geo-Fence Configuration");
                        Cmd_List.Add("GTGEO", new GTGEO());
                        AlarmSett_List.Add("GTPEO", "Polygon Geo-Fence");
                        Cmd_List.Add("GTPEO", new GTPEO());
                        AlarmSett_List.Add("GTTOW", "Tow Alarm Configuration");
                        Cmd_List.Add("GTTOW", new GTTOW());
                        AlarmSett_List.Add("GTSPD", "Speed Alarm");
                        Cmd_List.Add("GTSPD", new GTSPD());
                        AlarmSett_List.Add("GTSOS", "SOS Alarm");
                        Cmd_List.Add("GTSOS", new GTSOS());
                        AlarmSett_List.Add("GTIDL", "Excessive Idling Detection");
                        Cmd_List.Add("GTIDL", new GTIDL());
                        AlarmSett_List.Add("GTSSR", "Start Stop Report");
                        Cmd_List.Add("GTSSR", new GTSSR());
                        AlarmSett_List.Add("GTACD", "I-button Setting");
                        Cmd_List.Add("GTACD", new GTACD());
                        AlarmSett_List.Add("GTBZA", "Buzzer Alarm Definition");
                        Cmd_List.Add("GTBZA", new GTBZA());
                        AlarmSett_List.Add("GTSPA", "Over Speed Alarm");
                        Cmd_List.Add("GTSPA", new GTSPA());
                        AlarmSett_List.Add("GTRMD", "Roaming Detection Configuration");
                        Cmd_List.Add("GTRMD", new GTRMD());
                        AlarmSett_List.Add("GTTMP", "Temperature Alarm");
                        Cmd_List.Add("GTTMP", new GTTMP());
                        AlarmSett_List.Add("GTGPJ", "GPS Jamming Status Report");
                        Cmd_List.Add("GTGPJ", new GTGPJ());

                        IOAppl_List.Add("GTOUT", "Digital Output Port Settings");
                        Cmd_List.Add("GTOUT", new GTOUT());
                        IOAppl_List.Add("GTEPS", "External Power Supply Monitoring");
                        Cmd_List.Add("GTEPS", new GTEPS());
                        IOAppl_List.Add("GTDIS", "Digital Input Port Settings");
                        Cmd_List.Add("GTDIS", new GTDIS());
                        IOAppl_List.Add("GTIOB", "Input/Output Port Settings");
                        Cmd_List.Add("GTIOB", new GTIOB());
                        IOAppl_List.Add("GTAIS", "Analog Input Port Settings");
                        Cmd_List.Add("GTAIS", new GTAIS());

                        SerialPort_List.Add("GTURT", "Serial Port Settings");
                        Cmd_List.Add("GTURT", new GTURT());
                        SerialPort_List.Add("GTIDA", "ID Authentication");
                        Cmd_List.Add("GTIDA", new GTIDA());
                        SerialPort_List.Add("GTEFS", "External Digital Fuel Sensor");
                        Cmd_List.Add("GTEFS", new GTEFS());
                        SerialPort_List.Add("GTFSC", "Fuel Sensor Calibration Table");
                        Cmd_List.Add("GTFSC", new GTFSC());

                        OtherSett_List.Add("GTRTO", "Real Time Operation");
                        Cmd_List.Add("GTRTO", new GTRTO());
                        OtherSett_List.Add("GTHMC", "Hour Meter Counter");
                        Cmd_List.Add("GTHMC", new GTHMC());
                        OtherSett_List.Add("GTWLT", "White List");
                        Cmd_List.Add("GTWLT", new GTWLT());
                        OtherSett_List.Add("GTDAT", "Transparent Data Transmission");
                        Cmd_List.Add("GTDAT", new GTDAT());
                        OtherSett_List.Add("GTGLM", "Google Link SMS Configuration");
                        Cmd_List.Add("GTGLM", new GTGLM());
                        OtherSett_List.Add("GTUPC", "Update Configuration Over the Air");
                        Cmd_List.Add("GTUPC", new GTUPC());
                        OtherSett_List.Add("GTCMD", "Command String Storage");
                        Cmd_List.Add("GTCMD", new GTCMD());
                        OtherSett_List.Add("GTUDF", "User Defined Function");
                        Cmd_List.Add("GTUDF", new GTUDF());
                        OtherSett_List.Add("GTGAM", "GPS-Assisted Motion Measurement");
                        Cmd_List.Add("GTGAM", new GTGAM());

                        Upgrade_List.Add("Upgrade", "Device Upgrade");
                        Cmd_List.Add("Upgrade", new Upgrade());

                        Add_Navigation("Welcome", Welcome_List, true);
                        Add_Navigation("Server Connection", ServerConn_List, false);
                        Add_Navigation("Device Configuration", DeviceConf_List, false);
                        Add_Navigation("Position Related Report", PositionRela_List, false);
                        Add_Navigation("Alarm Settings", AlarmSett_List, false);
                        Add_Navigation("IO Application", IOAppl_List, false);
                        Add_Navigation("Serial Port Settings", SerialPort_List, false);
                        Add_Navigation("Other Settings", OtherSett_List, false);
                        Add_Navigation("Upgrade", Upgrade_List, false);
                        break;
                    }
                // Any other device type gets no pages and no navigation sections.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies the quick-start page's APN, credentials and server settings into the bearer and
        /// server pages; the two handlers below copy the other way, each limited to the fields its
        /// page shares with quick start.
        /// </summary>
        private void gtqss_ucNotify_Event(object sender, EventArgs e)
        {
            gtbsi.TB_APN_GTBSI.Text = gtqss.TB_APN_GTQSS.Text;
            gtbsi.TB_USERNAME_GTBSI.Text = gtqss.TB_USERNAME_GTQSS.Text;
            gtbsi.TB_PASSWORD_GTBSI.Text = gtqss.TB_PASSWORD_GTQSS.Text;
            gtsri.TB_MAINIP_GTSRI.Text = gtqss.TB_MAINIP_GTQSS.Text;
            gtsri.TB_BACKIP_GTSRI.Text = gtqss.TB_BACKIP_GTQSS.Text;
            gtsri.TB_SMSGATEWAY_GTSRI.Text = gtqss.TB_SMSGATEWAY_GTQSS.Text;
            gtsri.NUD_MAINPORT_GTSRI.Value = gtqss.NUD_MAINPORT_GTQSS.Value;
            gtsri.NUD_BACKPORT_GTSRI.Value = gtqss.NUD_BACKPORT_GTQSS.Value;
            gtsri.CB_REPORTMODE_GTSRI.SelectedIndex = gtqss.CB_REPORTMODE_GTQSS.SelectedIndex;
            gtsri.NUD_HEARTBEAT_GTSRI.Value = gtqss.NUD_HEARTBEAT_GTQSS.Value;
            gtsri.CB_BUFFERMODE_GTSRI.SelectedIndex = gtqss.CB_BUFFERMODE_GTQSS.SelectedIndex;
            gtsri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex = gtqss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex;
            gtsri.CB_SACKENABLE_GTSRI.SelectedIndex = gtqss.CB_SACKENABLE_GTQSS.SelectedIndex;
            gtsri.CHECK_SMSSACKENABLE.Checked = gtqss.CHECK_SMSACKENABLE_GTQSS.Checked;
        }

        private void gtsri_ucNotify_Event(object sender, EventArgs e)
        {
            gtqss.TB_MAINIP_GTQSS.Text = gtsri.TB_MAINIP_GTSRI.Text;
            gtqss.TB_BACKIP_GTQSS.Text = gtsri.TB_BACKIP_GTSRI.Text;
            gtqss.TB_SMSGATEWAY_GTQSS.Text = gtsri.TB_SMSGATEWAY_GTSRI.Text;
            gtqss.NUD_MAINPORT_GTQSS.Value = gtsri.NUD_MAINPORT_GTSRI.Value;
            gtqss.NUD_BACKPORT_GTQSS.Value = gtsri.NUD_BACKPORT_GTSRI.Value;
            gtqss.CB_REPORTMODE_GTQSS.SelectedIndex = gtsri.CB_REPORTMODE_GTSRI.SelectedIndex;
            gtqss.NUD_HEARTBEAT_GTQSS.Value = gtsri.NUD_HEARTBEAT_GTSRI.Value;
            gtqss.CB_BUFFERMODE_GTQSS.SelectedIndex = gtsri.CB_BUFFERMODE_GTSRI.SelectedIndex;
            gtqss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex = gtsri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex;
            gtqss.CB_SACKENABLE_GTQSS.SelectedIndex = gtsri.CB_SACKENABLE_GTSRI.SelectedIndex;
            gtqss.CHECK_SMSACKENABLE_GTQSS.Checked = gtsri.CHECK_SMSSACKENABLE.Checked;
        }

        private void gtbsi_ucNotify_Event(object sender, EventArgs e)
        {
            gtqss.TB_APN_GTQSS.Text = gtbsi.TB_APN_GTBSI.Text;
            gtqss.TB_USERNAME_GTQSS.Text = gtbsi.TB_USERNAME_GTBSI.Text;
            gtqss.TB_PASSWORD_GTQSS.Text = gtbsi.TB_PASSWORD_GTBSI.Text;
        }

        /// <summary>
        /// Sets up state after the pages exist: reattaches the receive handler, shows the send
        /// panel with both boxes hidden, shows the Welcome page, writes the password, device type
        /// and baud rate back to Config.ini, and empties the log and the job queue.
        /// </summary>
        private void Init_General()
        {
            // Paired with the detach in TSMI_COMWIZARD_MAINFORM_Click.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            if(sp.IsOpen)
            {
                TSMI_CONNECT_MAINFORM.Text = "Disconnect";
            }
            PL_TEXTSENDREAD_MAINFORM.Visible = true;
            // Read and Send stay disabled until a link is clicked or Connect is pressed.
            BTN_READ_MAINFORM.Enabled = false;
            BTN_SEND_MAINFORM.Enabled = false;
            TB_SEND_MAINFORM.Text = "";
            TB_SEND_MAINFORM.Visible = false;
            CB_SEND_MAINFORM.Items.Clear();
            CB_SEND_MAINFORM.Visible = false;
            PL_PAGES_MAINFORM.Controls.Clear();
            // Needs a "Welcome" page in Cmd_List; the indexer throws if Init_Window added none.
            PL_PAGES_MAINFORM.Controls.Add(Cmd_List["Welcome"]);
            Current_CMD = "Welcome";

            Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);
            Update_COMInfo(true, sp.IsOpen ? "Connected" : "Disconnected");
            ini.WriteValue("Setting", "Password", Program.password);
            ini.WriteValue("Setting", "DeviceName", Program.device_type.ToString());
            ini.WriteValue("Setting", "DeviceBaud", Program.baudrate.ToString());

            lvlog_counter = 0;
            LV_OPERATIONLOG_MAINFORM.Items.Clear();
            // Jobs queued before a rerun of the wizard are dropped.
            Queue_ATCs.Clear();
        }

        /// <summary>
        /// Adds one expandable section with a scrolling panel of links, one per list entry. Each
        /// link's Tag is the command key LL_LinkClicked looks up. A null list leaves the section
        /// empty.
        /// </summary>
        private void Add_Navigation(string text,Dictionary<string,string> list,bool expand)
        {
            BSE.Windows.Forms.XPanderPanel xpp = new BSE.Windows.Forms.XPanderPanel();
            xpp.Text = text;
            xPanderPanelList1.Controls.Add(xpp);
            xpp.Expand = expand;
            Panel pl = new Panel();
            pl.Dock = DockStyle.Fill;
            pl.AutoScroll = true;
            xpp.Controls.Add(pl);

            if (list == null)
            {
                return;
            }

            // Links sit 30 px apart from y 15, e.g. the third link is at y 75.
            int ypos = 15;
            LinkLabel ll;
            foreach (string str in list.Keys)
            {
                ll = new LinkLabel();
                ll.Tag = str;
                ll.Text = list[str];
                ll.AutoSize = true;
                ll.Location = new Point(15, ypos);
                ll.LinkClicked += LL_LinkClicked;
                pl.Controls.Add(ll);
                ypos += 30;
            }
        }

        /// <summary>
        /// The link last clicked, reset to blue when another is chosen.
        /// </summary>
        private LinkLabel lastlinklabel;
        /// <summary>
        /// Marks the clicked link red, shows its page, fills the send box with its current text and
        /// enables Read and Send unless the key is in the matching disable list.
        /// </summary>
        private void LL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel ll = sender as LinkLabel;
            if(lastlinklabel != null)
            {
                lastlinklabel.LinkColor = Color.Blue;
            }
            ll.LinkColor = Color.Red;
            lastlinklabel = ll;

            // Set before Fill_SendBox, which ignores any key other than Current_CMD.
            Current_CMD = ll.Tag.ToString();
            Tracker_UC.UC cmd_u = Cmd_List[Current_CMD];
            cmd_u.Dock = DockStyle.Fill;

            PL_PAGES_MAINFORM.Controls.Clear();
            PL_PAGES_MAINFORM.Controls.Add(cmd_u);
            Fill_SendBox(Current_CMD, cmd_u.Command_Context, cmd_u.Command_Index);

            // The buttons are enabled even with the port closed; their handlers check the port.
            if(Program.BTNReadDisable_Mark.Contains(Current_CMD))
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

        /// <summary>
        /// Public so pages can push their edited text; calls for a page not being shown do nothing.
        /// Multi-command keys split the text on '|' into combo items, e.g. "A|B" gives two items,
        /// and select index, the page's Command_Index; other keys fill the read-only text box. The
        /// visible box decides what BTN_SEND_MAINFORM_Click sends.
        /// </summary>
        public void Fill_SendBox(string cmd, string context, int index)
        {
            if (!cmd.Equals(Current_CMD))
            {
                return;
            }
            if (Program.MultiCmds_Mark.Contains(cmd))
            {
                CB_SEND_MAINFORM.Items.Clear();
                CB_SEND_MAINFORM.Items.AddRange(context.Split('|'));
                // index must lie inside the split item count, or the combo box throws.
                CB_SEND_MAINFORM.SelectedIndex = index;
                TB_SEND_MAINFORM.Visible = false;
                CB_SEND_MAINFORM.Visible = true;
            }
            else
            {
                TB_SEND_MAINFORM.Text = context;
                TB_SEND_MAINFORM.Visible = true;
                CB_SEND_MAINFORM.Visible = false;
            }
        }

        /// <summary>
        /// Shows the label only when visable is true; the text is port, baud and status joined by
        /// commas, e.g. "COM3,115200,Connected".
        /// </summary>
        private void Update_COMInfo(bool visable,string status)
        {
            TSSL_COMINFO_MAINFORM.Visible = visable;
            if(visable)
            {
                TSSL_COMINFO_MAINFORM.Text = String.Format("{0},{1},{2}",Program.portname,Program.baudrate.ToString(),status);
            }
        }

        /// <summary>
        /// A hidden label keeps its last text until the next visible update.
        /// </summary>
        private void Update_CommandStatus(bool visable, string msg)
        {
            TSSL_COMMANDSTATUS_MAINFORM.Visible = visable;
            if (visable)
            {
                TSSL_COMMANDSTATUS_MAINFORM.Text = msg;
            }
        }

        private void Update_Progress(bool visable,string msg)
        {
            TSSL_PROGRESS_MAINFORM.Visible = visable;
            if(visable)
            {
                TSSL_PROGRESS_MAINFORM.Text = msg;
            }
        }

        /// <summary>
        /// Operation log row number shown as four digits, e.g. 7 becomes "0007"; reset by
        /// Init_General and Delete All.
        /// </summary>
        private int lvlog_counter = 0;
        /// <summary>
        /// Adds a row of number, text, millisecond time and result, and scrolls it into view.
        /// </summary>
        private void Update_LogListview(string text,string result)
        {
            lvlog_counter++;
            LV_OPERATIONLOG_MAINFORM.BeginUpdate();
            ListViewItem lvi = new ListViewItem(lvlog_counter.ToString("0000"));
            lvi.SubItems.Add(text);
            lvi.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
            lvi.SubItems.Add(result);
            LV_OPERATIONLOG_MAINFORM.Items.Add(lvi);
            lvi.EnsureVisible();
            LV_OPERATIONLOG_MAINFORM.EndUpdate();
        }

        /// <summary>
        /// Shown in the status bar as protocol version, software version and IMEI.
        /// </summary>
        private void Update_DevInfo(string str_protocol,string str_swver,string str_imei)
        {
            TSSL_DEVINFO_MAINFORM.Text = String.Format("      Protocol Version:{0}  Software Version:{1}  IMEI:{2}", str_protocol,str_swver, str_imei);
        }

        /// <summary>
        /// Swaps the password in text already built: the running job's pending contexts and the
        /// send box. Program.old_password keeps the previous value.
        /// </summary>
        public void Update_Password(string new_password)
        {
            Program.old_password = Program.password;
            Program.password = new_password;
            if(Executing_Command != null)
            {
                for(int i=0;i<Executing_Command.Cmd_Length;i++)
                {
                    if(Executing_Command.CmdType == CommandType.READ)
                    {
                        // READ contexts replace every occurrence of the old password in the
                        // string.
                        Executing_Command.ExecContexts[i] = Executing_Command.ExecContexts[i].Replace(Program.old_password, Program.password);
                    }
                    else
                    {
                        // WRITE contexts replace only "AT+<key>=<old>", using the first five
                        // characters of the command key, so indexed keys like GTGEO3 map back to
                        // GTGEO.
                        Executing_Command.ExecContexts[i] = Executing_Command.ExecContexts[i].Replace(String.Format("AT+{0}={1}", Executing_Command.Command[i].Substring(0, 5), Program.old_password), String.Format("AT+{0}={1}", Executing_Command.Command[i].Substring(0, 5), Program.password));
                    }
                }
            }
            // Only the visible send box is updated, matched by the same "AT+<key>=<old>" prefix.
            if(TB_SEND_MAINFORM.Visible)
            {
                TB_SEND_MAINFORM.Text = TB_SEND_MAINFORM.Text.Replace(String.Format("AT+{0}={1}", Current_CMD, Program.old_password), String.Format("AT+{0}={1}", Current_CMD, Program.password));
            }
            else if(CB_SEND_MAINFORM.Visible)
            {
                for (int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++)
                {
                    CB_SEND_MAINFORM.Items[i] = CB_SEND_MAINFORM.Items[i].ToString().Replace(String.Format("AT+{0}={1}", Current_CMD, Program.old_password), String.Format("AT+{0}={1}", Current_CMD, Program.password));
                }
            }
        }

        /// <summary>
        /// Messages are dropped while the Ctrl+K window is closed.
        /// </summary>
        public void Throw_ParseException(string msg)
        {
            if (parseexception_form != null)
            {
                parseexception_form.Add_Log(msg);
            }
        }

        /// <summary>
        /// "GV600M" is tested first because any string containing it also contains "GV600".
        /// </summary>
        public Device_Type Get_DeviceType(string str)
        {
            if (str.Contains("GV600M"))
            {
                return Device_Type.GV600M;
            }
            else if (str.Contains("GV600"))
            {
                return Device_Type.GV600;
            }
            return Device_Type.OTHER;
        }

        /// <summary>
        /// E.g. "ABC_123_X" gives "ABC"; a string without an underscore is returned whole.
        /// </summary>
        public string Get_DeviceName(string str)
        {
            return str.Split('_')[0];
        }

        /// <summary>
        /// Finds the echoed AT+MCUCMD=1 line and returns the line after it without CR, or "N/A" if
        /// the echo is absent.
        /// </summary>
        public string Get_FirmVer(string str)
        {
            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains("AT+MCUCMD=1"))
                {
                    // A "SubEdition:" line gives only the text after its first colon, e.g.
                    // "SubEdition:V1.2\r" gives "V1.2".
                    if (lines[i + 1].Contains("SubEdition:"))
                    {
                        return lines[i + 1].Split(':')[1].Replace("\r", "");
                    }
                    return lines[i + 1].Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Returns the line after the AT+MCUCMD=17 echo without CR, or "N/A".
        /// </summary>
        public string Get_HardVer(string str)
        {
            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains("AT+MCUCMD=17"))
                {
                    return lines[i + 1].Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Returns the first double-quoted value of the first line beginning "pIMEI:", e.g.
        /// pIMEI:"12345" gives 12345, or "N/A" if no such line exists.
        /// </summary>
        public string Get_IMEI(string str)
        {
            string[] lines = str.Split('\n');
            foreach (string line in lines)
            {
                if (line.StartsWith("pIMEI:"))
                {
                    // Split on '"' puts the text between the first two quotes at index 1.
                    return line.Split('"')[1];
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Needs the AT+IDVER echo directly followed by a Protocol_Version: line and returns the
        /// text after that line's first colon without CR, or "N/A".
        /// </summary>
        public string Get_ProtVer(string str)
        {
            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains("AT+IDVER") && lines[i + 1].Contains("Protocol_Version:"))
                {
                    return lines[i + 1].Split(':')[1].Replace("\r", "");
                }
            }
            return "N/A";
        }
    }
}
