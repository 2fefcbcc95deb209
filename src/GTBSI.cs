using System;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class GTBSI : Tracker_UC.UC
    {
        // Set while a read or loaded command is written into the controls, so those changes do
        // not raise Notify one by one.
        private bool parsing = false;

        public GTBSI()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTBSI_Command_Context_Changed);
            TB_APN_GTBSI.TextChanged += new EventHandler(CommandTextChanged);
            TB_USERNAME_GTBSI.TextChanged += new EventHandler(CommandTextChanged);
            TB_PASSWORD_GTBSI.TextChanged += new EventHandler(CommandTextChanged);
            Command_Context = GetCommandText();
        }

        void GTBSI_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBSI", Command_Context, Command_Index);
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
            return String.Format("AT+GTBSI={0},{1},{2},{3},FFFF$",
                Program.password,
                TB_APN_GTBSI.Text,
                TB_USERNAME_GTBSI.Text,
                TB_PASSWORD_GTBSI.Text);
        }

        public override bool ParseCmd(string ret)
        {
            return Parse_Line(ret, "GTBSI", UpdateUI);
        }

        /// <summary>
        /// Both "LocalCommand,AT+GTBSI=pw,..." and "+GTBSI:model,line,..." keep their fields from
        /// [2] on: [2] apn, [3] user name, [4] password.
        /// </summary>
        private void UpdateUI(string line)
        {
            string[] retStr = line.Split(',');
            parsing = true;
            try
            {
                TB_APN_GTBSI.Text = retStr[2];
                TB_USERNAME_GTBSI.Text = retStr[3];
                TB_PASSWORD_GTBSI.Text = retStr[4];
            }
            finally
            {
                parsing = false;
            }
            Command_Context = GetCommandText();
            Notify();
        }
    }

    /// <summary>
    /// The GV600M's bearer page; it behaves exactly like GTBSI.
    /// </summary>
    public class GV600M_GTBSI : GTBSI { }
}
