namespace TelriZo
{
    partial class GTFVR
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.collapsableGroup2 = new CollapsableGroup();
            this.CLB_COMMANDS_GTFVR = new System.Windows.Forms.CheckedListBox();
            this.collapsableGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Commands in the FVR File";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CLB_COMMANDS_GTFVR);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 150);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 300);
            this.collapsableGroup2.TabIndex = 2;
            // 
            // CLB_COMMANDS_GTFVR
            // 
            this.CLB_COMMANDS_GTFVR.CheckOnClick = true;
            this.CLB_COMMANDS_GTFVR.ColumnWidth = 100;
            this.CLB_COMMANDS_GTFVR.Location = new System.Drawing.Point(33, 34);
            this.CLB_COMMANDS_GTFVR.MultiColumn = true;
            this.CLB_COMMANDS_GTFVR.Name = "CLB_COMMANDS_GTFVR";
            this.CLB_COMMANDS_GTFVR.Size = new System.Drawing.Size(720, 250);
            this.CLB_COMMANDS_GTFVR.TabIndex = 0;
            // 
            // GTFVR
            // 
            this.Controls.Add(this.collapsableGroup2);
            this.collapsableGroup2.BringToFront();
            this.Name = "GTFVR";
            this.collapsableGroup2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CollapsableGroup collapsableGroup2;
        public System.Windows.Forms.CheckedListBox CLB_COMMANDS_GTFVR;
    }
}
