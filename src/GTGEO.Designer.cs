namespace TelriZo
{
    partial class GTGEO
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
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_CHECKINTERVAL_GTGEO = new AdvanceNumericUpDown();
            this.NUD_RADIUS_GTGEO = new AdvanceNumericUpDown();
            this.NUD_LONGITUDE_GTGEO = new AdvanceNumericUpDown();
            this.NUD_LATITUDE_GTGEO = new AdvanceNumericUpDown();
            this.CB_MODE_GTGEO = new System.Windows.Forms.ComboBox();
            this.CB_GEOID_GTGEO = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label14 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS_GTGEO = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIME_GTGEO = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTGEO = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTGEO = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CB_TRIGGERREPORT_GTGEO = new System.Windows.Forms.ComboBox();
            this.CB_TRIGGERMODE_GTGEO = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTGEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RADIUS_GTGEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE_GTGEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE_GTGEO)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIME_GTGEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTGEO)).BeginInit();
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
            this.label16.Location = new System.Drawing.Point(193, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(321, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "is used to configure the parameters of Geo-fence.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(169, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "Geo-Fence configuration";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "GeoFence Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_TRIGGERREPORT_GTGEO);
            this.collapsableGroup1.Controls.Add(this.CB_TRIGGERMODE_GTGEO);
            this.collapsableGroup1.Controls.Add(this.label13);
            this.collapsableGroup1.Controls.Add(this.label12);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.NUD_CHECKINTERVAL_GTGEO);
            this.collapsableGroup1.Controls.Add(this.NUD_RADIUS_GTGEO);
            this.collapsableGroup1.Controls.Add(this.NUD_LONGITUDE_GTGEO);
            this.collapsableGroup1.Controls.Add(this.NUD_LATITUDE_GTGEO);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTGEO);
            this.collapsableGroup1.Controls.Add(this.CB_GEOID_GTGEO);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 270);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(271, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "seconds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(272, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "meters";
            // 
            // NUD_CHECKINTERVAL_GTGEO
            // 
            this.NUD_CHECKINTERVAL_GTGEO.Location = new System.Drawing.Point(140, 179);
            this.NUD_CHECKINTERVAL_GTGEO.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CHECKINTERVAL_GTGEO.Name = "NUD_CHECKINTERVAL_GTGEO";
            this.NUD_CHECKINTERVAL_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_CHECKINTERVAL_GTGEO.TabIndex = 25;
            // 
            // NUD_RADIUS_GTGEO
            // 
            this.NUD_RADIUS_GTGEO.Location = new System.Drawing.Point(140, 150);
            this.NUD_RADIUS_GTGEO.Maximum = new decimal(new int[] {
            6000000,
            0,
            0,
            0});
            this.NUD_RADIUS_GTGEO.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_RADIUS_GTGEO.Name = "NUD_RADIUS_GTGEO";
            this.NUD_RADIUS_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_RADIUS_GTGEO.TabIndex = 24;
            this.NUD_RADIUS_GTGEO.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // NUD_LONGITUDE_GTGEO
            // 
            this.NUD_LONGITUDE_GTGEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE_GTGEO.Location = new System.Drawing.Point(140, 121);
            this.NUD_LONGITUDE_GTGEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE_GTGEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE_GTGEO.Name = "NUD_LONGITUDE_GTGEO";
            this.NUD_LONGITUDE_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_LONGITUDE_GTGEO.TabIndex = 23;
            // 
            // NUD_LATITUDE_GTGEO
            // 
            this.NUD_LATITUDE_GTGEO.DecimalPlaces = 6;
            this.NUD_LATITUDE_GTGEO.Location = new System.Drawing.Point(140, 92);
            this.NUD_LATITUDE_GTGEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE_GTGEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE_GTGEO.Name = "NUD_LATITUDE_GTGEO";
            this.NUD_LATITUDE_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_LATITUDE_GTGEO.TabIndex = 22;
            // 
            // CB_MODE_GTGEO
            // 
            this.CB_MODE_GTGEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTGEO.FormattingEnabled = true;
            this.CB_MODE_GTGEO.Items.AddRange(new object[] {
            "Disable the zone\'s Geo-fence function",
            "Entering the zone",
            "Exiting the zone",
            "Both entering and exiting"});
            this.CB_MODE_GTGEO.Location = new System.Drawing.Point(140, 63);
            this.CB_MODE_GTGEO.Name = "CB_MODE_GTGEO";
            this.CB_MODE_GTGEO.Size = new System.Drawing.Size(341, 22);
            this.CB_MODE_GTGEO.TabIndex = 21;
            // 
            // CB_GEOID_GTGEO
            // 
            this.CB_GEOID_GTGEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GEOID_GTGEO.FormattingEnabled = true;
            this.CB_GEOID_GTGEO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19"});
            this.CB_GEOID_GTGEO.Location = new System.Drawing.Point(140, 34);
            this.CB_GEOID_GTGEO.Name = "CB_GEOID_GTGEO";
            this.CB_GEOID_GTGEO.Size = new System.Drawing.Size(121, 22);
            this.CB_GEOID_GTGEO.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "Check Interval:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "Radius:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "Longitude:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "Latitude:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Mode:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "GEO ID:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTGEO);
            this.collapsableGroup2.Controls.Add(this.NUD_TOGGLETIME_GTGEO);
            this.collapsableGroup2.Controls.Add(this.NUD_DURATION_GTGEO);
            this.collapsableGroup2.Controls.Add(this.CB_OUTPUTID_GTGEO);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 320);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 122);
            this.collapsableGroup2.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(273, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 14);
            this.label14.TabIndex = 23;
            this.label14.Text = "x100ms";
            // 
            // CHECK_OUTPUTSTATUS_GTGEO
            // 
            this.CHECK_OUTPUTSTATUS_GTGEO.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTGEO.Location = new System.Drawing.Point(280, 35);
            this.CHECK_OUTPUTSTATUS_GTGEO.Name = "CHECK_OUTPUTSTATUS_GTGEO";
            this.CHECK_OUTPUTSTATUS_GTGEO.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTGEO.TabIndex = 22;
            this.CHECK_OUTPUTSTATUS_GTGEO.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTGEO.UseVisualStyleBackColor = true;
            // 
            // NUD_TOGGLETIME_GTGEO
            // 
            this.NUD_TOGGLETIME_GTGEO.Location = new System.Drawing.Point(139, 92);
            this.NUD_TOGGLETIME_GTGEO.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIME_GTGEO.Name = "NUD_TOGGLETIME_GTGEO";
            this.NUD_TOGGLETIME_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIME_GTGEO.TabIndex = 19;
            // 
            // NUD_DURATION_GTGEO
            // 
            this.NUD_DURATION_GTGEO.Location = new System.Drawing.Point(139, 63);
            this.NUD_DURATION_GTGEO.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTGEO.Name = "NUD_DURATION_GTGEO";
            this.NUD_DURATION_GTGEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTGEO.TabIndex = 18;
            // 
            // CB_OUTPUTID_GTGEO
            // 
            this.CB_OUTPUTID_GTGEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTGEO.FormattingEnabled = true;
            this.CB_OUTPUTID_GTGEO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTGEO.Location = new System.Drawing.Point(139, 33);
            this.CB_OUTPUTID_GTGEO.Name = "CB_OUTPUTID_GTGEO";
            this.CB_OUTPUTID_GTGEO.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTGEO.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(32, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 14);
            this.label11.TabIndex = 14;
            this.label11.Text = "Toggle Times:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 14);
            this.label10.TabIndex = 13;
            this.label10.Text = "Duration:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = "Output ID:";
            // 
            // CB_TRIGGERREPORT_GTGEO
            // 
            this.CB_TRIGGERREPORT_GTGEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TRIGGERREPORT_GTGEO.FormattingEnabled = true;
            this.CB_TRIGGERREPORT_GTGEO.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.CB_TRIGGERREPORT_GTGEO.Location = new System.Drawing.Point(140, 237);
            this.CB_TRIGGERREPORT_GTGEO.Name = "CB_TRIGGERREPORT_GTGEO";
            this.CB_TRIGGERREPORT_GTGEO.Size = new System.Drawing.Size(121, 22);
            this.CB_TRIGGERREPORT_GTGEO.TabIndex = 31;
            // 
            // CB_TRIGGERMODE_GTGEO
            // 
            this.CB_TRIGGERMODE_GTGEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TRIGGERMODE_GTGEO.FormattingEnabled = true;
            this.CB_TRIGGERMODE_GTGEO.Items.AddRange(new object[] {
            "Disable auto trigger mode",
            "Automaticlly set Geo Fence after ignition off",
            "Manually enable Geo-Fence after ignition off"});
            this.CB_TRIGGERMODE_GTGEO.Location = new System.Drawing.Point(140, 208);
            this.CB_TRIGGERMODE_GTGEO.Name = "CB_TRIGGERMODE_GTGEO";
            this.CB_TRIGGERMODE_GTGEO.Size = new System.Drawing.Size(333, 22);
            this.CB_TRIGGERMODE_GTGEO.TabIndex = 30;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 241);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 14);
            this.label13.TabIndex = 29;
            this.label13.Text = "Trigger Report:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(33, 212);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 14);
            this.label12.TabIndex = 28;
            this.label12.Text = "Trigger Mode:";
            // 
            // GTGEO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTGEO";
            this.Size = new System.Drawing.Size(785, 487);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTGEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RADIUS_GTGEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE_GTGEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE_GTGEO)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIME_GTGEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTGEO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        public AdvanceNumericUpDown NUD_CHECKINTERVAL_GTGEO;
        public AdvanceNumericUpDown NUD_RADIUS_GTGEO;
        public AdvanceNumericUpDown NUD_LONGITUDE_GTGEO;
        public AdvanceNumericUpDown NUD_LATITUDE_GTGEO;
        public System.Windows.Forms.ComboBox CB_MODE_GTGEO;
        public System.Windows.Forms.ComboBox CB_GEOID_GTGEO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTGEO;
        public AdvanceNumericUpDown NUD_TOGGLETIME_GTGEO;
        public AdvanceNumericUpDown NUD_DURATION_GTGEO;
        public System.Windows.Forms.ComboBox CB_OUTPUTID_GTGEO;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox CB_TRIGGERREPORT_GTGEO;
        public System.Windows.Forms.ComboBox CB_TRIGGERMODE_GTGEO;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
    }
}
