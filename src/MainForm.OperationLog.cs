/*
 * Clears the operation log and resets lvlog_counter so the next row is numbered 0001.
 */
using System;
using System.Windows.Forms;

namespace TelriZo
{
    partial class MainForm
    {
        private void item_delete_Click(object sender, EventArgs e)
        {
            LV_OPERATIONLOG_MAINFORM.Items.Clear();
            lvlog_counter = 0;
        }
    }
}
