using System;
using System.Windows.Forms;

namespace TelriZo
{
    /// <summary>
    /// The page of every command that has no page of its own: the command text in one editable
    /// box. An item command keeps one text per item, picked with the item combo, and joins them
    /// with '|' into Command_Context as GTGEO does. The command name is the class name.
    /// </summary>
    public partial class CommandPage : Tracker_UC.UC
    {
        protected string command;
        private string[] commands;
        private int items;

        public CommandPage() : this(0, "")
        {
        }

        protected CommandPage(int items) : this(items, "")
        {
        }

        /// <summary>
        /// items is 0 for a single command. fields is the default text between the password and
        /// the serial number, ending in ',' when not empty.
        /// </summary>
        protected CommandPage(int items, string fields)
        {
            InitializeComponent();
            command = GetType().Name;
            this.items = items;
            LB_TITLE_COMMANDPAGE.Text = "AT+" + command;
            commands = new string[Math.Max(items, 1)];
            for (int i = 0; i < commands.Length; i++)
            {
                commands[i] = String.Format("AT+{0}={1},{2}{3}FFFF$", command, Program.password, items > 0 ? i + "," : "", fields);
                if (items > 0)
                {
                    CB_ITEM_COMMANDPAGE.Items.Add(i.ToString());
                }
            }
            LB_ITEM_COMMANDPAGE.Visible = CB_ITEM_COMMANDPAGE.Visible = items > 0;
            Command_Context_Changed += new EventHandler(CommandPage_Command_Context_Changed);
            CB_ITEM_COMMANDPAGE.SelectedIndexChanged += new EventHandler(CB_ITEM_COMMANDPAGE_SelectedIndexChanged);
            TB_COMMAND_COMMANDPAGE.TextChanged += new EventHandler(TB_COMMAND_COMMANDPAGE_TextChanged);
            TB_COMMAND_COMMANDPAGE.Text = commands[0];
            if (items > 0)
            {
                CB_ITEM_COMMANDPAGE.SelectedIndex = 0;
            }
        }

        void CommandPage_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox(command, Command_Context, Command_Index);
        }

        void CB_ITEM_COMMANDPAGE_SelectedIndexChanged(object sender, EventArgs e)
        {
            Command_Index = CB_ITEM_COMMANDPAGE.SelectedIndex;
            TB_COMMAND_COMMANDPAGE.Text = commands[Command_Index];
            Command_Context = String.Join("|", commands);
        }

        void TB_COMMAND_COMMANDPAGE_TextChanged(object sender, EventArgs e)
        {
            commands[Command_Index] = TB_COMMAND_COMMANDPAGE.Text;
            Command_Context = String.Join("|", commands);
        }

        /// <summary>
        /// Lines starting with "LocalCommand," hold one saved command; anything else is a device
        /// reply. Any exception returns false after it is reported.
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
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Every "+CMD:model,line,fields" line gives one text from its fields 2 on; an item
        /// command's item id is its field 2.
        /// </summary>
        public void Parse_from_Device(string ret)
        {
            bool found = false;
            foreach (string line in ret.Replace("\r", "").Split('\n'))
            {
                if (line.StartsWith("+" + command + ":"))
                {
                    string[] st = line.Split(',');
                    string fields = st.Length > 2 ? String.Join(",", st, 2, st.Length - 2) + "," : "";
                    Store_Command(st, String.Format("AT+{0}={1},{2}FFFF$", command, Program.password, fields));
                    found = true;
                }
            }
            if (!found)
            {
                throw new FormatException(String.Format("No +{0}: line in the reply", command));
            }
        }

        public void Parse_from_Local(string ret)
        {
            string cmd_str = ret.Replace("LocalCommand,", "");
            if (!cmd_str.StartsWith("AT+" + command + "="))
            {
                throw new FormatException(String.Format("{0} is not a {1} command", cmd_str, command));
            }
            Store_Command(ret.Split(','), cmd_str);
        }

        /// <summary>
        /// st is the split line, whose field 2 is the item id of an item command.
        /// </summary>
        private void Store_Command(string[] st, string cmd_str)
        {
            int index = items > 0 ? int.Parse(st[2]) : 0;
            commands[index] = cmd_str;
            if (index == Command_Index)
            {
                TB_COMMAND_COMMANDPAGE.Text = cmd_str;
            }
            Command_Context = String.Join("|", commands);
        }
    }
}
