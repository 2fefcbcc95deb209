/*
 * Runs the Upgrade and Transfer pages against a Device and checks the messages, whether the tool
 * stays usable, and the result on the device side. NewFile writes random bytes to app.Dir, and
 * Start fills in the page's file box and clicks start. Usable reports whether the side panel, the
 * menu and the toolbar are all enabled. The tests expect these to turn off during an upgrade and
 * back on afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class UpgradeTests
    {
        private readonly App app = App.Instance;

        private string NewFile(int size)
        {
            byte[] data = new byte[size];
            // The random generator is seeded with the size, so two calls with the same size write
            // the same bytes to the same path.
            new Random(size).NextBytes(data);
            string path = Path.Combine(app.Dir, "firmware" + size + ".bin");
            File.WriteAllBytes(path, data);
            return path;
        }

        private void Start(string key, string file)
        {
            Upgrade page = (Upgrade)app.Page(key);
            app.Open(key);
            app.Run(() => page.TB_FILE_UPGRADE.Text = file);
            // BeginInvoke queues the click and returns at once, so the test can poll Usable and
            // wait for messages while the upgrade runs.
            app.Form.BeginInvoke((Action)(() => page.BTN_START_UPGRADE.PerformClick()));
        }

        private bool Usable()
        {
            return app.Run(() => app.F<Control>("xPanderPanelList1").Enabled && app.F<MenuStrip>("menuStrip1").Enabled && app.F<ToolStrip>("toolStrip1").Enabled);
        }

        [Fact]
        public void DeviceUpgrade_DisablesToolWhileRunning_ReadWorksAfter()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                // Holding the device with STOP keeps the upgrade running long enough for the
                // disabled state to be seen. CONT then lets it finish.
                dev.Signal("STOP");
                Start("Upgrade", NewFile(4096));
                App.WaitFor(() => !Usable());
                dev.Signal("CONT");
                Assert.Equal("Device Upgrade succeeded", app.NextMessage());
                Assert.True(Usable());
                // The progress bar ends at the file size in bytes, 4096.
                Assert.Equal(4096, app.Run(() => ((Upgrade)app.Page("Upgrade")).PB_UPGRADE.Value));

                app.Open("GTPIN");
                app.Press("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTPIN", app.NextMessage());
            }
        }

        [Fact]
        public void FileTransfer_DeviceHoldsIdenticalCopy()
        {
            using (Device dev = new Device())
            {
                app.Wizard(dev.Port, true);
                string file = NewFile(5000);
                Start("Transfer", file);
                Assert.Equal("File Transfer succeeded", app.NextMessage());
                // The device stores the file in its directory under the same name, and both copies
                // must match byte for byte.
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(dev.Dir, Path.GetFileName(file))));
            }
        }

        [Fact]
        public void Start_NoFile_ClosedPort_WrongPassword()
        {
            using (Device dev = new Device())
            {
                // With a wrong password, an empty file box is refused with a prompt first. A real
                // file then fails, and the tool is usable again.
                app.Wizard(dev.Port, true, "wrong");
                Start("Upgrade", "");
                Assert.Equal("Please choose a file first", app.NextMessage());

                Start("Upgrade", NewFile(1000));
                Assert.Equal("Device Upgrade failed", app.NextMessage());
                Assert.True(Usable());

                // After disconnecting, a start on the closed port is refused with the connect
                // prompt.
                app.Press("TSMI_CONNECT_MAINFORM");
                App.WaitFor(() => !app.Form.sp.IsOpen);
                Start("Upgrade", NewFile(1000));
                Assert.Equal("Please connect the device first", app.NextMessage());
            }
        }
    }
}
