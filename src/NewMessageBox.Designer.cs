namespace TelriZo
{
    partial class NewMessageBox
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
            this.PB_SIGN_NEWMESSAGEBOX = new System.Windows.Forms.PictureBox();
            this.LB_MESSAGE_NEWMESSAGEBOX = new System.Windows.Forms.Label();
            this.BTN_OK_NEWMESSAGEBOX = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SIGN_NEWMESSAGEBOX)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_SIGN_NEWMESSAGEBOX
            // 
            this.PB_SIGN_NEWMESSAGEBOX.Location = new System.Drawing.Point(20, 20);
            this.PB_SIGN_NEWMESSAGEBOX.Name = "PB_SIGN_NEWMESSAGEBOX";
            this.PB_SIGN_NEWMESSAGEBOX.Size = new System.Drawing.Size(32, 32);
            this.PB_SIGN_NEWMESSAGEBOX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_SIGN_NEWMESSAGEBOX.TabIndex = 2;
            this.PB_SIGN_NEWMESSAGEBOX.TabStop = false;
            // 
            // LB_MESSAGE_NEWMESSAGEBOX
            // 
            this.LB_MESSAGE_NEWMESSAGEBOX.Location = new System.Drawing.Point(66, 20);
            this.LB_MESSAGE_NEWMESSAGEBOX.Name = "LB_MESSAGE_NEWMESSAGEBOX";
            this.LB_MESSAGE_NEWMESSAGEBOX.Size = new System.Drawing.Size(300, 60);
            this.LB_MESSAGE_NEWMESSAGEBOX.TabIndex = 1;
            this.LB_MESSAGE_NEWMESSAGEBOX.Text = "Message";
            // 
            // BTN_OK_NEWMESSAGEBOX
            // 
            this.BTN_OK_NEWMESSAGEBOX.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK_NEWMESSAGEBOX.Location = new System.Drawing.Point(286, 90);
            this.BTN_OK_NEWMESSAGEBOX.Name = "BTN_OK_NEWMESSAGEBOX";
            this.BTN_OK_NEWMESSAGEBOX.Size = new System.Drawing.Size(80, 27);
            this.BTN_OK_NEWMESSAGEBOX.TabIndex = 0;
            this.BTN_OK_NEWMESSAGEBOX.Text = "OK";
            this.BTN_OK_NEWMESSAGEBOX.UseVisualStyleBackColor = true;
            // 
            // NewMessageBox
            // 
            this.AcceptButton = this.BTN_OK_NEWMESSAGEBOX;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.BTN_OK_NEWMESSAGEBOX);
            this.Controls.Add(this.LB_MESSAGE_NEWMESSAGEBOX);
            this.Controls.Add(this.PB_SIGN_NEWMESSAGEBOX);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NewMessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.PB_SIGN_NEWMESSAGEBOX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PB_SIGN_NEWMESSAGEBOX;
        private System.Windows.Forms.Label LB_MESSAGE_NEWMESSAGEBOX;
        private System.Windows.Forms.Button BTN_OK_NEWMESSAGEBOX;
    }
}
