namespace TelriZo
{
    partial class COMWizard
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_PORT_COMWIZARD = new System.Windows.Forms.ComboBox();
            this.CB_BAUD_COMWIZARD = new System.Windows.Forms.ComboBox();
            this.TB_PASSWORD_COMWIZARD = new System.Windows.Forms.TextBox();
            this.RB_DETECT_COMWIZARD = new System.Windows.Forms.RadioButton();
            this.RB_DEFAULT_COMWIZARD = new System.Windows.Forms.RadioButton();
            this.BTN_OK_COMWIZARD = new System.Windows.Forms.Button();
            this.BTN_CANCEL_COMWIZARD = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial Port:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Baud Rate:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password:";
            // 
            // CB_PORT_COMWIZARD
            // 
            this.CB_PORT_COMWIZARD.FormattingEnabled = true;
            this.CB_PORT_COMWIZARD.Location = new System.Drawing.Point(130, 19);
            this.CB_PORT_COMWIZARD.Name = "CB_PORT_COMWIZARD";
            this.CB_PORT_COMWIZARD.Size = new System.Drawing.Size(230, 22);
            this.CB_PORT_COMWIZARD.TabIndex = 1;
            // 
            // CB_BAUD_COMWIZARD
            // 
            this.CB_BAUD_COMWIZARD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BAUD_COMWIZARD.FormattingEnabled = true;
            this.CB_BAUD_COMWIZARD.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_BAUD_COMWIZARD.Location = new System.Drawing.Point(130, 51);
            this.CB_BAUD_COMWIZARD.Name = "CB_BAUD_COMWIZARD";
            this.CB_BAUD_COMWIZARD.Size = new System.Drawing.Size(230, 22);
            this.CB_BAUD_COMWIZARD.TabIndex = 3;
            // 
            // TB_PASSWORD_COMWIZARD
            // 
            this.TB_PASSWORD_COMWIZARD.Location = new System.Drawing.Point(130, 83);
            this.TB_PASSWORD_COMWIZARD.Name = "TB_PASSWORD_COMWIZARD";
            this.TB_PASSWORD_COMWIZARD.Size = new System.Drawing.Size(230, 22);
            this.TB_PASSWORD_COMWIZARD.TabIndex = 5;
            // 
            // RB_DETECT_COMWIZARD
            // 
            this.RB_DETECT_COMWIZARD.AutoSize = true;
            this.RB_DETECT_COMWIZARD.Checked = true;
            this.RB_DETECT_COMWIZARD.Location = new System.Drawing.Point(23, 122);
            this.RB_DETECT_COMWIZARD.Name = "RB_DETECT_COMWIZARD";
            this.RB_DETECT_COMWIZARD.Size = new System.Drawing.Size(214, 18);
            this.RB_DETECT_COMWIZARD.TabIndex = 6;
            this.RB_DETECT_COMWIZARD.TabStop = true;
            this.RB_DETECT_COMWIZARD.Text = "Detect the connected device";
            this.RB_DETECT_COMWIZARD.UseVisualStyleBackColor = true;
            // 
            // RB_DEFAULT_COMWIZARD
            // 
            this.RB_DEFAULT_COMWIZARD.AutoSize = true;
            this.RB_DEFAULT_COMWIZARD.Location = new System.Drawing.Point(23, 148);
            this.RB_DEFAULT_COMWIZARD.Name = "RB_DEFAULT_COMWIZARD";
            this.RB_DEFAULT_COMWIZARD.Size = new System.Drawing.Size(175, 18);
            this.RB_DEFAULT_COMWIZARD.TabIndex = 7;
            this.RB_DEFAULT_COMWIZARD.Text = "Use the default device";
            this.RB_DEFAULT_COMWIZARD.UseVisualStyleBackColor = true;
            // 
            // BTN_OK_COMWIZARD
            // 
            this.BTN_OK_COMWIZARD.Location = new System.Drawing.Point(174, 186);
            this.BTN_OK_COMWIZARD.Name = "BTN_OK_COMWIZARD";
            this.BTN_OK_COMWIZARD.Size = new System.Drawing.Size(90, 27);
            this.BTN_OK_COMWIZARD.TabIndex = 8;
            this.BTN_OK_COMWIZARD.Text = "OK";
            this.BTN_OK_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_OK_COMWIZARD.Click += new System.EventHandler(this.BTN_OK_COMWIZARD_Click);
            // 
            // BTN_CANCEL_COMWIZARD
            // 
            this.BTN_CANCEL_COMWIZARD.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL_COMWIZARD.Location = new System.Drawing.Point(270, 186);
            this.BTN_CANCEL_COMWIZARD.Name = "BTN_CANCEL_COMWIZARD";
            this.BTN_CANCEL_COMWIZARD.Size = new System.Drawing.Size(90, 27);
            this.BTN_CANCEL_COMWIZARD.TabIndex = 9;
            this.BTN_CANCEL_COMWIZARD.Text = "Cancel";
            this.BTN_CANCEL_COMWIZARD.UseVisualStyleBackColor = true;
            // 
            // COMWizard
            // 
            this.AcceptButton = this.BTN_OK_COMWIZARD;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL_COMWIZARD;
            this.ClientSize = new System.Drawing.Size(384, 229);
            this.Controls.Add(this.BTN_CANCEL_COMWIZARD);
            this.Controls.Add(this.BTN_OK_COMWIZARD);
            this.Controls.Add(this.RB_DEFAULT_COMWIZARD);
            this.Controls.Add(this.RB_DETECT_COMWIZARD);
            this.Controls.Add(this.TB_PASSWORD_COMWIZARD);
            this.Controls.Add(this.CB_BAUD_COMWIZARD);
            this.Controls.Add(this.CB_PORT_COMWIZARD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COM Wizard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CB_PORT_COMWIZARD;
        private System.Windows.Forms.ComboBox CB_BAUD_COMWIZARD;
        private System.Windows.Forms.TextBox TB_PASSWORD_COMWIZARD;
        private System.Windows.Forms.RadioButton RB_DETECT_COMWIZARD;
        private System.Windows.Forms.RadioButton RB_DEFAULT_COMWIZARD;
        private System.Windows.Forms.Button BTN_OK_COMWIZARD;
        private System.Windows.Forms.Button BTN_CANCEL_COMWIZARD;
    }
}
