namespace TelriZo
{
    partial class ParseException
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
            this.TB_LOG_PARSEEXCEPTION = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_LOG_PARSEEXCEPTION
            // 
            this.TB_LOG_PARSEEXCEPTION.BackColor = System.Drawing.SystemColors.Window;
            this.TB_LOG_PARSEEXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LOG_PARSEEXCEPTION.Location = new System.Drawing.Point(0, 0);
            this.TB_LOG_PARSEEXCEPTION.Multiline = true;
            this.TB_LOG_PARSEEXCEPTION.Name = "TB_LOG_PARSEEXCEPTION";
            this.TB_LOG_PARSEEXCEPTION.ReadOnly = true;
            this.TB_LOG_PARSEEXCEPTION.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_LOG_PARSEEXCEPTION.Size = new System.Drawing.Size(684, 361);
            this.TB_LOG_PARSEEXCEPTION.TabIndex = 0;
            this.TB_LOG_PARSEEXCEPTION.WordWrap = false;
            // 
            // ParseException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.TB_LOG_PARSEEXCEPTION);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ParseException";
            this.Text = "Parse Exception";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TB_LOG_PARSEEXCEPTION;
    }
}
