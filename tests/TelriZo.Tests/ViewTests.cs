/*
 * Checks the main form's views and dialogs with no device connected. Before each test the
 * constructor runs the wizard on "/dev/null-port" without connecting. Key sends a key combination
 * through the form's OnKeyDown, and Answer handlers drive the Option and About dialogs when they
 * open. One test loads a hand-written file to check how a malformed line is reported.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class ViewTests
    {
        private readonly App app = App.Instance;

        public ViewTests()
        {
            app.Wizard("/dev/null-port", false);
        }

        private void Key(Keys keys)
        {
            // The protected method is looked up on Control and invoked on the form. Invoke
            // dispatches virtually, so the form's own override runs.
            app.Run(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Form, new object[] { new KeyEventArgs(keys) }));
        }

        [Fact]
        public void OperationLog_Toggles()
        {
            // The log panel starts collapsed, and each press toggles it. WaitFor allows the change
            // to land later than the press.
            Assert.True(app.Run(() => app.F<SplitContainer>("SC_OPERATIONLOG_MAINFORM").Panel2Collapsed));
            app.Press("TSMI_OPERATIONLOG_MAINFORM");
            App.WaitFor(() => !app.Run(() => app.F<SplitContainer>("SC_OPERATIONLOG_MAINFORM").Panel2Collapsed));
            app.Press("TSMI_OPERATIONLOG_MAINFORM");
            App.WaitFor(() => app.Run(() => app.F<SplitContainer>("SC_OPERATIONLOG_MAINFORM").Panel2Collapsed));
        }

        [Fact]
        public void Options_RefuseEmptyPath_SaveLogPath()
        {
            string path = Path.Combine(app.Dir, "operation.log");
            bool stayed = false;
            // An empty log path is refused and the dialog stays open. The valid path is then
            // accepted, creating the log file and writing "Logpath=" to Config.ini.
            app.Answer<Option>(o =>
            {
                App.Field<TextBox>(o, "TB_LOGPATH_OPTION").Text = "";
                App.Click(o, "BTN_OK_OPTION");
                stayed = o.Visible;
                App.Field<TextBox>(o, "TB_LOGPATH_OPTION").Text = path;
                App.Click(o, "BTN_OK_OPTION");
            });
            app.Press("TSMI_OPTIONS_MAINFORM");
            Assert.Equal("Please choose the log file", app.NextMessage());
            App.WaitFor(() => File.Exists(path));
            Assert.True(stayed);
            Assert.Equal(path, Program.logsave_path);
            Assert.Contains("Logpath=" + path, File.ReadAllText(Path.Combine(app.Dir, "Config.ini")));
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            string text = null;
            app.Answer<About>(a => { text = App.Field<Label>(a, "LB_NAME_ABOUT").Text + " " + App.Field<Label>(a, "LB_VERSION_ABOUT").Text; App.Click(a, "BTN_OK_ABOUT"); });
            app.Press("TSMI_ABOUT_MAINFORM");
            App.WaitFor(() => text != null);
            // The two label texts are joined with one space by the handler above.
            Assert.Equal("Torvanor_Tracker_Manage_Tool Version 1.0.0", text);
        }

        [Fact]
        public void CtrlL_CtrlK_OpenViews_BadLoadedLineListed()
        {
            // Ctrl+L opens the raw traffic view and Ctrl+K the parse-exception view, and each is
            // kept in a form field.
            Key(Keys.Control | Keys.L);
            Key(Keys.Control | Keys.K);
            RawComView raw = app.Run(() => app.F<RawComView>("rawcomview_form"));
            ParseException parse = app.Run(() => app.F<ParseException>("parseexception_form"));
            Assert.NotNull(raw);
            Assert.NotNull(parse);
            try
            {
                string path = Path.Combine(app.Dir, "bad.GV600M");
                // The five filler lines stand where a saved file's header goes, and the lines
                // after them are loaded. The "x" zone field makes GTGEO fail with a format message
                // in the parse view, while GTPIN still loads.
                File.WriteAllLines(path, new[] { "h", "h", "h", "h", "h", "AT+GTGEO=gv600m,x,0,0,0,50,0,0,0,0,0,0,0,,,FFFF$", "AT+GTPIN=gv600m,2,FFFF$" });
                app.AnswerFile(path);
                app.Press("TSMI_LOAD_MAINFORM");
                Assert.Equal("Failed to load command GTGEO", app.NextMessage());
                Assert.Equal("Finished to load all commands ", app.NextMessage());
                Assert.Contains("format", app.Run(() => App.Field<TextBox>(parse, "TB_LOG_PARSEEXCEPTION").Text));
                Assert.Equal("AT+GTPIN=gv600m,2,FFFF$", app.Run(() => app.Page("GTPIN").Command_Context));
            }
            finally
            {
                app.Run(() => { raw.Close(); parse.Close(); });
            }
            // Closing the raw view sets its form field back to null.
            Assert.Null(app.Run(() => app.F<RawComView>("rawcomview_form")));
        }
    }
}
