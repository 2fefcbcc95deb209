namespace TelriZo
{
    partial class About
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
            this.LB_NAME_ABOUT = new System.Windows.Forms.Label();
            this.LB_VERSION_ABOUT = new System.Windows.Forms.Label();
            this.BTN_OK_ABOUT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LB_NAME_ABOUT
            // 
            this.LB_NAME_ABOUT.AutoSize = true;
            this.LB_NAME_ABOUT.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_NAME_ABOUT.Location = new System.Drawing.Point(20, 20);
            this.LB_NAME_ABOUT.Name = "LB_NAME_ABOUT";
            this.LB_NAME_ABOUT.Size = new System.Drawing.Size(90, 14);
            this.LB_NAME_ABOUT.TabIndex = 1;
            this.LB_NAME_ABOUT.Text = "Name";
            // 
            // LB_VERSION_ABOUT
            // 
            this.LB_VERSION_ABOUT.AutoSize = true;
            this.LB_VERSION_ABOUT.Location = new System.Drawing.Point(20, 46);
            this.LB_VERSION_ABOUT.Name = "LB_VERSION_ABOUT";
            this.LB_VERSION_ABOUT.Size = new System.Drawing.Size(60, 14);
            this.LB_VERSION_ABOUT.TabIndex = 2;
            this.LB_VERSION_ABOUT.Text = "Version";
            // 
            // BTN_OK_ABOUT
            // 
            this.BTN_OK_ABOUT.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK_ABOUT.Location = new System.Drawing.Point(266, 80);
            this.BTN_OK_ABOUT.Name = "BTN_OK_ABOUT";
            this.BTN_OK_ABOUT.Size = new System.Drawing.Size(80, 27);
            this.BTN_OK_ABOUT.TabIndex = 0;
            this.BTN_OK_ABOUT.Text = "OK";
            this.BTN_OK_ABOUT.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.BTN_OK_ABOUT;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 121);
            this.Controls.Add(this.BTN_OK_ABOUT);
            this.Controls.Add(this.LB_VERSION_ABOUT);
            this.Controls.Add(this.LB_NAME_ABOUT);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LB_NAME_ABOUT;
        private System.Windows.Forms.Label LB_VERSION_ABOUT;
        private System.Windows.Forms.Button BTN_OK_ABOUT;
    }
}
