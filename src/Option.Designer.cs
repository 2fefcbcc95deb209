namespace TelriZo
{
    partial class Option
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
            this.label1 = new System.Windows.Forms.Label();
            this.TB_LOGPATH_OPTION = new System.Windows.Forms.TextBox();
            this.BTN_BROWSE_OPTION = new System.Windows.Forms.Button();
            this.BTN_OK_OPTION = new System.Windows.Forms.Button();
            this.BTN_CANCEL_OPTION = new System.Windows.Forms.Button();
            this.SFD_LOGPATH_OPTION = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Log File:";
            // 
            // TB_LOGPATH_OPTION
            // 
            this.TB_LOGPATH_OPTION.Location = new System.Drawing.Point(92, 19);
            this.TB_LOGPATH_OPTION.Name = "TB_LOGPATH_OPTION";
            this.TB_LOGPATH_OPTION.Size = new System.Drawing.Size(280, 22);
            this.TB_LOGPATH_OPTION.TabIndex = 1;
            // 
            // BTN_BROWSE_OPTION
            // 
            this.BTN_BROWSE_OPTION.Location = new System.Drawing.Point(382, 17);
            this.BTN_BROWSE_OPTION.Name = "BTN_BROWSE_OPTION";
            this.BTN_BROWSE_OPTION.Size = new System.Drawing.Size(90, 27);
            this.BTN_BROWSE_OPTION.TabIndex = 2;
            this.BTN_BROWSE_OPTION.Text = "Browse...";
            this.BTN_BROWSE_OPTION.UseVisualStyleBackColor = true;
            this.BTN_BROWSE_OPTION.Click += new System.EventHandler(this.BTN_BROWSE_OPTION_Click);
            // 
            // BTN_OK_OPTION
            // 
            this.BTN_OK_OPTION.Location = new System.Drawing.Point(286, 66);
            this.BTN_OK_OPTION.Name = "BTN_OK_OPTION";
            this.BTN_OK_OPTION.Size = new System.Drawing.Size(90, 27);
            this.BTN_OK_OPTION.TabIndex = 3;
            this.BTN_OK_OPTION.Text = "OK";
            this.BTN_OK_OPTION.UseVisualStyleBackColor = true;
            this.BTN_OK_OPTION.Click += new System.EventHandler(this.BTN_OK_OPTION_Click);
            // 
            // BTN_CANCEL_OPTION
            // 
            this.BTN_CANCEL_OPTION.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL_OPTION.Location = new System.Drawing.Point(382, 66);
            this.BTN_CANCEL_OPTION.Name = "BTN_CANCEL_OPTION";
            this.BTN_CANCEL_OPTION.Size = new System.Drawing.Size(90, 27);
            this.BTN_CANCEL_OPTION.TabIndex = 4;
            this.BTN_CANCEL_OPTION.Text = "Cancel";
            this.BTN_CANCEL_OPTION.UseVisualStyleBackColor = true;
            // 
            // SFD_LOGPATH_OPTION
            // 
            this.SFD_LOGPATH_OPTION.Filter = "Log File|*.log|Text File|*.txt";
            this.SFD_LOGPATH_OPTION.OverwritePrompt = false;
            // 
            // Option
            // 
            this.AcceptButton = this.BTN_OK_OPTION;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL_OPTION;
            this.ClientSize = new System.Drawing.Size(494, 111);
            this.Controls.Add(this.BTN_CANCEL_OPTION);
            this.Controls.Add(this.BTN_OK_OPTION);
            this.Controls.Add(this.BTN_BROWSE_OPTION);
            this.Controls.Add(this.TB_LOGPATH_OPTION);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_LOGPATH_OPTION;
        private System.Windows.Forms.Button BTN_BROWSE_OPTION;
        private System.Windows.Forms.Button BTN_OK_OPTION;
        private System.Windows.Forms.Button BTN_CANCEL_OPTION;
        private System.Windows.Forms.SaveFileDialog SFD_LOGPATH_OPTION;
    }
}
