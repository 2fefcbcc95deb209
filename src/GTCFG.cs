using System;

namespace TelriZo
{
    /// <summary>
    /// Global configuration; its field 1 is the device's new password.
    /// </summary>
    public class GTCFG : CommandPage
    {
        public GTCFG() : base(0, Program.password + ",")
        {
        }

        /// <summary>
        /// After a GTCFG write, MainForm passes the marker text instead of a reply: a new
        /// password in field 1 becomes the tool's password and this page's own.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            if (!ret.Equals("CHECK IF PASSWORD IS CHANGED OR NOT"))
            {
                return base.ParseCmd(ret);
            }
            string[] st = Command_Context.Split(',');
            if (st.Length > 1 && !String.IsNullOrEmpty(st[1]) && !st[1].Equals(Program.password))
            {
                Program.mainform.Update_Password(st[1]);
                TB_COMMAND_COMMANDPAGE.Text = String.Format("AT+GTCFG={0}", Program.password) + Command_Context.Substring(Command_Context.IndexOf(','));
            }
            return true;
        }
    }
}
