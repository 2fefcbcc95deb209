/*
 * Checks the form's state at program start and after wizard passes, with no device connected.
 * StartWizardShown and StartFormEmpty are flags read from App that cover the start before any
 * wizard call. The other tests run the wizard on "/dev/null-port" without connecting and count
 * pages, panels and the snapshot of initial command texts.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class StartTests
    {
        private readonly App app = App.Instance;

        [Fact]
        public void Start_ShowsWizard_CancelLeavesEmptyForm()
        {
            Assert.True(app.StartWizardShown);
            Assert.True(app.StartFormEmpty);
            Assert.Equal("Torvanor_Tracker_Manage_Tool", app.Run(() => app.Form.Text));
        }

        [Fact]
        public void DefaultDevice_BuildsGV600MPages()
        {
            app.Wizard("/dev/null-port", false);
            // The default model builds 9 panels, opens BriDesc first, shows the port as
            // Disconnected, and leaves both Read and Send disabled.
            Assert.Equal(9, app.Run(() => app.F<Control>("xPanderPanelList1").Controls.Count));
            Assert.IsType<BriDesc>(app.Run(() => app.F<Panel>("PL_PAGES_MAINFORM").Controls[0]));
            Assert.Equal("/dev/null-port,115200,Disconnected", app.Run(() => app.F<ToolStripStatusLabel>("TSSL_COMINFO_MAINFORM").Text));
            Assert.IsType<GV600M_GTBSI>(app.Page("GTBSI"));
            Assert.False(app.Run(() => app.F<Button>("BTN_READ_MAINFORM").Enabled || app.F<Button>("BTN_SEND_MAINFORM").Enabled));
        }

        [Fact]
        public void SecondWizardPass_RebuildsPagesAndSnapshot()
        {
            app.Wizard("/dev/null-port", false);
            app.Wizard("/dev/null-port", false);
            // After two passes there are still 49 pages and 49 initial texts. Each pass rebuilds
            // the dictionaries instead of adding to them.
            Assert.Equal(49, app.Run(() => app.F<Dictionary<string, Tracker_UC.UC>>("Cmd_List").Count));
            Assert.Equal(49, app.Run(() => app.F<Dictionary<string, string>>("Cmd_InitiText").Count));
            Assert.Equal(9, app.Run(() => app.F<Control>("xPanderPanelList1").Controls.Count));
        }
    }
}
