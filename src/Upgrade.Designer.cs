namespace TelriZo
{
    partial class Upgrade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.LB_DESCRIPTION_UPGRADE = new System.Windows.Forms.Label();
            this.LB_TITLE_UPGRADE = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.PB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new System.Windows.Forms.Button();
            this.BTN_BROWSE_UPGRADE = new System.Windows.Forms.Button();
            this.TB_FILE_UPGRADE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.LB_DESCRIPTION_UPGRADE);
            this.panel1.Controls.Add(this.LB_TITLE_UPGRADE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // LB_DESCRIPTION_UPGRADE
            // 
            this.LB_DESCRIPTION_UPGRADE.AutoSize = true;
            this.LB_DESCRIPTION_UPGRADE.Location = new System.Drawing.Point(150, 20);
            this.LB_DESCRIPTION_UPGRADE.Name = "LB_DESCRIPTION_UPGRADE";
            this.LB_DESCRIPTION_UPGRADE.Size = new System.Drawing.Size(321, 14);
            this.LB_DESCRIPTION_UPGRADE.TabIndex = 1;
            this.LB_DESCRIPTION_UPGRADE.Text = "sends a firmware file to the device.";
            // 
            // LB_TITLE_UPGRADE
            // 
            this.LB_TITLE_UPGRADE.AutoSize = true;
            this.LB_TITLE_UPGRADE.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_TITLE_UPGRADE.Location = new System.Drawing.Point(20, 20);
            this.LB_TITLE_UPGRADE.Name = "LB_TITLE_UPGRADE";
            this.LB_TITLE_UPGRADE.Size = new System.Drawing.Size(120, 14);
            this.LB_TITLE_UPGRADE.TabIndex = 0;
            this.LB_TITLE_UPGRADE.Text = "Device Upgrade";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "File";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.PB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_START_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_BROWSE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.TB_FILE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 130);
            this.collapsableGroup1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "File:";
            // 
            // TB_FILE_UPGRADE
            // 
            this.TB_FILE_UPGRADE.Location = new System.Drawing.Point(100, 34);
            this.TB_FILE_UPGRADE.Name = "TB_FILE_UPGRADE";
            this.TB_FILE_UPGRADE.Size = new System.Drawing.Size(450, 22);
            this.TB_FILE_UPGRADE.TabIndex = 1;
            // 
            // BTN_BROWSE_UPGRADE
            // 
            this.BTN_BROWSE_UPGRADE.Location = new System.Drawing.Point(560, 31);
            this.BTN_BROWSE_UPGRADE.Name = "BTN_BROWSE_UPGRADE";
            this.BTN_BROWSE_UPGRADE.Size = new System.Drawing.Size(90, 28);
            this.BTN_BROWSE_UPGRADE.TabIndex = 2;
            this.BTN_BROWSE_UPGRADE.Text = "Browse";
            this.BTN_BROWSE_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(660, 31);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(90, 28);
            this.BTN_START_UPGRADE.TabIndex = 3;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // PB_UPGRADE
            // 
            this.PB_UPGRADE.Location = new System.Drawing.Point(100, 75);
            this.PB_UPGRADE.Name = "PB_UPGRADE";
            this.PB_UPGRADE.Size = new System.Drawing.Size(650, 23);
            this.PB_UPGRADE.TabIndex = 4;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(785, 487);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label LB_DESCRIPTION_UPGRADE;
        protected System.Windows.Forms.Label LB_TITLE_UPGRADE;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TB_FILE_UPGRADE;
        public System.Windows.Forms.Button BTN_BROWSE_UPGRADE;
        public System.Windows.Forms.Button BTN_START_UPGRADE;
        public System.Windows.Forms.ProgressBar PB_UPGRADE;
    }
}
