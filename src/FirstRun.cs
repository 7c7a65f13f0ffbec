using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class FirstRun : Form
    {
        public FirstRun()
        {
            InitializeComponent();
            pnlFirstRun.BackColor = clsSettings.cPanelColour;
            txtServerPort.Text = clsSettings.intServerPort.ToString();
        }

        private void rdoClient_CheckedChanged(object sender, EventArgs e)
        {
            txtServerAddress.Enabled = rdoClient.Checked;
            txtServerPort.Enabled = rdoClient.Checked;
        }

        /// <summary>
        /// A server goes on to CaptureLicense, which saves the settings with the licence key or
        /// trial. A client saves the server's address and port and keeps the licence key.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (rdoServer.Checked)
            {
                CaptureLicense cl = new CaptureLicense();
                cl.ShowDialog();
                // Left to the finalizer at exit, Mono lays out this form's closed controls and fails.
                cl.Dispose();
                Close();
                return;
            }

            int intPort;
            if (!Settings.CheckServer(txtServerAddress, txtServerPort, out intPort)) return;

            if (clsSettings.WriteSettingsFile(clsSettings.strBackground, false, txtServerAddress.Text.Trim(), intPort))
            {
                MessageBox.Show("This software has been set up as a client. Please start the application again to connect to the server", "Information");
                Close();
            }
        }
    }
}
