using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelriZo
{
    public partial class NewMessageBox : Form
    {
        /// <summary>
        /// The sign is the information icon on success and the error icon otherwise.
        /// </summary>
        public NewMessageBox(string message, string title, bool success)
        {
            InitializeComponent();
            this.Text = title;
            LB_MESSAGE_NEWMESSAGEBOX.Text = message;
            PB_SIGN_NEWMESSAGEBOX.Image = success ? SystemIcons.Information.ToBitmap() : SystemIcons.Error.ToBitmap();
        }
    }
}
