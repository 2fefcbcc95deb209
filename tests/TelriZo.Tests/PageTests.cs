/*
 * Checks page navigation and how edits on a page reach the main form's send box and other pages,
 * with no device connected. Before each test the constructor runs the wizard on "/dev/null-port"
 * without connecting. ReadSend returns the enabled state of the Read and Send buttons, in that
 * order. Page controls are set through app.Run, and the results are read back from the send box,
 * from other pages' fields and from Command_Context.
 */
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class PageTests
    {
        private readonly App app = App.Instance;

        public PageTests()
        {
            app.Wizard("/dev/null-port", false);
        }

        private bool[] ReadSend()
        {
            return app.Run(() => new[] { app.F<Button>("BTN_READ_MAINFORM").Enabled, app.F<Button>("BTN_SEND_MAINFORM").Enabled });
        }

        [Fact]
        public void Navigation_ShowsPage_FillsSendBox_EnablesPerMarks()
        {
            app.Open("GTPIN");
            // The opened page becomes the first control in PL_PAGES_MAINFORM. Single-command pages
            // show their text in TB_SEND_MAINFORM.
            Assert.Same(app.Page("GTPIN"), app.Run(() => app.F<Panel>("PL_PAGES_MAINFORM").Controls[0]));
            Assert.True(app.Run(() => app.F<TextBox>("TB_SEND_MAINFORM").Visible));
            Assert.Equal("AT+GTPIN=gv600m,FFFF$", app.SendText());
            // Read and Send are enabled per page: both for GTPIN, only Send for GTRTO, and neither
            // for Upgrade.
            Assert.Equal(new[] { true, true }, ReadSend());

            app.Open("GTRTO");
            Assert.Equal(new[] { false, true }, ReadSend());
            app.Open("Upgrade");
            Assert.Equal(new[] { false, false }, ReadSend());

            app.Open("GTPEO");
            // Multi-command pages show CB_SEND_MAINFORM instead of the text box, with one item per
            // command; GTPEO has 10.
            Assert.True(app.Run(() => app.F<ComboBox>("CB_SEND_MAINFORM").Visible));
            Assert.Equal(10, app.Run(() => app.F<ComboBox>("CB_SEND_MAINFORM").Items.Count));
            Assert.Equal("AT+GTPEO=gv600m,0,FFFF$", app.SendText());

            // An Edit on the page appears in the send box at once.
            app.Edit("GTPEO", "AT+GTPEO=gv600m,0,1,FFFF$");
            Assert.Equal("AT+GTPEO=gv600m,0,1,FFFF$", app.SendText());
        }

        [Fact]
        public void GTGEO_Edits_ShowInSendBox()
        {
            GTGEO geo = (GTGEO)app.Page("GTGEO");
            app.Open("GTGEO");
            Assert.Equal(20, app.Run(() => app.F<ComboBox>("CB_SEND_MAINFORM").Items.Count));

            app.Run(() => geo.CB_GEOID_GTGEO.SelectedIndex = 3);
            // Choosing zone 3 on the page moves the send combo box to the same index.
            Assert.Equal(3, app.Run(() => app.F<ComboBox>("CB_SEND_MAINFORM").SelectedIndex));
            app.Run(() => geo.NUD_CHECKINTERVAL_GTGEO.Value = 2);
            // The check interval is snapped: setting 2 gives 0, and setting 4 gives 5.
            Assert.Equal(0, app.Run(() => geo.NUD_CHECKINTERVAL_GTGEO.Value));
            app.Run(() => geo.NUD_CHECKINTERVAL_GTGEO.Value = 4);
            Assert.Equal(5, app.Run(() => geo.NUD_CHECKINTERVAL_GTGEO.Value));
            app.Run(() => geo.CB_TRIGGERMODE_GTGEO.SelectedIndex = 2);
            app.Run(() => geo.CB_MODE_GTGEO.SelectedIndex = 1);
            // The send text carries zone 3, mode 1 and the snapped interval of 5.
            Assert.Equal("AT+GTGEO=gv600m,3,1,0,0,50,5,0,0,0,0,22,0,,,FFFF$", app.SendText());

            // Switching zones keeps each zone's own settings.
            app.Run(() => geo.CB_GEOID_GTGEO.SelectedIndex = 0);
            Assert.Equal(0, app.Run(() => geo.CB_MODE_GTGEO.SelectedIndex));
            app.Run(() => geo.CB_GEOID_GTGEO.SelectedIndex = 3);
            Assert.Equal(1, app.Run(() => geo.CB_MODE_GTGEO.SelectedIndex));
            Assert.Equal(2, app.Run(() => geo.CB_TRIGGERMODE_GTGEO.SelectedIndex));
        }

        [Fact]
        public void ServerPages_MirrorEditsBothWays()
        {
            GTQSS qss = (GTQSS)app.Page("GTQSS");
            GTSRI sri = (GTSRI)app.Page("GTSRI");
            GTBSI bsi = (GTBSI)app.Page("GTBSI");

            app.Open("GTQSS");
            // Each edit focuses its control first, as a user's typing would. The value then
            // appears on the other server pages, and in GTSRI's command text as well as its text
            // box.
            app.Run(() => { qss.TB_MAINIP_GTQSS.Focus(); qss.TB_MAINIP_GTQSS.Text = "10.1.2.3"; });
            app.Run(() => { qss.TB_APN_GTQSS.Focus(); qss.TB_APN_GTQSS.Text = "internet"; });
            Assert.Equal("10.1.2.3", app.Run(() => sri.TB_MAINIP_GTSRI.Text));
            Assert.Equal("internet", app.Run(() => bsi.TB_APN_GTBSI.Text));
            Assert.Contains(",10.1.2.3,", app.Run(() => sri.Command_Context));

            app.Open("GTSRI");
            app.Run(() => { sri.NUD_MAINPORT_GTSRI.Focus(); sri.NUD_MAINPORT_GTSRI.Value = 5000; });
            // Mirroring also runs from GTSRI back to GTQSS, and the IP copied earlier is still in
            // place.
            Assert.Equal(5000, app.Run(() => qss.NUD_MAINPORT_GTQSS.Value));
            Assert.Equal("10.1.2.3", app.Run(() => qss.TB_MAINIP_GTQSS.Text));

            app.Open("GTBSI");
            app.Run(() => { bsi.TB_USERNAME_GTBSI.Focus(); bsi.TB_USERNAME_GTBSI.Text = "user1"; });
            Assert.Equal("user1", app.Run(() => qss.TB_USERNAME_GTQSS.Text));
        }
    }
}
