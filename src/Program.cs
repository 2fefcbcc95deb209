/*
 * Process-wide state lives in static fields that the forms read and write directly: device and
 * port settings, the admin password, the log path and the main form. The lists group page or
 * command names by which bulk or button actions skip them. The static constructor builds the
 * name-to-index table. Main creates the main form, and on Mono it first starts a background thread
 * that polls the form's serial port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TelriZo
{
    public enum Device_Type
    {
        GV600M,
        GV600,
        OTHER
    }

    static class Program
    {
        public static string mt_name = "Torvanor_Tracker_Manage_Tool";
        public static string password = "gv600m";
        public static string old_password = "";
        public static string portname = "";
        public static int baudrate = 115200;
        public static string device_name = "N/A";
        public static Device_Type device_type;
        public static Device_Type default_devicetype;
        public static int default_baudrate;
        public static bool use_default_device;
        public static string firmware_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";
        public static string device_imei = "N/A";
        public static string logsave_path = "";
        public static MainForm mainform;

        public static List<string> MultiCmds_Mark = new List<string> { "GTGEO", "GTPEO", "GTCMD", "GTUDF" };
        /// <summary>
        /// Unlike this list, the send list below leaves out GTRTO, so GTRTO may be sent on its own
        /// but is never read.
        /// </summary>
        public static List<string> BTNReadDisable_Mark = new List<string> { "Welcome", "Transfer", "Upgrade", "GTRTO" };
        public static List<string> BTNSendDisable_Mark = new List<string> { "Welcome", "Transfer", "Upgrade" };
        // GTRTO is a real-time action, not a setting, so it is never read, sent or saved in bulk.
        public static List<string> NoReadAll_Mark = new List<string> { "Welcome", "Transfer", "Upgrade", "GTRTO" };
        public static List<string> NoSendAll_Mark = new List<string> { "Welcome", "Transfer", "Upgrade", "GTRTO" };
        public static List<string> NoSaveLocal_Mark = new List<string> { "Welcome", "Transfer", "Upgrade", "GTRTO" };

        /// <summary>
        /// The FVR mask bit of each setting command, in the order the GV600M navigation lists them.
        /// </summary>
        public static Dictionary<string, int> command_index_dic = new Dictionary<string, int>();
        /// <summary>
        /// The low mask holds 64 bits and the high mask 32. The four uint masks below start with
        /// all 32 bits set.
        /// </summary>
        public static ulong command_mask_low = 0;
        public static uint command_mask_high = 0;
        public static uint peo_mask = 0xFFFFFFFF;
        public static uint geo_mask = 0xFFFFFFFF;
        public static uint stocmd_mask = 0xFFFFFFFF;
        public static uint group_mask = 0xFFFFFFFF;

        /// <summary>
        /// This runs once, before any static member is first used. Each index is the command's
        /// position in the array, so GTBSI maps to 0, GTSRI to 1 and GTGAM to 43. Dictionary.Add
        /// throws on a repeated key, so every name in the array must be unique.
        /// </summary>
        static Program()
        {
            string[] fvr_commands = { "GTBSI", "GTSRI", "GTQSS", "GTCFG", "GTPIN", "GTDOG", "GTOWH", "GTTMA", "GTPDS", "GTHRM",
                "GTFRI", "GTFFC", "GTGEO", "GTPEO", "GTTOW", "GTSPD", "GTSOS", "GTIDL", "GTSSR", "GTACD", "GTBZA", "GTSPA",
                "GTRMD", "GTTMP", "GTGPJ", "GTBTE", "GTOUT", "GTEPS", "GTDIS", "GTIOB", "GTAIS", "GTMUT", "GTEFS", "GTFSC",
                "GTIDA", "GTUFS", "GTHMC", "GTWLT", "GTDAT", "GTGLM", "GTUPC", "GTCMD", "GTUDF", "GTGAM" };
            for (int i = 0; i < fvr_commands.Length; i++)
            {
                command_index_dic.Add(fvr_commands[i], i);
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainform = new MainForm();
            // Type.GetType("Mono.Runtime") finds that type only when running on Mono, and returns
            // null on .NET.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Thread datareceived_thread = new Thread(new ThreadStart(datareceived_fun));
                // A background thread does not keep the process alive, so the endless loop ends
                // when the main form closes.
                datareceived_thread.IsBackground = true;
                datareceived_thread.Start();
            }
            Application.Run(mainform);
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so on Mono this thread raises it the way
        /// Windows does whenever the open port holds unread data.
        /// </summary>
        private static void datareceived_fun()
        {
            // Both reflection lookups happen once, before the loop. The same event-args array is
            // then reused on every raise.
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args_ctor = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialData) }, null);
            object[] args = new object[] { args_ctor.Invoke(new object[] { SerialData.Chars }) };
            while (true)
            {
                try
                {
                    // The port is read from the main form again on each pass, so a port that is
                    // replaced or reopened is still seen. Any exception in a pass is swallowed, so
                    // polling continues.
                    SerialPort sp = mainform.sp;
                    if (sp.IsOpen && sp.BytesToRead > 0)
                    {
                        raise.Invoke(sp, args);
                    }
                }
                catch
                {
                }
                // A 20 ms pause means the port is checked at most about 50 times a second.
                Thread.Sleep(20);
            }
        }
    }
}
