/*
 * Checks save, load and FVR export against files in app.Dir, with no device connected. Before each
 * test the constructor runs the wizard on "/dev/null-port" without connecting, and NewPath gives
 * each file a fresh name. The tests edit pages, queue a file path, and press a menu item. They
 * then compare the queued messages, the file's lines and the pages' command text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TelriZo.Tests
{
    public class LocalFileTests
    {
        private readonly App app = App.Instance;

        /// <summary>
        /// xUnit builds a new instance of this class for each test, so the wizard pass runs again
        /// before every test.
        /// </summary>
        public LocalFileTests()
        {
            app.Wizard("/dev/null-port", false);
        }

        private string NewPath(string extension)
        {
            // The "N" format gives 32 hex digits with no dashes, so files from different tests
            // never share a name.
            return Path.Combine(app.Dir, Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void SaveThenLoad_RestoresPages_SkipsUnknownCommandAndShortLine()
        {
            GTGEO geo = (GTGEO)app.Page("GTGEO");
            app.Edit("GTPIN", "AT+GTPIN=gv600m,1,1234,FFFF$");
            // Zone 2 is given mode 3, then zone 0 is selected again. The mode is therefore saved
            // from zone 2's stored text, not from the combo box.
            app.Run(() => { geo.CB_GEOID_GTGEO.SelectedIndex = 2; geo.CB_MODE_GTGEO.SelectedIndex = 3; geo.CB_GEOID_GTGEO.SelectedIndex = 0; });
            string path = NewPath(".GV600M");
            app.AnswerFile(path);
            app.Press("TSMI_SAVE_MAINFORM");
            Assert.Equal("Finished to save all commands ", app.NextMessage());

            List<string> lines = new List<string>(File.ReadAllLines(path));
            Assert.Equal("Device Name: GV600M", lines[0]);
            // An unknown command and a truncated line are inserted after the header. Load reports
            // each one, by name or as the raw line, and then carries on with the rest.
            lines.Insert(5, "AT+GTXYZ=gv600m,FFFF$");
            lines.Insert(6, "AT+GT");
            File.WriteAllLines(path, lines);

            app.Edit("GTPIN", "AT+GTPIN=gv600m,FFFF$");
            app.Run(() => { geo.CB_GEOID_GTGEO.SelectedIndex = 2; geo.CB_MODE_GTGEO.SelectedIndex = 0; geo.CB_GEOID_GTGEO.SelectedIndex = 0; });
            app.AnswerFile(path);
            app.Press("TSMI_LOAD_MAINFORM");
            Assert.Equal("The manage tool doesn't contain command GTXYZ", app.NextMessage());
            Assert.Equal("The manage tool doesn't contain command AT+GT", app.NextMessage());
            Assert.Equal("Finished to load all commands ", app.NextMessage());
            // The loaded values replace the edits made after saving: GTPIN gets its full text
            // back, and zone 2 gets mode 3 back.
            Assert.Equal("AT+GTPIN=gv600m,1,1234,FFFF$", app.Run(() => app.Page("GTPIN").Command_Context));
            Assert.StartsWith("AT+GTGEO=gv600m,2,3,", app.Run(() => geo.Command_Context.Split('|')[2]));
        }

        [Fact]
        public void FvrExport_RefusesUnchangedCommand_WritesMaskAndGTCFGLast()
        {
            GTFVR fvr = (GTFVR)app.Page("GTFVR");
            app.Open("GTFVR");
            // Checking items 3 and 4 sets bits 3 and 4 of the mask, giving 8 + 16 = 24, which is
            // 0x18.
            app.Run(() => { fvr.CLB_COMMANDS_GTFVR.SetItemChecked(3, true); fvr.CLB_COMMANDS_GTFVR.SetItemChecked(4, true); });
            try
            {
                Assert.Equal(0x18UL, Program.command_mask_low);
                app.Edit("GTPIN", "AT+GTPIN=gv600m,1,FFFF$");
                string path = NewPath(".ini");
                app.AnswerFile(path);
                app.Press("TSMI_FVR_MAINFORM");
                // Export is refused while GTCFG still holds its initial text, and no file is
                // created.
                Assert.Equal("Failed to save, command GTCFG is not changed", app.NextMessage());
                Assert.False(File.Exists(path));

                app.Edit("GTCFG", "AT+GTCFG=gv600m,gv600m,1,FFFF$");
                app.AnswerFile(path);
                app.Press("TSMI_FVR_MAINFORM");
                Assert.Equal("Finished to save FVR commands ", app.NextMessage());
                // The mask is written as 24 hex digits ending in 18. Changed commands follow, and
                // GTCFG comes last.
                Assert.Equal(new[] { "AT+GTFVR=gv600m,1,,000000000000000000000018,FFFF$", "AT+GTPIN=gv600m,1,FFFF$", "AT+GTCFG=gv600m,gv600m,1,FFFF$" }, File.ReadAllLines(path));
            }
            finally
            {
                // The items are unchecked in finally so later tests start with a zero mask, as the
                // next assertion checks.
                app.Run(() => { fvr.CLB_COMMANDS_GTFVR.SetItemChecked(3, false); fvr.CLB_COMMANDS_GTFVR.SetItemChecked(4, false); });
            }
            Assert.Equal(0UL, Program.command_mask_low);
        }
    }
}
