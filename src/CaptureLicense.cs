/*
 * Shows the stored installation ID for copying, then either checks an entered license key or sets
 * up a trial. Both paths save settings through clsSettings and close the form, asking the user to
 * restart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CountStock
{
    public partial class CaptureLicense : Form
    {
        public CaptureLicense()
        {
            InitializeComponent();
            // The ID comes from clsSettings.strID and is read once, when the form is built.
            txtInstallID.Text = clsSettings.strID;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText(txtInstallID.Text);
            lblCopy.Text = "ID Copied to clipboard";
            // tmrCopy has a 3000 ms interval, so this message clears about three seconds later.
            tmrCopy.Enabled = true;
        }

        private void tmrCopy_Tick(object sender, EventArgs e)
        {
            lblCopy.Text = "";
            // Stopping the timer here makes it fire only once per copy.
            tmrCopy.Enabled = false;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            //Validate the entered license key
            if(clsLicense.ValidateLicenseKey(txtLicKey.Text))
            {
                //OK write the key to the settings file
               bool booOK = true;
               //Validate the date
               if((DateTime.Now.Year * 100 + DateTime.Now.Month) * 100 + DateTime.Now.Day  > clsSettings.GetLicDate())
               {
                   // Today becomes year*10000 + month*100 + day, so later dates give larger
                   // numbers. Only a date after GetLicDate is rejected, and the expiry day itself
                   // still passes.
                   booOK = false;
               }
               else
               {
                  booOK = true;
               }
                if (booOK == false)
                {
                    MessageBox.Show("Invalid date in the license key. Key is no longer valid","Error");
                    return;
                }

                // Keeps the stored background, server address and port, and saves
                // clsSettings.strLicKey as the key.
                clsSettings.WriteSettingsFile(clsSettings.strBackground, true, clsSettings.strServerAddress,
                    clsSettings.intServerPort, clsSettings.strLicKey);
                MessageBox.Show("Thank you for registering this software. The software will expire on (yyyy/mm/dd) : " +
                    clsSettings.intLicYear.ToString() + " / " + clsSettings.intLicMonth.ToString() + " / " 
                    + clsSettings.intLicDay.ToString() + " and is valid for :" + clsSettings.intLicDev.ToString() + " client devices", "Information");
                MessageBox.Show("The software will now close to finish the setup process. Please restart the application", "Information");
                this.Close();
            }
            else
            {
                // Nothing is saved, and the form stays open for another try.
                MessageBox.Show("Invalid License. Please try capturing the license again and ensure you are entering five groups seperated with the - key", "Error");
                txtLicKey.Focus();
            }
        }

        /// <summary>
        /// Saves the literal key "1" in place of a real key and keeps the other settings as they
        /// are.
        /// </summary>
        private void btnTrial_Click(object sender, EventArgs e)
        {
            //Write trial settings to file
            clsSettings.WriteSettingsFile(clsSettings.strBackground, true, clsSettings.strServerAddress, clsSettings.intServerPort, "1");
            MessageBox.Show("Thank you for trying out our software. This license will be limited to one device activation, "
                + "1 hour of use between launches and a maximum of ten items will be exported to a CSV file");
            MessageBox.Show("The software will now close to finish the setup process. Please restart the application", "Information");
            this.Close();
        }
    }
}
