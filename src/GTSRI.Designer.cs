namespace TelriZo
{
    partial class GTSRI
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
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_MAINIP_GTSRI = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_MAINPORT_GTSRI = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_BACKIP_GTSRI = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_BACKPORT_GTSRI = new AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_SMSGATEWAY_GTSRI = new System.Windows.Forms.TextBox();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_REPORTMODE_GTSRI = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_BUFFERMODE_GTSRI = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_HEARTBEAT_GTSRI = new AdvanceNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_SACKENABLE_GTSRI = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_PROTOCOLFORMATE_GTSRI = new System.Windows.Forms.ComboBox();
            this.CHECK_SMSSACKENABLE = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTSRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTSRI)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTSRI)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(306, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(440, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "is used to configure the backend server and the report mode.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(20, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(282, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "Backend Server Register Information";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Server Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_SMSGATEWAY_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.NUD_BACKPORT_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.TB_BACKIP_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.NUD_MAINPORT_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.TB_MAINIP_GTSRI);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 181);
            this.collapsableGroup1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Main Server IP/Domain:";
            // 
            // TB_MAINIP_GTSRI
            // 
            this.TB_MAINIP_GTSRI.Location = new System.Drawing.Point(220, 34);
            this.TB_MAINIP_GTSRI.Name = "TB_MAINIP_GTSRI";
            this.TB_MAINIP_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.TB_MAINIP_GTSRI.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Main Server Port:";
            // 
            // NUD_MAINPORT_GTSRI
            // 
            this.NUD_MAINPORT_GTSRI.Location = new System.Drawing.Point(220, 63);
            this.NUD_MAINPORT_GTSRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_MAINPORT_GTSRI.Name = "NUD_MAINPORT_GTSRI";
            this.NUD_MAINPORT_GTSRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAINPORT_GTSRI.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(177, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Backup Server IP/Domain:";
            // 
            // TB_BACKIP_GTSRI
            // 
            this.TB_BACKIP_GTSRI.Location = new System.Drawing.Point(220, 92);
            this.TB_BACKIP_GTSRI.Name = "TB_BACKIP_GTSRI";
            this.TB_BACKIP_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.TB_BACKIP_GTSRI.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Backup Server Port:";
            // 
            // NUD_BACKPORT_GTSRI
            // 
            this.NUD_BACKPORT_GTSRI.Location = new System.Drawing.Point(220, 121);
            this.NUD_BACKPORT_GTSRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_BACKPORT_GTSRI.Name = "NUD_BACKPORT_GTSRI";
            this.NUD_BACKPORT_GTSRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_BACKPORT_GTSRI.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "SMS Gateway:";
            // 
            // TB_SMSGATEWAY_GTSRI
            // 
            this.TB_SMSGATEWAY_GTSRI.Location = new System.Drawing.Point(220, 150);
            this.TB_SMSGATEWAY_GTSRI.Name = "TB_SMSGATEWAY_GTSRI";
            this.TB_SMSGATEWAY_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.TB_SMSGATEWAY_GTSRI.TabIndex = 9;
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Report Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CHECK_SMSSACKENABLE);
            this.collapsableGroup2.Controls.Add(this.CB_PROTOCOLFORMATE_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.CB_SACKENABLE_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Controls.Add(this.NUD_HEARTBEAT_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label8);
            this.collapsableGroup2.Controls.Add(this.CB_BUFFERMODE_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label7);
            this.collapsableGroup2.Controls.Add(this.CB_REPORTMODE_GTSRI);
            this.collapsableGroup2.Controls.Add(this.label6);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 231);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 210);
            this.collapsableGroup2.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Report Mode:";
            // 
            // CB_REPORTMODE_GTSRI
            // 
            this.CB_REPORTMODE_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REPORTMODE_GTSRI.FormattingEnabled = true;
            this.CB_REPORTMODE_GTSRI.Items.AddRange(new object[] {
            "Stop mode",
            "TCP short connection",
            "TCP long connection",
            "UDP",
            "SMS"});
            this.CB_REPORTMODE_GTSRI.Location = new System.Drawing.Point(220, 34);
            this.CB_REPORTMODE_GTSRI.Name = "CB_REPORTMODE_GTSRI";
            this.CB_REPORTMODE_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.CB_REPORTMODE_GTSRI.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "Buffer Mode:";
            // 
            // CB_BUFFERMODE_GTSRI
            // 
            this.CB_BUFFERMODE_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BUFFERMODE_GTSRI.FormattingEnabled = true;
            this.CB_BUFFERMODE_GTSRI.Items.AddRange(new object[] {
            "Disable",
            "Low priority",
            "High priority"});
            this.CB_BUFFERMODE_GTSRI.Location = new System.Drawing.Point(220, 63);
            this.CB_BUFFERMODE_GTSRI.Name = "CB_BUFFERMODE_GTSRI";
            this.CB_BUFFERMODE_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.CB_BUFFERMODE_GTSRI.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "Heartbeat Interval:";
            // 
            // NUD_HEARTBEAT_GTSRI
            // 
            this.NUD_HEARTBEAT_GTSRI.Location = new System.Drawing.Point(220, 92);
            this.NUD_HEARTBEAT_GTSRI.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_GTSRI.Name = "NUD_HEARTBEAT_GTSRI";
            this.NUD_HEARTBEAT_GTSRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_HEARTBEAT_GTSRI.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(352, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "minutes";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "SACK Enable:";
            // 
            // CB_SACKENABLE_GTSRI
            // 
            this.CB_SACKENABLE_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SACKENABLE_GTSRI.FormattingEnabled = true;
            this.CB_SACKENABLE_GTSRI.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.CB_SACKENABLE_GTSRI.Location = new System.Drawing.Point(220, 121);
            this.CB_SACKENABLE_GTSRI.Name = "CB_SACKENABLE_GTSRI";
            this.CB_SACKENABLE_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.CB_SACKENABLE_GTSRI.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 14);
            this.label11.TabIndex = 9;
            this.label11.Text = "Protocol Format:";
            // 
            // CB_PROTOCOLFORMATE_GTSRI
            // 
            this.CB_PROTOCOLFORMATE_GTSRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCOLFORMATE_GTSRI.FormattingEnabled = true;
            this.CB_PROTOCOLFORMATE_GTSRI.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.CB_PROTOCOLFORMATE_GTSRI.Location = new System.Drawing.Point(220, 150);
            this.CB_PROTOCOLFORMATE_GTSRI.Name = "CB_PROTOCOLFORMATE_GTSRI";
            this.CB_PROTOCOLFORMATE_GTSRI.Size = new System.Drawing.Size(200, 22);
            this.CB_PROTOCOLFORMATE_GTSRI.TabIndex = 10;
            // 
            // CHECK_SMSSACKENABLE
            // 
            this.CHECK_SMSSACKENABLE.AutoSize = true;
            this.CHECK_SMSSACKENABLE.Location = new System.Drawing.Point(220, 181);
            this.CHECK_SMSSACKENABLE.Name = "CHECK_SMSSACKENABLE";
            this.CHECK_SMSSACKENABLE.Size = new System.Drawing.Size(124, 18);
            this.CHECK_SMSSACKENABLE.TabIndex = 11;
            this.CHECK_SMSSACKENABLE.Text = "SMS ACK Enable";
            this.CHECK_SMSSACKENABLE.UseVisualStyleBackColor = true;
            // 
            // GTSRI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTSRI";
            this.Size = new System.Drawing.Size(785, 486);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAINPORT_GTSRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKPORT_GTSRI)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_GTSRI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TB_MAINIP_GTSRI;
        private System.Windows.Forms.Label label2;
        public AdvanceNumericUpDown NUD_MAINPORT_GTSRI;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox TB_BACKIP_GTSRI;
        private System.Windows.Forms.Label label4;
        public AdvanceNumericUpDown NUD_BACKPORT_GTSRI;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox TB_SMSGATEWAY_GTSRI;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox CB_REPORTMODE_GTSRI;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox CB_BUFFERMODE_GTSRI;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTSRI;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox CB_SACKENABLE_GTSRI;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox CB_PROTOCOLFORMATE_GTSRI;
        public System.Windows.Forms.CheckBox CHECK_SMSSACKENABLE;
    }
}
