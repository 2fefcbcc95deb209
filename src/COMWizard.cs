using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class COMWizard : Form
    {
        /// <summary>
        /// The port box is editable so a path that GetPortNames does not list, such as a pty, can be
        /// typed. The baud rate comes from Config.ini (written by Init_General) when it is one of
        /// the listed rates, otherwise from Program.baudrate.
        /// </summary>
        public COMWizard()
        {
            InitializeComponent();
            CB_PORT_COMWIZARD.Items.AddRange(SerialPort.GetPortNames());
            CB_PORT_COMWIZARD.Text = Program.portname;
            string ini_baud = new Ini(System.Environment.CurrentDirectory + "\\Config.ini").ReadValue("Setting", "DeviceBaud");
            int index = CB_BAUD_COMWIZARD.Items.IndexOf(ini_baud);
            if (index < 0)
            {
                index = CB_BAUD_COMWIZARD.Items.IndexOf(Program.baudrate.ToString());
            }
            CB_BAUD_COMWIZARD.SelectedIndex = index;
            TB_PASSWORD_COMWIZARD.Text = Program.password;
        }

        /// <summary>
        /// Detect leaves the port open with the device's versions in Program; the default device
        /// leaves it closed. When no device answers, the port is closed and the wizard stays open.
        /// </summary>
        private void BTN_OK_COMWIZARD_Click(object sender, EventArgs e)
        {
            string port = CB_PORT_COMWIZARD.Text.Trim();
            if (port == "")
            {
                new NewMessageBox("Please choose a serial port", "COM Wizard", false).ShowDialog();
                return;
            }
            SerialPort sp = Program.mainform.sp;
            if (sp.IsOpen)
            {
                sp.Close();
            }
            Program.portname = port;
            Program.baudrate = int.Parse(CB_BAUD_COMWIZARD.Text);
            Program.password = TB_PASSWORD_COMWIZARD.Text;

            if (RB_DEFAULT_COMWIZARD.Checked)
            {
                Program.use_default_device = true;
                this.DialogResult = DialogResult.OK;
                return;
            }

            try
            {
                sp.PortName = port;
                sp.BaudRate = Program.baudrate;
                sp.Open();
            }
            catch
            {
                new NewMessageBox("Cannot open the serial port", "COM Wizard", false).ShowDialog();
                return;
            }
            string firmware_answer = SP_SendRead("AT+MCUCMD=1");
            string hardware_answer = firmware_answer == null ? null : SP_SendRead("AT+MCUCMD=17");
            string protocol_answer = hardware_answer == null ? null : SP_SendRead("AT+IDVER");
            if (protocol_answer == null)
            {
                sp.Close();
                new NewMessageBox("No device answered on " + port, "COM Wizard", false).ShowDialog();
                return;
            }
            Program.firmware_version = Program.mainform.Get_FirmVer(firmware_answer);
            Program.hardware_version = Program.mainform.Get_HardVer(hardware_answer);
            Program.protocol_version = Program.mainform.Get_ProtVer(protocol_answer);
            Program.device_imei = "N/A";
            Program.use_default_device = false;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sends one line and reads the port directly, since no DataReceived handler is attached
        /// while the wizard runs. Returns everything read once an "OK" follows the echo of the line,
        /// or null when that has not happened within 3 seconds or the write fails.
        /// </summary>
        private string SP_SendRead(string text)
        {
            SerialPort sp = Program.mainform.sp;
            if (!Program.mainform.SP_Send(text))
            {
                return null;
            }
            string answer = "";
            DateTime deadline = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < deadline)
            {
                Thread.Sleep(50);
                // Mono's ReadExisting blocks while nothing is buffered, so it is called only when
                // there is something to read.
                if (sp.BytesToRead > 0)
                {
                    answer += sp.ReadExisting();
                }
                int echo = answer.IndexOf(text);
                if (echo >= 0 && answer.IndexOf("OK", echo + text.Length) >= 0)
                {
                    return answer;
                }
            }
            return null;
        }
    }
}
