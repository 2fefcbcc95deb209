using System;
using System.IO;

namespace TelriZo
{
    /// <summary>
    /// Sends a file to the device's file system, the way Upgrade sends firmware.
    /// </summary>
    public class Transfer : Upgrade
    {
        public Transfer()
        {
            LB_TITLE_UPGRADE.Text = "File Transfer";
            LB_DESCRIPTION_UPGRADE.Text = "sends a file to the device's file system.";
        }

        protected override string Header(string path, int size)
        {
            return String.Format("AT+GTFTR={0},{1},{2}", Program.password, Path.GetFileName(path), size);
        }
    }
}
