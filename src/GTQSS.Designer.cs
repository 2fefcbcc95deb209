namespace TelriZo
{
    partial class GTQSS
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_APN_GTQSS = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_USERNAME_GTQSS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_PASSWORD_GTQSS = new System.Windows.Forms.TextBox();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_MAINIP_GTQSS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_MAINPORT_GTQSS = new AdvanceNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_BACKIP_GTQSS = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_BACKPORT_GTQSS = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_SMSGATEWAY_GTQSS = new System.Windows.Forms.TextBox();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label9 = new System.Windows.Forms.Label();
            this.CB_REPORTMODE_GTQSS = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_BUFFERMODE_GTQSS = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_HEARTBEAT_GTQSS = new AdvanceNumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_SACKENABLE_GTQSS = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_PROTOCOLFORMATE_GTQSS = new System.Windows.Forms.ComboBox();
            this.CHECK_SMSACKENABLE_GTQSS = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTQSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTQSS)).BeginInit();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTQSS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(178, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(396, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "sets the bearer and the backend server in one command.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(154, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "Quick Start Setting";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Bearer Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_PASSWORD_GTQSS);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.TB_USERNAME_GTQSS);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.TB_APN_GTQSS);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 123);
            this.collapsableGroup1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "APN:";
            // 
            // TB_APN_GTQSS
            // 
            this.TB_APN_GTQSS.Location = new System.Drawing.Point(220, 34);
            this.TB_APN_GTQSS.Name = "TB_APN_GTQSS";
            this.TB_APN_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_APN_GTQSS.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "User Name:";
            // 
            // TB_USERNAME_GTQSS
            // 
            this.TB_USERNAME_GTQSS.Location = new System.Drawing.Point(220, 63);
            this.TB_USERNAME_GTQSS.Name = "TB_USERNAME_GTQSS";
            this.TB_USERNAME_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_USERNAME_GTQSS.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password:";
            // 
            // TB_PASSWORD_GTQSS
            // 
            this.TB_PASSWORD_GTQSS.Location = new System.Drawing.Point(220, 92);
            this.TB_PASSWORD_GTQSS.Name = "TB_PASSWORD_GTQSS";
            this.TB_PASSWORD_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_PASSWORD_GTQSS.TabIndex = 5;
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Server Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.TB_SMSGATEWAY_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label8);
            this.collapsableGroup2.Controls.Add(this.NUD_BACKPORT_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label7);
            this.collapsableGroup2.Controls.Add(this.TB_BACKIP_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label6);
            this.collapsableGroup2.Controls.Add(this.NUD_MAINPORT_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label5);
            this.collapsableGroup2.Controls.Add(this.TB_MAINIP_GTQSS);
            this.collapsableGroup2.Controls.Add(this.label4);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 173);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 181);
            this.collapsableGroup2.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Main Server IP/Domain:";
            // 
            // TB_MAINIP_GTQSS
            // 
            this.TB_MAINIP_GTQSS.Location = new System.Drawing.Point(220, 34);
            this.TB_MAINIP_GTQSS.Name = "TB_MAINIP_GTQSS";
            this.TB_MAINIP_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_MAINIP_GTQSS.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "Main Server Port:";
            // 
            // NUD_MAINPORT_GTQSS
            // 
            this.NUD_MAINPORT_GTQSS.Location = new System.Drawing.Point(220, 63);
            this.NUD_MAINPORT_GTQSS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_MAINPORT_GTQSS.Name = "NUD_MAINPORT_GTQSS";
            this.NUD_MAINPORT_GTQSS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAINPORT_GTQSS.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(177, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "Backup Server IP/Domain:";
            // 
            // TB_BACKIP_GTQSS
            // 
            this.TB_BACKIP_GTQSS.Location = new System.Drawing.Point(220, 92);
            this.TB_BACKIP_GTQSS.Name = "TB_BACKIP_GTQSS";
            this.TB_BACKIP_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_BACKIP_GTQSS.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "Backup Server Port:";
            // 
            // NUD_BACKPORT_GTQSS
            // 
            this.NUD_BACKPORT_GTQSS.Location = new System.Drawing.Point(220, 121);
            this.NUD_BACKPORT_GTQSS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_BACKPORT_GTQSS.Name = "NUD_BACKPORT_GTQSS";
            this.NUD_BACKPORT_GTQSS.Size = new System.Drawing.Size(120, 22);
            this.NUD_BACKPORT_GTQSS.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "SMS Gateway:";
            // 
            // TB_SMSGATEWAY_GTQSS
            // 
            this.TB_SMSGATEWAY_GTQSS.Location = new System.Drawing.Point(220, 150);
            this.TB_SMSGATEWAY_GTQSS.Name = "TB_SMSGATEWAY_GTQSS";
            this.TB_SMSGATEWAY_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.TB_SMSGATEWAY_GTQSS.TabIndex = 9;
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Report Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.CHECK_SMSACKENABLE_GTQSS);
            this.collapsableGroup3.Controls.Add(this.CB_PROTOCOLFORMATE_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label14);
            this.collapsableGroup3.Controls.Add(this.CB_SACKENABLE_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.label12);
            this.collapsableGroup3.Controls.Add(this.NUD_HEARTBEAT_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label11);
            this.collapsableGroup3.Controls.Add(this.CB_BUFFERMODE_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label10);
            this.collapsableGroup3.Controls.Add(this.CB_REPORTMODE_GTQSS);
            this.collapsableGroup3.Controls.Add(this.label9);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 354);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 210);
            this.collapsableGroup3.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(33, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "Report Mode:";
            // 
            // CB_REPORTMODE_GTQSS
            // 
            this.CB_REPORTMODE_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REPORTMODE_GTQSS.FormattingEnabled = true;
            this.CB_REPORTMODE_GTQSS.Items.AddRange(new object[] {
            "Stop mode",
            "TCP short connection",
            "TCP long connection",
            "UDP",
            "SMS"});
            this.CB_REPORTMODE_GTQSS.Location = new System.Drawing.Point(220, 34);
            this.CB_REPORTMODE_GTQSS.Name = "CB_REPORTMODE_GTQSS";
            this.CB_REPORTMODE_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.CB_REPORTMODE_GTQSS.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 14);
            this.label10.TabIndex = 2;
            this.label10.Text = "Buffer Mode:";
            // 
            // CB_BUFFERMODE_GTQSS
            // 
            this.CB_BUFFERMODE_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BUFFERMODE_GTQSS.FormattingEnabled = true;
            this.CB_BUFFERMODE_GTQSS.Items.AddRange(new object[] {
            "Disable",
            "Low priority",
            "High priority"});
            this.CB_BUFFERMODE_GTQSS.Location = new System.Drawing.Point(220, 63);
            this.CB_BUFFERMODE_GTQSS.Name = "CB_BUFFERMODE_GTQSS";
            this.CB_BUFFERMODE_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.CB_BUFFERMODE_GTQSS.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 14);
            this.label11.TabIndex = 4;
            this.label11.Text = "Heartbeat Interval:";
            // 
            // NUD_HEARTBEAT_GTQSS
            // 
            this.NUD_HEARTBEAT_GTQSS.Location = new System.Drawing.Point(220, 92);
            this.NUD_HEARTBEAT_GTQSS.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_GTQSS.Name = "NUD_HEARTBEAT_GTQSS";
            this.NUD_HEARTBEAT_GTQSS.Size = new System.Drawing.Size(120, 22);
            this.NUD_HEARTBEAT_GTQSS.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(352, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 14);
            this.label12.TabIndex = 6;
            this.label12.Text = "minutes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 14);
            this.label13.TabIndex = 7;
            this.label13.Text = "SACK Enable:";
            // 
            // CB_SACKENABLE_GTQSS
            // 
            this.CB_SACKENABLE_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SACKENABLE_GTQSS.FormattingEnabled = true;
            this.CB_SACKENABLE_GTQSS.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.CB_SACKENABLE_GTQSS.Location = new System.Drawing.Point(220, 121);
            this.CB_SACKENABLE_GTQSS.Name = "CB_SACKENABLE_GTQSS";
            this.CB_SACKENABLE_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.CB_SACKENABLE_GTQSS.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(33, 154);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 14);
            this.label14.TabIndex = 9;
            this.label14.Text = "Protocol Format:";
            // 
            // CB_PROTOCOLFORMATE_GTQSS
            // 
            this.CB_PROTOCOLFORMATE_GTQSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCOLFORMATE_GTQSS.FormattingEnabled = true;
            this.CB_PROTOCOLFORMATE_GTQSS.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.CB_PROTOCOLFORMATE_GTQSS.Location = new System.Drawing.Point(220, 150);
            this.CB_PROTOCOLFORMATE_GTQSS.Name = "CB_PROTOCOLFORMATE_GTQSS";
            this.CB_PROTOCOLFORMATE_GTQSS.Size = new System.Drawing.Size(200, 22);
            this.CB_PROTOCOLFORMATE_GTQSS.TabIndex = 10;
            // 
            // CHECK_SMSACKENABLE_GTQSS
            // 
            this.CHECK_SMSACKENABLE_GTQSS.AutoSize = true;
            this.CHECK_SMSACKENABLE_GTQSS.Location = new System.Drawing.Point(220, 181);
            this.CHECK_SMSACKENABLE_GTQSS.Name = "CHECK_SMSACKENABLE_GTQSS";
            this.CHECK_SMSACKENABLE_GTQSS.Size = new System.Drawing.Size(124, 18);
            this.CHECK_SMSACKENABLE_GTQSS.TabIndex = 11;
            this.CHECK_SMSACKENABLE_GTQSS.Text = "SMS ACK Enable";
            this.CHECK_SMSACKENABLE_GTQSS.UseVisualStyleBackColor = true;
            // 
            // GTQSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTQSS";
            this.Size = new System.Drawing.Size(785, 609);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTQSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTQSS)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTQSS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TB_APN_GTQSS;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox TB_USERNAME_GTQSS;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox TB_PASSWORD_GTQSS;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox TB_MAINIP_GTQSS;
        private System.Windows.Forms.Label label5;
        public AdvanceNumericUpDown NUD_MAINPORT_GTQSS;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox TB_BACKIP_GTQSS;
        private System.Windows.Forms.Label label7;
        public AdvanceNumericUpDown NUD_BACKPORT_GTQSS;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox TB_SMSGATEWAY_GTQSS;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox CB_REPORTMODE_GTQSS;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox CB_BUFFERMODE_GTQSS;
        private System.Windows.Forms.Label label11;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTQSS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox CB_SACKENABLE_GTQSS;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox CB_PROTOCOLFORMATE_GTQSS;
        public System.Windows.Forms.CheckBox CHECK_SMSACKENABLE_GTQSS;
    }
}
