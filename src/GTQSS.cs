using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class GTQSS : Tracker_UC.UC
    {
        // Set while a read or loaded command is written into the controls, so those changes do
        // not raise Notify one by one.
        private bool parsing = false;

        public GTQSS()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTQSS_Command_Context_Changed);
            TB_APN_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_USERNAME_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            TB_PASSWORD_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            CB_REPORTMODE_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_BUFFERMODE_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            TB_MAINIP_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            NUD_MAINPORT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            TB_BACKIP_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            NUD_BACKPORT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            TB_SMSGATEWAY_GTQSS.TextChanged += new EventHandler(CommandTextChanged);
            NUD_HEARTBEAT_GTQSS.ValueChanged += new EventHandler(CommandTextChanged);
            CB_SACKENABLE_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_PROTOCOLFORMATE_GTQSS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_SMSACKENABLE_GTQSS.CheckedChanged += new EventHandler(CommandTextChanged);
            CB_REPORTMODE_GTQSS.SelectedIndex = 0;
            CB_BUFFERMODE_GTQSS.SelectedIndex = 0;
            CB_SACKENABLE_GTQSS.SelectedIndex = 0;
            CB_PROTOCOLFORMATE_GTQSS.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        void GTQSS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTQSS", Command_Context, Command_Index);
        }

        /// <summary>
        /// Notify is raised only for the user's own edits. MainForm writes mirrored values into a
        /// page that does not have the focus, so mirroring never comes back here as a new notify.
        /// </summary>
        void CommandTextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandText();
            if (this.ContainsFocus && !parsing)
            {
                Notify();
            }
        }

        /// <summary>
        /// The bearer fields of GTBSI followed by the eleven fields of GTSRI in GTSRI's order.
        /// </summary>
        private String GetCommandText()
        {
            return String.Format("AT+GTQSS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                Program.password,
                TB_APN_GTQSS.Text,
                TB_USERNAME_GTQSS.Text,
                TB_PASSWORD_GTQSS.Text,
                CB_REPORTMODE_GTQSS.SelectedIndex,
                CB_BUFFERMODE_GTQSS.SelectedIndex,
                TB_MAINIP_GTQSS.Text,
                NUD_MAINPORT_GTQSS.Value,
                TB_BACKIP_GTQSS.Text,
                NUD_BACKPORT_GTQSS.Value,
                TB_SMSGATEWAY_GTQSS.Text,
                NUD_HEARTBEAT_GTQSS.Value,
                CB_SACKENABLE_GTQSS.SelectedIndex,
                CB_PROTOCOLFORMATE_GTQSS.SelectedIndex,
                CHECK_SMSACKENABLE_GTQSS.Checked ? 1 : 0);
        }

        public override bool ParseCmd(string ret)
        {
            return Parse_Line(ret, "GTQSS", UpdateUI);
        }

        /// <summary>
        /// Both "LocalCommand,AT+GTQSS=pw,..." and "+GTQSS:model,line,..." keep their fields from
        /// [2] on, in GetCommandText's order: [2] apn, [3] user name, [4] password, then [5] to
        /// [15] the GTSRI fields from report mode to sms ack.
        /// </summary>
        private void UpdateUI(string line)
        {
            string[] retStr = line.Split(',');
            parsing = true;
            try
            {
                TB_APN_GTQSS.Text = retStr[2];
                TB_USERNAME_GTQSS.Text = retStr[3];
                TB_PASSWORD_GTQSS.Text = retStr[4];
                CB_REPORTMODE_GTQSS.SelectedIndex = int.Parse(retStr[5]);
                CB_BUFFERMODE_GTQSS.SelectedIndex = int.Parse(retStr[6]);
                TB_MAINIP_GTQSS.Text = retStr[7];
                NUD_MAINPORT_GTQSS.Value = Decimal.Parse(retStr[8]);
                TB_BACKIP_GTQSS.Text = retStr[9];
                NUD_BACKPORT_GTQSS.Value = Decimal.Parse(retStr[10]);
                TB_SMSGATEWAY_GTQSS.Text = retStr[11];
                NUD_HEARTBEAT_GTQSS.Value = Decimal.Parse(retStr[12]);
                CB_SACKENABLE_GTQSS.SelectedIndex = int.Parse(retStr[13]);
                CB_PROTOCOLFORMATE_GTQSS.SelectedIndex = int.Parse(retStr[14]);
                CHECK_SMSACKENABLE_GTQSS.Checked = retStr[15].Equals("1");
            }
            finally
            {
                parsing = false;
            }
            Command_Context = GetCommandText();
            Notify();
        }
    }
}
