/*
 * Holds the form's shared lookup state: the pending command queue, the page for each command key,
 * each page's starting text, and the per-section key-to-title maps that build the navigation
 * panel.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class MainForm : Form
    {
        #region Internal Command List
        /// <summary>
        /// Filled by AddCMD_toQueue and taken one job at a time by Operate_CmdSend; Init_General
        /// empties it.
        /// </summary>
        private Queue<ATCOMMAND> Queue_ATCs = new Queue<ATCOMMAND>();
        #endregion

        #region UserControl List
        /// <summary>
        /// Keys are command names such as "GTFRI"; the read, send, save and load actions all walk
        /// these keys in dictionary order.
        /// </summary>
        private Dictionary<string, Tracker_UC.UC> Cmd_List = new Dictionary<string, Tracker_UC.UC>();
        #endregion

        #region Initial Text List
        /// <summary>
        /// Each page's Command_Context captured by MainForm_Shown; the FVR save compares against it
        /// to find commands that were never edited.
        /// </summary>
        private Dictionary<string, string> Cmd_InitiText = new Dictionary<string, string>();
        #endregion

        #region XpanderPanelList(Navigation Widget) List
        /// <summary>
        /// Each maps a command key to the link text Add_Navigation shows under one section; the
        /// same key must also be in Cmd_List.
        /// </summary>
        private Dictionary<string, string> Welcome_List = new Dictionary<string, string>();
        private Dictionary<string, string> ServerConn_List = new Dictionary<string, string>();
        private Dictionary<string, string> DeviceConf_List = new Dictionary<string, string>();
        private Dictionary<string, string> PositionRela_List = new Dictionary<string, string>();
        private Dictionary<string, string> AlarmSett_List = new Dictionary<string, string>();
        private Dictionary<string, string> IOAppl_List = new Dictionary<string, string>();
        private Dictionary<string, string> SerialPort_List = new Dictionary<string, string>();
        private Dictionary<string, string> OtherSett_List = new Dictionary<string, string>();
        private Dictionary<string, string> Upgrade_List = new Dictionary<string, string>();
        #endregion
    }
}
