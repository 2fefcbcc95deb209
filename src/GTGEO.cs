/*
 * Edits geo-fence settings for twenty zones and keeps one AT+GTGEO command string per zone in
 * commands, indexed by the GEO ID combo. Any control change runs CommandTextChanged, which
 * rebuilds the shown zone's string through GetCommandText and joins all twenty with '|' into
 * Command_Context. Switching GEO ID loads that zone's stored string back into the controls through
 * UpdateUI. ParseCmd fills commands from either one locally saved command or a four-line device
 * reply, then refreshes the view the same way a GEO ID change does.
 */
using System;
using System.Windows.Forms;

using System.Globalization;

namespace TelriZo
{
    public partial class GTGEO : Tracker_UC.UC
    {
        /// <summary>
        /// Device code for the trigger mode ("0", "21" or "22"). It is set only when the
        /// trigger-mode combo changes, so it stays null until the constructor selects index 0, and
        /// that must happen before any command is built.
        /// </summary>
        private String str_triggermode;

        /// <summary>
        /// Fields after a comma split: [2] mode, [3] longitude, [4] latitude, [5] radius, [6]
        /// interval, [7] output id, [8] status, [9] duration, [10] toggle times, [11] trigger mode,
        /// [12] trigger report. Each assignment fires CommandTextChanged, which rewrites this
        /// zone's entry mid-load. The string was already split, though, so every stored value is
        /// still applied.
        /// </summary>
        private void UpdateUI(int operate_index)
        {
            string[] retStr = commands[operate_index].Split(',');

            CB_MODE_GTGEO.SelectedIndex = int.Parse(retStr[2]);
            // An empty coordinate leaves the control at its current value instead of failing to
            // parse.
            if (retStr[3] != "")
            {
                NUD_LONGITUDE_GTGEO.Value = Decimal.Parse(retStr[3], CultureInfo.InvariantCulture);
            }
            if (retStr[4] != "")
            {
                NUD_LATITUDE_GTGEO.Value = Decimal.Parse(retStr[4], CultureInfo.InvariantCulture);
            }
            NUD_RADIUS_GTGEO.Value = Decimal.Parse(retStr[5]);
            NUD_CHECKINTERVAL_GTGEO.Value = Decimal.Parse(retStr[6]);
            CB_OUTPUTID_GTGEO.SelectedIndex = int.Parse(retStr[7]);
            CHECK_OUTPUTSTATUS_GTGEO.Checked = retStr[8].Equals("1");
            NUD_DURATION_GTGEO.Value = Decimal.Parse(retStr[9]);
            NUD_TOGGLETIME_GTGEO.Value = Decimal.Parse(retStr[10]);

            // Reverses the mapping in CommandTextChanged. Any unknown code falls back to index 0.
            switch (retStr[11])
            {
                case "0":
                    CB_TRIGGERMODE_GTGEO.SelectedIndex = 0;
                    break;
                case "21":
                    CB_TRIGGERMODE_GTGEO.SelectedIndex = 1;
                    break;
                case "22":
                    CB_TRIGGERMODE_GTGEO.SelectedIndex = 2;
                    break;
                default:
                    CB_TRIGGERMODE_GTGEO.SelectedIndex = 0;
                    break;
            }

            CB_TRIGGERREPORT_GTGEO.SelectedIndex = int.Parse(retStr[12]);
        }

        private String command_text = "";

        /// <summary>
        /// One entry per GEO ID 0–19, matching the combo's items. Parse_from_Device fills all of
        /// them, four lines times five zones.
        /// </summary>
        private String[] commands = new string[20];

        /// <summary>
        /// Handlers are attached before the default selections, so selecting trigger mode 0 sets
        /// str_triggermode. The earlier selections fire while GEO ID is still -1, and
        /// CommandTextChanged then stores nothing.
        /// </summary>
        public GTGEO()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTGEO_Command_Context_Changed);
            CB_GEOID_GTGEO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_MODE_GTGEO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTGEO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_TRIGGERMODE_GTGEO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_TRIGGERREPORT_GTGEO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_CHECKINTERVAL_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_LATITUDE_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_LONGITUDE_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_RADIUS_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIME_GTGEO.ValueChanged += new EventHandler(CommandTextChanged);
            CHECK_OUTPUTSTATUS_GTGEO.CheckedChanged += new EventHandler(CommandTextChanged);
            CB_MODE_GTGEO.SelectedIndex = 0;
            CB_OUTPUTID_GTGEO.SelectedIndex = 0;
            CB_TRIGGERMODE_GTGEO.SelectedIndex = 0;
            CB_TRIGGERREPORT_GTGEO.SelectedIndex = 0;
            // Selecting each GEO ID fires CommandTextChanged. Its null check skips UpdateUI, so
            // every zone gets a command built from the same default control values.
            for (int i = 0; i < commands.Length; ++i)
            {
                CB_GEOID_GTGEO.SelectedIndex = i;
                commands[i] = GetCommandText();
            }
            // Returning to zone 0 now finds a stored command and reloads it into the controls.
            CB_GEOID_GTGEO.SelectedIndex = 0;
        }

        void GTGEO_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTGEO", Command_Context, Command_Index);
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            // Snaps the check interval: below 3 becomes 0, and 3 or 4 becomes 5 (for example 4 →
            // 5). Setting Value re-enters this handler once with 0 or 5, which it leaves
            // unchanged.
            if (sender.Equals(NUD_CHECKINTERVAL_GTGEO))
            {
                if (NUD_CHECKINTERVAL_GTGEO.Value < 3)
                    NUD_CHECKINTERVAL_GTGEO.Value = 0;
                else if (NUD_CHECKINTERVAL_GTGEO.Value <= 4)
                    NUD_CHECKINTERVAL_GTGEO.Value = 5;
            }
            else if (sender.Equals(CB_TRIGGERMODE_GTGEO))
            {
                switch (CB_TRIGGERMODE_GTGEO.SelectedIndex)
                {
                    case 0:
                        str_triggermode = "0";
                        break;
                    case 1:
                        str_triggermode = "21";
                        break;
                    case 2:
                        str_triggermode = "22";
                        break;
                    default:
                        str_triggermode = "0";
                        break;
                }
            }
            else if (sender.Equals(CB_GEOID_GTGEO))
            {
                // Command_Index follows the shown zone. A stored command is loaded into the
                // controls before the entry is rewritten below.
                Command_Index = CB_GEOID_GTGEO.SelectedIndex;
                if (commands[CB_GEOID_GTGEO.SelectedIndex] != null)
                    UpdateUI(CB_GEOID_GTGEO.SelectedIndex);
            }

            // Skips storing while GEO ID is still -1 during construction.
            if (CB_GEOID_GTGEO.SelectedIndex >= 0)
            {
                commands[CB_GEOID_GTGEO.SelectedIndex] = GetCommandText();

                // Rebuilds the whole context from all entries: 20 commands separated by 19 '|'.
                command_text = "";
                for (int i = 0; i < commands.Length; ++i)
                {
                    command_text += commands[i];
                    if (i != commands.Length - 1)
                    {
                        command_text += "|";
                    }
                }
            }
            Command_Context = command_text;
        }

        private String GetCommandText()
        {
            // Coordinates use invariant culture so the decimal point stays '.', matching the
            // invariant parse in UpdateUI. The last two slots are always empty here.
            return String.Format("AT+GTGEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                Program.password,
                CB_GEOID_GTGEO.SelectedIndex,
                CB_MODE_GTGEO.SelectedIndex,
                NUD_LONGITUDE_GTGEO.Value.ToString(CultureInfo.InvariantCulture),
                NUD_LATITUDE_GTGEO.Value.ToString(CultureInfo.InvariantCulture),
                NUD_RADIUS_GTGEO.Value,
                NUD_CHECKINTERVAL_GTGEO.Value,
                CB_OUTPUTID_GTGEO.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTGEO.Checked ? 1 : 0,
                NUD_DURATION_GTGEO.Value,
                NUD_TOGGLETIME_GTGEO.Value,
                str_triggermode,
                CB_TRIGGERREPORT_GTGEO.SelectedIndex,
                "",
                "");
        }

        /// <summary>
        /// Either parse path is followed by CommandTextChanged, called as if GEO ID had changed,
        /// which reloads the shown zone and rebuilds Command_Context. Any exception is reported
        /// through the main form and yields false.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    Parse_from_Local(ret);
                }
                else
                {
                    Parse_from_Device(ret);
                }
                CommandTextChanged(CB_GEOID_GTGEO, EventArgs.Empty);
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes the first line containing "+GTGEO:" and the three lines after it. If none matches,
        /// or fewer than three follow, the null entries or out-of-range index throw, and ParseCmd
        /// catches that.
        /// </summary>
        public void Parse_from_Device(string ret)
        {
            string[] retStr = new string[4];
            {
                string[] fs;
                fs = ret.Replace("\r", "").Split('\n');
                for (int i = 0; i < fs.Length; i++)
                {
                    if (fs[i].Contains("+GTGEO:"))
                    {
                        retStr[0] = fs[i];
                        retStr[1] = fs[i + 1];
                        retStr[2] = fs[i + 2];
                        retStr[3] = fs[i + 3];
                        break;
                    }
                }
            }

            // Each line carries five zones of 14 fields, starting at field 2. Line j, zone k goes
            // to commands[k + j*5]; for example, j=1, k=2 fills commands[7] from fields 30 to 43.
            for (int j = 0; j < 4; j++)
            {
                string[] st = retStr[j].Split(',');
                for (int k = 0; k < 5; k++)
                {
                    commands[k + j * 5] = String.Format("AT+GTGEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                        Program.password,
                        st[2 + 14 * k], st[3 + 14 * k], st[4 + 14 * k], st[5 + 14 * k], st[6 + 14 * k], st[7 + 14 * k], st[8 + 14 * k],
                        st[9 + 14 * k], st[10 + 14 * k], st[11 + 14 * k], st[12 + 14 * k], st[13 + 14 * k], st[14 + 14 * k], st[15 + 14 * k]);
                }
            }
            // Only the shown zone is loaded now; the others load when selected.
            UpdateUI(CB_GEOID_GTGEO.SelectedIndex);
        }

        /// <summary>
        /// Field [2] of the unstripped split is the GEO ID, since [0] is the prefix and [1] holds
        /// "AT+GTGEO=" with the password. Only that zone's entry is replaced, and the controls
        /// refresh only if it is the shown zone.
        /// </summary>
        public void Parse_from_Local(string ret)
        {
            String[] retStr = ret.Split(',');
            int gid = int.Parse(retStr[2]);
            commands[gid] = ret.Replace("LocalCommand,", "");
            if (gid == CB_GEOID_GTGEO.SelectedIndex)
                UpdateUI(CB_GEOID_GTGEO.SelectedIndex);
        }
    }
}
