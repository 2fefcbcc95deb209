namespace TelriZo
{
    partial class RawComView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_LOG_RAWCOMVIEW = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CHECK_SENDLOG_RAWCOMVIEW = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_LOG_RAWCOMVIEW
            // 
            this.TB_LOG_RAWCOMVIEW.BackColor = System.Drawing.SystemColors.Window;
            this.TB_LOG_RAWCOMVIEW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LOG_RAWCOMVIEW.Location = new System.Drawing.Point(0, 0);
            this.TB_LOG_RAWCOMVIEW.Multiline = true;
            this.TB_LOG_RAWCOMVIEW.Name = "TB_LOG_RAWCOMVIEW";
            this.TB_LOG_RAWCOMVIEW.ReadOnly = true;
            this.TB_LOG_RAWCOMVIEW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_LOG_RAWCOMVIEW.Size = new System.Drawing.Size(784, 425);
            this.TB_LOG_RAWCOMVIEW.TabIndex = 0;
            this.TB_LOG_RAWCOMVIEW.WordWrap = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CHECK_SENDLOG_RAWCOMVIEW);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 425);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 36);
            this.panel1.TabIndex = 1;
            // 
            // CHECK_SENDLOG_RAWCOMVIEW
            // 
            this.CHECK_SENDLOG_RAWCOMVIEW.AutoSize = true;
            this.CHECK_SENDLOG_RAWCOMVIEW.Location = new System.Drawing.Point(12, 9);
            this.CHECK_SENDLOG_RAWCOMVIEW.Name = "CHECK_SENDLOG_RAWCOMVIEW";
            this.CHECK_SENDLOG_RAWCOMVIEW.Size = new System.Drawing.Size(132, 18);
            this.CHECK_SENDLOG_RAWCOMVIEW.TabIndex = 0;
            this.CHECK_SENDLOG_RAWCOMVIEW.Text = "Show sent lines";
            this.CHECK_SENDLOG_RAWCOMVIEW.UseVisualStyleBackColor = true;
            this.CHECK_SENDLOG_RAWCOMVIEW.CheckedChanged += new System.EventHandler(this.CHECK_SENDLOG_RAWCOMVIEW_CheckedChanged);
            // 
            // RawComView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.TB_LOG_RAWCOMVIEW);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "RawComView";
            this.Text = "Raw COM View";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TB_LOG_RAWCOMVIEW;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox CHECK_SENDLOG_RAWCOMVIEW;
    }
}
