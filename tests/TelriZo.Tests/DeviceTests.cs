/*
 * Drives the main form against a Device on its port and checks status-bar text, message boxes,
 * operation-log rows and page state. Each test opens a Device in a using block and runs the
 * connection wizard on its port. It then acts through App helpers such as Open, Edit and Press,
 * and reads control state back by field name through app.Run. Device.Signal("STOP") and
 * Signal("CONT") mark spans where the assertions expect no reply from the device, and every STOP
 * here is followed by a CONT. Static Program fields such as password and hardware_version are
 * checked directly after the commands that change them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// App.Instance is one static instance, so every test class here drives the same form and
        /// the same Program fields.
        /// </summary>
        private readonly App app = App.Instance;

        /// <summary>
        /// Looks up a status label by its field name and returns its text at the moment of the
        /// call. Tests wrap it in App.WaitFor when the label changes later than the action that
        /// causes it.
        /// </summary>
        private string Status(string label)
        {
            return app.Run(() => app.F<ToolStripStatusLabel>(label).Text);
        }

        [Fact]
        public void Detect_GV600M_GV600_AndNoAnswer()
        {
            // A Device with no argument is expected to be detected as GV600M. That gives the
            // GV600M_GTBSI page and a Transfer page, shows version text and
            // "port,115200,Connected" in the status bar, and sets hardware_version.
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                Assert.IsType<GV600M_GTBSI>(app.Page("GTBSI"));
                Assert.NotNull(app.Page("Transfer"));
                Assert.Contains("Protocol Version:300104  Software Version:GV600M_A01V03", Status("TSSL_DEVINFO_MAINFORM"));
                Assert.Equal(dev.Port + ",115200,Connected", Status("TSSL_COMINFO_MAINFORM"));
                Assert.Equal("V1.2", Program.hardware_version);
            }
            // A Device created with "GV600" yields a different page set: plain GTBSI, GTURT
            // present, and no Transfer or GTMUT. The pages built therefore depend on the detected
            // model.
            using (Device dev = new Device("GV600"))
            {
                app.Wizard(dev.Port, true);
                // Cmd_List maps command keys to page controls, so reading it directly lets the
                // test check which keys exist.
                Dictionary<string, Tracker_UC.UC> pages = app.Run(() => app.F<Dictionary<string, Tracker_UC.UC>>("Cmd_List"));
                Assert.Equal(typeof(GTBSI), pages["GTBSI"].GetType());
                Assert.True(pages.ContainsKey("GTURT"));
                Assert.False(pages.ContainsKey("Transfer") || pages.ContainsKey("GTMUT"));
            }
            using (Device dev = new Device())
            {
                // STOP is sent before the wizard runs, so the probe on this port is expected to
                // get no answer.
                dev.Signal("STOP");
                bool stayed = false;
                // This handler runs when the COMWizard dialog appears. It sets the port and clicks
                // OK, records whether the wizard is still visible after the failed probe, then
                // cancels it.
                app.Answer<COMWizard>(w =>
                {
                    App.Field<ComboBox>(w, "CB_PORT_COMWIZARD").Text = dev.Port;
                    App.Click(w, "BTN_OK_COMWIZARD");
                    stayed = w.Visible;
                    App.Click(w, "BTN_CANCEL_COMWIZARD");
                });
                // Opening the wizard from the menu is what triggers the queued handler above.
                app.Press("TSMI_COMWIZARD_MAINFORM");
                Assert.Equal("No device answered on " + dev.Port, app.NextMessage());
                // Both conditions must hold: the wizard stayed open after the failed probe, and
                // the port was not left open.
                App.WaitFor(() => stayed && !app.Form.sp.IsOpen);
                // Resumes the device before the using block disposes it.
                dev.Signal("CONT");
            }
        }

        [Fact]
        public void ConnectDisconnect_ReadOnClosedPortRefused()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                app.Open("GTPIN");
                app.Press("TSMI_CONNECT_MAINFORM");
                App.WaitFor(() => Status("TSSL_COMINFO_MAINFORM").EndsWith(",Disconnected"));
                Assert.False(app.Form.sp.IsOpen);
                Assert.False(app.Run(() => app.F<Button>("BTN_READ_MAINFORM").Enabled));
                // Read is pressed even though the button was just shown disabled, and the refusal
                // message is still expected.
                app.Open("GTPIN");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Please connect the device first", app.NextMessage());

                app.Press("TSMI_CONNECT_MAINFORM");
                App.WaitFor(() => Status("TSSL_COMINFO_MAINFORM").EndsWith(",Connected"));
                Assert.Equal("Disconnect", app.Run(() => app.F<ToolStripButton>("TSMI_CONNECT_MAINFORM").Text));
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTPIN", app.NextMessage());
            }
        }

        [Fact]
        public void ReadAndSend_OnePage_SingleAndGeoFence_LogRows()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                app.Open("GTPIN");
                // Edit replaces the page's command text, and Send writes it to the device. After
                // the write the device-info status is expected to include the IMEI.
                app.Edit("GTPIN", "AT+GTPIN=gv600m,1,1234,FFFF$");
                app.Press("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTPIN", app.NextMessage());
                Assert.Contains("IMEI:860000000000017", Status("TSSL_DEVINFO_MAINFORM"));
                // The text is cut back to a shorter command, so only a successful Read can bring
                // back the full value checked on the next lines.
                app.Edit("GTPIN", "AT+GTPIN=gv600m,FFFF$");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTPIN", app.NextMessage());
                Assert.Equal("AT+GTPIN=gv600m,1,1234,FFFF$", app.SendText());
                // Rows appear in the order the operations ran: the write first, then the read.
                Assert.Equal(new[] { "Write GTPIN Success", "Read GTPIN Success" }, app.LogRows());

                // Delete All empties the log and numbering starts again.
                app.Run(() => app.F<ListView>("LV_OPERATIONLOG_MAINFORM").ContextMenuStrip.Items[0].PerformClick());
                Assert.Empty(app.LogRows());

                // GTGEO holds 20 zones, selected by CB_GEOID. Send on this page writes every zone,
                // giving one "All Commands" message and 20 rows, GTGEO0 to GTGEO19.
                GTGEO geo = (GTGEO)app.Page("GTGEO");
                app.Open("GTGEO");
                app.Run(() => { geo.CB_GEOID_GTGEO.SelectedIndex = 4; geo.CB_MODE_GTGEO.SelectedIndex = 2; geo.NUD_RADIUS_GTGEO.Value = 300; });
                app.Press("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write All Commands", app.NextMessage());
                Assert.Equal(Enumerable.Range(0, 20).Select(i => "Write GTGEO" + i + " Success"), app.LogRows());
                // The first row is numbered "0001", which shows that numbering restarted after
                // Delete All.
                Assert.Equal("0001", app.Run(() => app.F<ListView>("LV_OPERATIONLOG_MAINFORM").Items[0].Text));

                // Zone 4's mode is set to 0 before switching to zone 0, so only the Read can
                // restore the 2 that was written to the device.
                app.Run(() => { geo.CB_MODE_GTGEO.SelectedIndex = 0; geo.CB_GEOID_GTGEO.SelectedIndex = 0; });
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTGEO", app.NextMessage());
                // Command_Context is split on '|' with one command per zone, so index 4 is zone 4.
                // It reads back as zone 4, mode 2 and radius 300.
                Assert.StartsWith("AT+GTGEO=gv600m,4,2,0,0,300,", app.Run(() => geo.Command_Context.Split('|')[4]));
                // Selecting zone 4 again loads that zone's stored mode back into the combo box.
                app.Run(() => geo.CB_GEOID_GTGEO.SelectedIndex = 4);
                Assert.Equal(2, app.Run(() => geo.CB_MODE_GTGEO.SelectedIndex));
            }
        }

        [Fact]
        public void ReadAll_KeepsSentServer_ThenFvrExportAndSendAll()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                GTSRI sri = (GTSRI)app.Page("GTSRI");
                app.Open("GTSRI");
                app.Run(() => sri.TB_MAINIP_GTSRI.Text = "10.1.2.3");
                app.Press("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTSRI", app.NextMessage());
                app.Run(() => sri.TB_MAINIP_GTSRI.Text = "");
                app.Press("TSMI_READALL_MAINFORM");
                // Read All is given 60 seconds here instead of the helper's default wait.
                Assert.Equal("Succeed to read All Commands", app.NextMessage(60000));
                Assert.Equal(45, app.LogRows().Count(r => r.StartsWith("Read ") && r.EndsWith(" Success")));
                Assert.Equal("10.1.2.3", app.Run(() => sri.TB_MAINIP_GTSRI.Text));

                string path = Path.Combine(dev.Dir, "fvr.ini");
                // AnswerFile queues the path for the next file dialog the form opens.
                app.AnswerFile(path);
                app.Press("TSMI_FVR_MAINFORM");
                Assert.Equal("Finished to save FVR commands ", app.NextMessage());
                // No command is checked on the FVR page, so the export holds only the GTFVR line,
                // and its mask field is all zeros.
                Assert.Equal(new[] { "AT+GTFVR=gv600m,1,,000000000000000000000000,FFFF$" }, File.ReadAllLines(path));

                // The progress label changes quickly, so every text seen while polling is
                // collected. Polling stops once any message has been queued; app.Messages is read
                // under its own lock.
                HashSet<string> progress = new HashSet<string>();
                app.Press("TSMI_SENDALL_MAINFORM");
                App.WaitFor(() => { progress.Add(Status("TSSL_PROGRESS_MAINFORM")); lock (app.Messages) { return app.Messages.Count > 0; } }, 60000);
                Assert.Equal("Succeed to write All Commands", app.NextMessage());
                Assert.Contains(" 135/135", progress);
                // 1 + 135 counts the earlier GTSRI write plus the 135 write steps of Send All,
                // matching the " 135/135" progress text.
                Assert.Equal(1 + 135, app.LogRows().Count(r => r.StartsWith("Write ") && r.EndsWith(" Success")));
                Assert.Equal("gv600m", Program.password);
            }
        }

        [Fact]
        public void ReadGeoFence_SaveThenLoad_KeepsZoneText()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                GTGEO geo = (GTGEO)app.Page("GTGEO");
                app.Open("GTGEO");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTGEO", app.NextMessage());
                // The text of zone 4 is kept so it can be compared after the save and load round
                // trip.
                string zone4 = app.Run(() => geo.Command_Context.Split('|')[4]);
                string path = Path.Combine(dev.Dir, "geo.GV600M");
                app.AnswerFile(path);
                app.Press("TSMI_SAVE_MAINFORM");
                Assert.Equal("Finished to save all commands ", app.NextMessage());
                // The saved file must contain no carriage returns, so lines are separated by "\n"
                // alone.
                Assert.DoesNotContain("\r", File.ReadAllText(path));

                app.AnswerFile(path);
                app.Press("TSMI_LOAD_MAINFORM");
                Assert.Equal("Finished to load all commands ", app.NextMessage());
                Assert.Equal(zone4, app.Run(() => geo.Command_Context.Split('|')[4]));
            }
        }

        [Fact]
        public void PasswordChange_ThroughGTCFG_WrongPasswordRefused()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                app.Open("GTCFG");
                // The second field of GTCFG carries the new password. After the write,
                // Program.password becomes "newpw1", and later commands use it in place of the old
                // one, as the send text shows.
                app.Edit("GTCFG", "AT+GTCFG=gv600m,newpw1,FFFF$");
                app.Press("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTCFG", app.NextMessage());
                Assert.Equal("newpw1", Program.password);
                Assert.Equal("AT+GTCFG=newpw1,newpw1,FFFF$", app.SendText());
                app.Open("GTPIN");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTPIN", app.NextMessage());

                // The wizard runs again with the old password, "gv600m". The device refuses it,
                // and the earlier write and read rows are gone, leaving only this failure.
                app.Wizard(dev.Port, true, "gv600m");
                app.Open("GTPIN");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Password Error", app.NextMessage());
                Assert.Equal(new[] { "Read GTPIN Fail" }, app.LogRows());
            }
        }

        [Fact]
        public void SilentDevice_FailsCommand_RawViewListsTraffic()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                // The form's non-public OnKeyDown is called by reflection with Ctrl+L, which opens
                // the raw traffic view held in rawcomview_form.
                app.Run(() => app.Form.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(app.Form, new object[] { new KeyEventArgs(Keys.Control | Keys.L) }));
                RawComView raw = app.Run(() => app.F<RawComView>("rawcomview_form"));
                try
                {
                    // With send logging checked, outgoing commands appear in the raw log alongside
                    // incoming replies.
                    app.Run(() => App.Field<CheckBox>(raw, "CHECK_SENDLOG_RAWCOMVIEW").Checked = true);
                    app.Open("GTPIN");
                    app.Press("BTN_READ_MAINFORM");
                    Assert.Equal("Succeed to read GTPIN", app.NextMessage());
                    // The test waits until the reply text shows up in the raw log before reading
                    // the whole log.
                    App.WaitFor(() => app.Run(() => App.Field<TextBox>(raw, "TB_LOG_RAWCOMVIEW").Text).Contains("+GTPIN:GV600M,0"));
                    string log = app.Run(() => App.Field<TextBox>(raw, "TB_LOG_RAWCOMVIEW").Text);
                    // An outgoing read is logged as "AT+GTPIN?" followed by the password in
                    // quotes, with [OUT] and [IN   ] tags marking the direction.
                    Assert.Contains("] AT+GTPIN?\"gv600m\"", log);
                    Assert.Contains("[OUT][", log);
                    Assert.Contains("[IN   ][", log);

                    // After STOP the read is expected to fail within 30 seconds, and a "Fail" row
                    // is added last.
                    dev.Signal("STOP");
                    app.Press("BTN_READ_MAINFORM");
                    Assert.Equal("Failed to read GTPIN", app.NextMessage(30000));
                    Assert.Equal("Read GTPIN Fail", app.LogRows().Last());
                }
                finally
                {
                    // The raw view is closed and the device resumed even if an assertion above
                    // throws.
                    app.Run(() => raw.Close());
                    dev.Signal("CONT");
                }
            }
        }
    }
}
