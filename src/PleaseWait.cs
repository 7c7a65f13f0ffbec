using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class PleaseWait : Form
    {
        public PleaseWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes the message and repaints it at once, because callers keep the UI thread busy
        /// and only pump messages with Application.DoEvents.
        /// </summary>
        public void SetMessage(string strMessage)
        {
            lblMessage.Text = strMessage;
            lblMessage.Refresh();
        }
    }
}
