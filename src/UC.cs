using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// The base of every page: it holds the page's command text and tells MainForm when it
    /// changes.
    /// </summary>
    public class UC : UserControl
    {
        private string command_context = "";

        public event EventHandler Command_Context_Changed;
        public event EventHandler ucNotify_Event;

        /// <summary>
        /// For item pages, the item shown in the send box.
        /// </summary>
        public int Command_Index { get; set; }

        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value;
                if (Command_Context_Changed != null)
                {
                    Command_Context_Changed(this, EventArgs.Empty);
                }
            }
        }

        protected void Notify()
        {
            if (ucNotify_Event != null)
            {
                ucNotify_Event(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Takes a device reply or a saved "LocalCommand," line into the page.
        /// </summary>
        public virtual bool ParseCmd(string ret)
        {
            return true;
        }

        /// <summary>
        /// ParseCmd of a page whose command is one line: a saved "LocalCommand," line, or else the
        /// "+command:" line of a device reply, goes to update_ui. A reply without that line, or
        /// any exception, returns false after it is reported.
        /// </summary>
        protected bool Parse_Line(string ret, string command, Action<string> update_ui)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    update_ui(ret);
                    return true;
                }
                foreach (string line in ret.Split('\n'))
                {
                    if (line.Contains("+" + command + ":"))
                    {
                        update_ui(line.Replace("\r", ""));
                        return true;
                    }
                }
                throw new Exception(String.Format("No +{0}: line in the reply", command));
            }
            catch (Exception e)
            {
                TelriZo.Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
