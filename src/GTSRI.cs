using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class GTSRI : Tracker_UC.UC
    {
        // Set while a read or loaded command is written into the controls, so those changes do
        // not raise Notify one by one.
        private bool parsing = false;

        public GTSRI()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTSRI_Command_Context_Changed);
            CB_REPORTMODE_GTSRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_BUFFERMODE_GTSRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            TB_MAINIP_GTSRI.TextChanged += new EventHandler(CommandTextChanged);
            NUD_MAINPORT_GTSRI.ValueChanged += new EventHandler(CommandTextChanged);
            TB_BACKIP_GTSRI.TextChanged += new EventHandler(CommandTextChanged);
            NUD_BACKPORT_GTSRI.ValueChanged += new EventHandler(CommandTextChanged);
            TB_SMSGATEWAY_GTSRI.TextChanged += new EventHandler(CommandTextChanged);
            NUD_HEARTBEAT_GTSRI.ValueChanged += new EventHandler(CommandTextChanged);
            CB_SACKENABLE_GTSRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_PROTOCOLFORMATE_GTSRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_SMSSACKENABLE.CheckedChanged += new EventHandler(CommandTextChanged);
            CB_REPORTMODE_GTSRI.SelectedIndex = 0;
            CB_BUFFERMODE_GTSRI.SelectedIndex = 0;
            CB_SACKENABLE_GTSRI.SelectedIndex = 0;
            CB_PROTOCOLFORMATE_GTSRI.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        void GTSRI_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTSRI", Command_Context, Command_Index);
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

        private String GetCommandText()
        {
            return String.Format("AT+GTSRI={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$",
                Program.password,
                CB_REPORTMODE_GTSRI.SelectedIndex,
                CB_BUFFERMODE_GTSRI.SelectedIndex,
                TB_MAINIP_GTSRI.Text,
                NUD_MAINPORT_GTSRI.Value,
                TB_BACKIP_GTSRI.Text,
                NUD_BACKPORT_GTSRI.Value,
                TB_SMSGATEWAY_GTSRI.Text,
                NUD_HEARTBEAT_GTSRI.Value,
                CB_SACKENABLE_GTSRI.SelectedIndex,
                CB_PROTOCOLFORMATE_GTSRI.SelectedIndex,
                CHECK_SMSSACKENABLE.Checked ? 1 : 0);
        }

        public override bool ParseCmd(string ret)
        {
            return Parse_Line(ret, "GTSRI", UpdateUI);
        }

        /// <summary>
        /// Both "LocalCommand,AT+GTSRI=pw,..." and "+GTSRI:model,line,..." keep their fields from
        /// [2] on, in GetCommandText's order: [2] report mode, [3] buffer mode, [4] main ip,
        /// [5] main port, [6] backup ip, [7] backup port, [8] sms gateway, [9] heartbeat,
        /// [10] sack, [11] protocol format, [12] sms ack.
        /// </summary>
        private void UpdateUI(string line)
        {
            string[] retStr = line.Split(',');
            parsing = true;
            try
            {
                CB_REPORTMODE_GTSRI.SelectedIndex = int.Parse(retStr[2]);
                CB_BUFFERMODE_GTSRI.SelectedIndex = int.Parse(retStr[3]);
                TB_MAINIP_GTSRI.Text = retStr[4];
                NUD_MAINPORT_GTSRI.Value = Decimal.Parse(retStr[5]);
                TB_BACKIP_GTSRI.Text = retStr[6];
                NUD_BACKPORT_GTSRI.Value = Decimal.Parse(retStr[7]);
                TB_SMSGATEWAY_GTSRI.Text = retStr[8];
                NUD_HEARTBEAT_GTSRI.Value = Decimal.Parse(retStr[9]);
                CB_SACKENABLE_GTSRI.SelectedIndex = int.Parse(retStr[10]);
                CB_PROTOCOLFORMATE_GTSRI.SelectedIndex = int.Parse(retStr[11]);
                CHECK_SMSSACKENABLE.Checked = retStr[12].Equals("1");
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
