/*
 * Keeps a checklist of commands in step with the bit masks in Program. Boxes start ticked where
 * the bit is set, and each click sets or clears that bit at once.
 */
using System;
using System.Windows.Forms;

namespace TelriZo
{
    /// <summary>
    /// Configuration file version. The checked commands are the ones the FVR export writes: each
    /// check sets that command's bit in Program.command_mask_low (index 64 and up:
    /// command_mask_high).
    /// </summary>
    public partial class GTFVR : CommandPage
    {
        public GTFVR() : base(0, "1,,000000000000000000000000,")
        {
            InitializeComponent();
            foreach (string str in Program.command_index_dic.Keys)
            {
                int index = Program.command_index_dic[str];
                CLB_COMMANDS_GTFVR.Items.Add(str, index < 64 ? (Program.command_mask_low >> index & 1) != 0 : (Program.command_mask_high >> (index - 64) & 1) != 0);
            }
            // Attached only after the loop, so filling the list never reaches the handler.
            CLB_COMMANDS_GTFVR.ItemCheck += new ItemCheckEventHandler(CLB_COMMANDS_GTFVR_ItemCheck);
        }

        void CLB_COMMANDS_GTFVR_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int index = Program.command_index_dic[CLB_COMMANDS_GTFVR.Items[e.Index].ToString()];
            // ItemCheck fires before the state changes, so the new state comes from e.NewValue.
            bool check = e.NewValue == CheckState.Checked;
            if (index < 64)
            {
                Program.command_mask_low = check ? Program.command_mask_low | (1UL << index) : Program.command_mask_low & ~(1UL << index);
            }
            else
            {
                Program.command_mask_high = check ? Program.command_mask_high | (1u << (index - 64)) : Program.command_mask_high & ~(1u << (index - 64));
            }
        }
    }
}
