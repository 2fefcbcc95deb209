namespace TelriZo
{
    partial class CommandPage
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.LB_TITLE_COMMANDPAGE = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.TB_COMMAND_COMMANDPAGE = new System.Windows.Forms.TextBox();
            this.CB_ITEM_COMMANDPAGE = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LB_ITEM_COMMANDPAGE = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.LB_TITLE_COMMANDPAGE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(321, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is set with the command text below.";
            // 
            // LB_TITLE_COMMANDPAGE
            // 
            this.LB_TITLE_COMMANDPAGE.AutoSize = true;
            this.LB_TITLE_COMMANDPAGE.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_TITLE_COMMANDPAGE.Location = new System.Drawing.Point(20, 20);
            this.LB_TITLE_COMMANDPAGE.Name = "LB_TITLE_COMMANDPAGE";
            this.LB_TITLE_COMMANDPAGE.Size = new System.Drawing.Size(100, 14);
            this.LB_TITLE_COMMANDPAGE.TabIndex = 0;
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Command Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_COMMAND_COMMANDPAGE);
            this.collapsableGroup1.Controls.Add(this.CB_ITEM_COMMANDPAGE);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.LB_ITEM_COMMANDPAGE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 100);
            this.collapsableGroup1.TabIndex = 1;
            // 
            // LB_ITEM_COMMANDPAGE
            // 
            this.LB_ITEM_COMMANDPAGE.AutoSize = true;
            this.LB_ITEM_COMMANDPAGE.Location = new System.Drawing.Point(33, 38);
            this.LB_ITEM_COMMANDPAGE.Name = "LB_ITEM_COMMANDPAGE";
            this.LB_ITEM_COMMANDPAGE.Size = new System.Drawing.Size(40, 14);
            this.LB_ITEM_COMMANDPAGE.TabIndex = 0;
            this.LB_ITEM_COMMANDPAGE.Text = "Item:";
            // 
            // CB_ITEM_COMMANDPAGE
            // 
            this.CB_ITEM_COMMANDPAGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ITEM_COMMANDPAGE.FormattingEnabled = true;
            this.CB_ITEM_COMMANDPAGE.Location = new System.Drawing.Point(140, 34);
            this.CB_ITEM_COMMANDPAGE.Name = "CB_ITEM_COMMANDPAGE";
            this.CB_ITEM_COMMANDPAGE.Size = new System.Drawing.Size(121, 22);
            this.CB_ITEM_COMMANDPAGE.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Command:";
            // 
            // TB_COMMAND_COMMANDPAGE
            // 
            this.TB_COMMAND_COMMANDPAGE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_COMMAND_COMMANDPAGE.Location = new System.Drawing.Point(140, 63);
            this.TB_COMMAND_COMMANDPAGE.Name = "TB_COMMAND_COMMANDPAGE";
            this.TB_COMMAND_COMMANDPAGE.Size = new System.Drawing.Size(620, 22);
            this.TB_COMMAND_COMMANDPAGE.TabIndex = 3;
            // 
            // CommandPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CommandPage";
            this.Size = new System.Drawing.Size(785, 487);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LB_TITLE_COMMANDPAGE;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label LB_ITEM_COMMANDPAGE;
        public System.Windows.Forms.ComboBox CB_ITEM_COMMANDPAGE;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TB_COMMAND_COMMANDPAGE;
    }
}
