using System.Collections.Generic;
using System.Linq;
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
            Assert.Equal(9, app.Run(() => app.F<Control>("xPanderPanelList1").Controls.Count));
            Assert.IsType<BriDesc>(app.Run(() => app.F<Panel>("PL_PAGES_MAINFORM").Controls[0]));
            Assert.Equal("/dev/null-port,115200,Disconnected", app.Run(() => app.F<ToolStripStatusLabel>("TSSL_COMINFO_MAINFORM").Text));
            Assert.True(app.Page("GTBSI") is GV600M_GTBSI);
            Assert.NotNull(app.Page("Transfer"));
        }
    }
}
