using System;
using System.Resources;
using System.Windows.Forms;

namespace CountStock
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
            pnlSettings.BackColor = clsSettings.cPanelColour;

            // The backgrounds are the images in the resources whose names begin with "BG-".
            ResourceSet imgResourceSet = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, false, true);
            foreach (System.Collections.DictionaryEntry imgEntry in imgResourceSet)
            {
                if (imgEntry.Key.ToString().StartsWith("BG-"))
                {
                    cmbBackground.Items.Add(imgEntry.Key.ToString());
                }
            }
            cmbBackground.SelectedItem = clsSettings.strBackground;

            rdoServer.Checked = clsSettings.boolIsServer;
            rdoClient.Checked = !clsSettings.boolIsServer;
            txtServerAddress.Text = clsSettings.strServerAddress;
            txtServerPort.Text = clsSettings.intServerPort.ToString();
        }

        /// <summary>
        /// Saves with the overload that keeps the licence key. The running program keeps its
        /// current settings until it is started again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int intPort;
            if (!CheckServer(txtServerAddress, txtServerPort, out intPort)) return;

            if (clsSettings.WriteSettingsFile(cmbBackground.Text, rdoServer.Checked, txtServerAddress.Text.Trim(), intPort))
            {
                MessageBox.Show("Settings saved. The changes will apply the next time the application is started", "Information");
                Close();
            }
        }

        /// <summary>
        /// Refuses an empty server address or a port that is not a number, with a message. FirstRun
        /// makes the same checks.
        /// </summary>
        public static bool CheckServer(TextBox txtServerAddress, TextBox txtServerPort, out int intPort)
        {
            if (txtServerAddress.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the address of the server", "Error");
                txtServerAddress.Focus();
                intPort = 0;
                return false;
            }
            if (!int.TryParse(txtServerPort.Text, out intPort))
            {
                MessageBox.Show("Please enter the server port as a number", "Error");
                txtServerPort.Focus();
                return false;
            }
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
