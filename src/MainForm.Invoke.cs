/*
 * Pauses and resumes normal serial handling around a device upgrade. Upgrade_Action re-invokes
 * itself on the UI thread when called from another thread. cmd 1 detaches sp_DataReceived and
 * locks the navigation, menu and toolbar; cmd 0 restores Program.baudrate, reattaches the handler
 * and unlocks them.
 */
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class MainForm : Form
    {
        private delegate void delegateNotifyUpgrade(int cmd);
        private delegate void delegateSPRecv(object obj);
        private delegate void delegateSPSend(object obj);

        public void Upgrade_Action(int cmd)
        {
            if (this.InvokeRequired)
            {
                delegateNotifyUpgrade d = new delegateNotifyUpgrade(Upgrade_Action);
                this.Invoke(d, new object[] { cmd });
            }
            else
            {
                // Any cmd other than 1 or 0 does nothing.
                if (cmd == 1) // Start Upgrade
                {
                    sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
                    xPanderPanelList1.Enabled = false;
                    menuStrip1.Enabled = false;
                    toolStrip1.Enabled = false;
                }
                else if (cmd == 0) // After Upgrade
                {
                    // The baud rate is set back before the handler returns, so later commands use
                    // the configured rate whatever the upgrade left on sp.
                    sp.BaudRate = Program.baudrate;
                    sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                    xPanderPanelList1.Enabled = true;
                    menuStrip1.Enabled = true;
                    toolStrip1.Enabled = true;
                }
            }

        }
    }
}
