using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelriZo.Tests
{
    /// <summary>
    /// Runs the real program once for all tests: Program.Main on its own UI thread, in a working
    /// folder of its own, and a watcher that answers modal dialogs the way a user would. Every
    /// NewMessageBox is read into Messages and closed with its OK button.
    /// </summary>
    public class App
    {
        private static App instance;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "telrizo-tests-" + Process.GetCurrentProcess().Id);
        public readonly List<string> Messages = new List<string>();
        public bool StartWizardShown;
        public bool StartFormEmpty;
        private readonly List<KeyValuePair<string, Action<Form>>> answers = new List<KeyValuePair<string, Action<Form>>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public MainForm Form { get { return Program.mainform; } }

        /// <summary>
        /// Started on first use, outside any type initializer, so that the UI and watcher threads
        /// can call this class's static helpers while it starts.
        /// </summary>
        public static App Instance
        {
            get
            {
                lock (typeof(App))
                {
                    return instance ?? (instance = new App());
                }
            }
        }

        private App()
        {
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            Answer<COMWizard>(w => { StartWizardShown = true; Click(w, "BTN_CANCEL_COMWIZARD"); });
            Thread ui = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            WaitFor(() => Form != null && Form.IsHandleCreated);
            // The window is closed before the runner unloads the test domain, which would
            // otherwise abort the UI thread mid-paint and may time out finalizing its controls.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { Form.BeginInvoke((Action)Form.Close); ui.Join(10000); };
            new Thread(Watch) { IsBackground = true }.Start();
            WaitFor(() => StartWizardShown);
            Thread.Sleep(500);
            StartFormEmpty = Run(() => Field<Dictionary<string, Tracker_UC.UC>>(Form, "Cmd_List").Count == 0 && !Field<Panel>(Form, "PL_TEXTSENDREAD_MAINFORM").Visible);
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public T F<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public static void Click(object o, string button)
        {
            object b = Field<object>(o, button);
            if (b is ToolStripItem)
            {
                ((ToolStripItem)b).PerformClick();
            }
            else
            {
                ((Button)b).PerformClick();
            }
        }

        public T Run<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Run(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>
        /// Clicks a MainForm button without waiting, as its handler may open modal dialogs.
        /// </summary>
        public void Press(string button)
        {
            Form.BeginInvoke((Action)(() => Click(Form, button)));
        }

        public static void WaitFor(Func<bool> condition, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Condition not met in time");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The next dialog of type T that opens is handed to act on the UI thread.
        /// </summary>
        public void Answer<T>(Action<T> act) where T : Form
        {
            Answer(typeof(T).Name, f => act((T)f));
        }

        private void Answer(string type, Action<Form> act)
        {
            lock (answers)
            {
                answers.Add(new KeyValuePair<string, Action<Form>>(type, act));
            }
        }

        /// <summary>
        /// The next file dialog gets the path typed into its name box, then its Open/Save button.
        /// </summary>
        public void AnswerFile(string path)
        {
            Answer("DialogForm", f =>
            {
                object dialog = Field<object>(f, "owner");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Click(dialog, "openSaveButton");
            });
        }

        /// <summary>
        /// Waits for the first message not yet taken and takes it, once no message box is left
        /// open, so that the code after its ShowDialog has run as it would before a user's next
        /// click.
        /// </summary>
        public string NextMessage(int ms = 15000)
        {
            WaitFor(() => { lock (Messages) { return Messages.Count > 0; } }, ms);
            WaitFor(() => Run(() => !Application.OpenForms.OfType<NewMessageBox>().Any(f => f.Visible)));
            lock (Messages)
            {
                string m = Messages[0];
                Messages.RemoveAt(0);
                return m;
            }
        }

        private void Watch()
        {
            while (true)
            {
                Thread.Sleep(50);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form f in forms)
                {
                    if (!f.Visible || answered.Contains(f))
                    {
                        continue;
                    }
                    Action<Form> act = null;
                    lock (answers)
                    {
                        int i = answers.FindIndex(a => a.Key == f.GetType().Name);
                        if (i >= 0)
                        {
                            act = answers[i].Value;
                            answers.RemoveAt(i);
                        }
                    }
                    if (act == null && f is NewMessageBox)
                    {
                        act = m =>
                        {
                            lock (Messages)
                            {
                                Messages.Add(Field<Label>(m, "LB_MESSAGE_NEWMESSAGEBOX").Text);
                            }
                            Click(m, "BTN_OK_NEWMESSAGEBOX");
                        };
                    }
                    if (act != null)
                    {
                        answered.Add(f);
                        f.BeginInvoke(act, f);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the COM wizard from its toolbar button: the port typed in, detect or the default
        /// device, then OK. Returns once the pages are built.
        /// </summary>
        public void Wizard(string port, bool detect, string password = "gv600m")
        {
            lock (Messages)
            {
                Messages.Clear();
            }
            bool done = false;
            Answer<COMWizard>(w =>
            {
                Field<ComboBox>(w, "CB_PORT_COMWIZARD").Text = port;
                Field<TextBox>(w, "TB_PASSWORD_COMWIZARD").Text = password;
                Field<RadioButton>(w, detect ? "RB_DETECT_COMWIZARD" : "RB_DEFAULT_COMWIZARD").Checked = true;
                Click(w, "BTN_OK_COMWIZARD");
                done = true;
            });
            Press("TSMI_COMWIZARD_MAINFORM");
            WaitFor(() => done && Run(() => F<Panel>("PL_TEXTSENDREAD_MAINFORM").Visible));
        }

        public Tracker_UC.UC Page(string key)
        {
            return Run(() => F<Dictionary<string, Tracker_UC.UC>>("Cmd_List")[key]);
        }

        /// <summary>
        /// Clicks the navigation link of a page.
        /// </summary>
        public void Open(string key)
        {
            Run(() =>
            {
                LinkLabel ll = All(F<Control>("xPanderPanelList1")).OfType<LinkLabel>().First(l => key.Equals(l.Tag));
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ll, new object[] { new LinkLabelLinkClickedEventArgs(ll.Links[0]) });
            });
        }

        public static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>
        /// Types a command text into a CommandPage's box.
        /// </summary>
        public void Edit(string key, string text)
        {
            CommandPage page = (CommandPage)Page(key);
            Run(() => page.TB_COMMAND_COMMANDPAGE.Text = text);
        }

        public string SendText()
        {
            return Run(() => F<TextBox>("TB_SEND_MAINFORM").Visible ? F<TextBox>("TB_SEND_MAINFORM").Text : F<ComboBox>("CB_SEND_MAINFORM").Text);
        }

        public string[] LogRows()
        {
            return Run(() => F<ListView>("LV_OPERATIONLOG_MAINFORM").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToArray());
        }
    }

    /// <summary>
    /// The tracker stand-in, stubs/device.py, on a pty of its own.
    /// </summary>
    public class Device : IDisposable
    {
        public readonly string Dir = Path.Combine(App.Instance.Dir, Guid.NewGuid().ToString("N"));
        public readonly string Port;
        private readonly Process process;

        public Device(string model = "GV600M")
        {
            Directory.CreateDirectory(Dir);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "device.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            ProcessStartInfo psi = new ProcessStartInfo("python3", String.Format("\"{0}\" --model {1} --dir \"{2}\"", Path.Combine(root, "stubs", "device.py"), model, Dir));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            process = Process.Start(psi);
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            Port = process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// A stopped stand-in answers nothing until it is continued.
        /// </summary>
        public void Signal(string signal)
        {
            Process.Start("kill", String.Format("-{0} {1}", signal, process.Id)).WaitForExit();
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
