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
    }
}
