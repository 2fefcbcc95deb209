namespace TelriZo
{
    partial class GTBSI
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
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_APN_GTBSI = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_USERNAME_GTBSI = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_PASSWORD_GTBSI = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(352, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to configure the APN of the GPRS bearer.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(210, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Bearer Setting Information";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Bearer Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_PASSWORD_GTBSI);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.TB_USERNAME_GTBSI);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.TB_APN_GTBSI);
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
            // TB_APN_GTBSI
            // 
            this.TB_APN_GTBSI.Location = new System.Drawing.Point(220, 34);
            this.TB_APN_GTBSI.Name = "TB_APN_GTBSI";
            this.TB_APN_GTBSI.Size = new System.Drawing.Size(200, 22);
            this.TB_APN_GTBSI.TabIndex = 1;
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
            // TB_USERNAME_GTBSI
            // 
            this.TB_USERNAME_GTBSI.Location = new System.Drawing.Point(220, 63);
            this.TB_USERNAME_GTBSI.Name = "TB_USERNAME_GTBSI";
            this.TB_USERNAME_GTBSI.Size = new System.Drawing.Size(200, 22);
            this.TB_USERNAME_GTBSI.TabIndex = 3;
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
            // TB_PASSWORD_GTBSI
            // 
            this.TB_PASSWORD_GTBSI.Location = new System.Drawing.Point(220, 92);
            this.TB_PASSWORD_GTBSI.Name = "TB_PASSWORD_GTBSI";
            this.TB_PASSWORD_GTBSI.Size = new System.Drawing.Size(200, 22);
            this.TB_PASSWORD_GTBSI.TabIndex = 5;
            // 
            // GTBSI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTBSI";
            this.Size = new System.Drawing.Size(785, 218);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TB_APN_GTBSI;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox TB_USERNAME_GTBSI;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox TB_PASSWORD_GTBSI;
    }
}
