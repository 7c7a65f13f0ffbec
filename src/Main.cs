/*
 * Builds the application's main MDI window and runs its start-up checks. The constructor combines
 * three clsLicense IDs, starts an hourly timer that checks the license, and compares a stored
 * last-run stamp with the clock. Main_Load then opens the database, reads settings and validates
 * the license. If the form has not been disposed by then, it hosts a filling Desktop child and
 * either starts clsServer's listener and broadcast threads (server mode) or disables the
 * server-only menus. Shared state passes through static clsSettings fields, and the menu and
 * toolbar handlers open their forms with clsFormManager.OpenForm or as modal StocktakeList
 * dialogs.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.IO;

namespace CountStock
{
    public partial class Main : Form
    {
        /// <summary>
        /// A System.Threading.Timer, so CheckLicenseCallBack runs on a thread-pool thread rather
        /// than the UI thread.
        /// </summary>
        System.Threading.Timer tmrCheckLicense;

        public Main()
        {
            InitializeComponent();
            GenerateSoftwareID();
            // A due time of 0 fires the first check at once, then every 3600000 ms (one hour).
            // That first tick happens before Main_Load calls ReadSettingsFile, so it sees
            // strLicKey as it was before the settings were read.
            tmrCheckLicense = new System.Threading.Timer(new TimerCallback(CheckLicenseCallBack), null, 0, 3600000);
            CheckUpdateLastRun();
        }

        private void CheckUpdateLastRun()
        {
            // The stamp file sits beside the executable.
            string strLastRunFilePath = AppDomain.CurrentDomain.BaseDirectory + "lrc.lrc";
            // Packs year, month and day into one YYYYMMDD integer, so plain integer comparison
            // orders days. For example, days 9 and 10 of one month differ by 1, and any day of
            // month 1 is below day 1 of month 2 because the month sits two digits higher.
            int intDateToWrite = (DateTime.Now.Year * 100 + DateTime.Now.Month) * 100 + DateTime.Now.Day;

            // On the first run there is nothing to compare, so today's stamp is written and the
            // check ends.
            if (!File.Exists(strLastRunFilePath))
            {
                using (StreamWriter sw = new StreamWriter(strLastRunFilePath))
                {
                    sw.WriteLine(intDateToWrite);
                }

                return;
            }

            int intLastRun;
            // WriteLine adds a newline, which Replace strips before parsing; later writes use
            // WriteAllText without one. Empty or non-numeric content fails TryParse and takes the
            // error branch.
            if (int.TryParse(File.ReadAllText(strLastRunFilePath).Replace("\r\n", ""), out intLastRun))
            {
                // The same day or a later day moves the stamp forward. A current date earlier than
                // the stored stamp means the clock went backwards.
                if (intLastRun <= intDateToWrite)
                {
                    File.WriteAllText(strLastRunFilePath, intDateToWrite.ToString());
                }
                else
                {
                    // This runs inside the constructor, so Main is closed and disposed before Load
                    // ever fires.
                    MessageBox.Show("System date modification detected. Exiting software");
                    Application.Exit();
                    Close();
                    Dispose();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Error while reading data file LRC. Please contact your software vendor");
                Application.Exit();
                Close();
                Dispose();
            }
        }

        private void CheckLicenseCallBack(object state)
        {
            // The value "1" is the active-trial key in ValidateLicense, so a trial run is ended
            // when the timer fires.
            if (clsSettings.strLicKey == "1")
            {
                MessageBox.Show("Your trial license time has expired. Please launch the software again or purchase a license key from your software vendor");
                Application.Exit();
            }
        }

        private void GenerateSoftwareID()
        {
            int intProcessorID = clsLicense.GetCPUID();
            int intDrive = clsLicense.GetHDDID();
            int intMobo = clsLicense.GetMoboID();

            // The combined ID has the form processor-drive-board; each part is also stored on its
            // own.
            clsSettings.strID = intProcessorID.ToString() + "-" + intDrive.ToString() + "-" + intMobo.ToString();
            clsSettings.intDriveID = intDrive;
            clsSettings.intProcessorID = intProcessorID;
            clsSettings.intMoboID = intMobo;
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Repaints on resize so the centred background image is redrawn.
            Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void importStockItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new ImportStock());
        }

        private void ValidateLicense()
        {
            // Only the server instance checks the license; a client skips every branch.
            if(clsSettings.boolIsServer)
            {
                if (clsSettings.strLicKey == "0")   //Free trial license
                {
                    // FirstRun is shown modally and the application exits afterwards, whatever the
                    // dialog did.
                    FirstRun fr = new FirstRun();
                    fr.ShowDialog();
                    Application.Exit();
                    return;
                }
                else if (clsSettings.strLicKey == "1")  //Active trial license
                {
                    MessageBox.Show("You are using a trial license. This license will be limited to one device activation, 1 hour of use between launches and a maximum of ten items will be exported to a CSV file");
                    clsSettings.intLicDev = 1;
                }
                else
                {
                    // Any other key must pass ValidateLicenseKey. Close disposes the form, which
                    // Main_Load detects through IsDisposed.
                    if (!clsLicense.ValidateLicenseKey(clsSettings.strLicKey))
                    {
                        MessageBox.Show("Invalid license key. Please contact your software vendor", "Error");
                        Close();
                        return;
                    }

                    int intDate = (DateTime.Now.Year * 100 + DateTime.Now.Month) * 100 + DateTime.Now.Day;
                    // GetLicDate is compared as the same YYYYMMDD integer. After CaptureLicense
                    // closes, an exit is requested, but the method still goes on to the warning
                    // check below.
                    if (intDate > clsSettings.GetLicDate())
                    {
                        MessageBox.Show("Your license has expired. Please contact your software vendor for a new license", "Error");
                        CaptureLicense cl = new CaptureLicense();
                        cl.ShowDialog();
                        Application.Exit();
                    }

                    // Warns when the packed license date minus today's packed date is below 30;
                    // the message reports that difference.
                    if (clsSettings.GetLicDate() - intDate < 30)
                    {
                        MessageBox.Show("Your license will expire in " + (clsSettings.GetLicDate() - intDate).ToString() + " days. Please contact your software vendor to extend your license", "Information");
                    }
                    
                }
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // If the database cannot be opened, settings are never read and the license is never
            // validated.
            if (!clsData.OpenDatabase())
            {
                Application.Exit();
                WindowState = FormWindowState.Normal;
                return;
            }
            else
            {
                // ValidateLicense below reads clsSettings values, so settings are loaded first.
                clsSettings.ReadSettingsFile();
            }

            //First run license warning
            ValidateLicense();
            // Under Mono, Application.Exit and Close dispose the window at once. Main_Load stops
            // there, and a normal window state keeps Application.Run from reaching the gone handle.
            if (IsDisposed) { WindowState = FormWindowState.Normal; return; }

            // Publishes this form and the desktop through clsSettings for use elsewhere.
            clsSettings.frmParent = this;
            // Desktop becomes an MDI child that fills the client area below the menu and toolbar.
            Desktop f = new Desktop { MdiParent = this, Dock = DockStyle.Fill };
            f.Show();
            clsSettings.frmDesktop = f;

            if(clsSettings.boolIsServer)
            {
                // Background threads do not keep the process alive once the UI exits.
                Thread t1 = new Thread(clsServer.StartListening);
                t1.IsBackground = true;
                t1.Start();

                // The broadcast thread is kept in clsSettings.tBroadcast so other code can reach
                // it.
                clsSettings.tBroadcast = new Thread(clsServer.StartBroadcast);
                clsSettings.tBroadcast.IsBackground = true;
                clsSettings.tBroadcast.Start();
            }
            else
            {
                // A client loses the whole Data menu and the finalize and export items; the other
                // menus stay enabled.
                dataToolStripMenuItem.Enabled = false;
                finalizeStocktakeToolStripMenuItem.Enabled = false;
                exportFinalizedStocktakeToolStripMenuItem.Enabled = false;
            }
            
        }

        private void manageLocationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new ManageLocations());
        }

        private void createEditStocktakeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StocktakeList sl = new StocktakeList(false, false, false);

            // The list is shown only if it was not already disposed during its own construction.
            if (!sl.IsDisposed)
            {
                sl.ShowDialog();
            }
        }

        private void finalizeStocktakeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first flag is set here; the export handler sets the first two flags.
            StocktakeList sl = new StocktakeList(true, false, false);            
            sl.ShowDialog();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new Settings());
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Name and version come from the application's assembly attributes.
            MessageBox.Show(Application.ProductName + " version " + Application.ProductVersion, "About");
        }

        private void exportFinalizedStocktakeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StocktakeList sl = new StocktakeList(true, true, false);
            sl.ShowDialog();
        }

        private void correctDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new DataCorrection());
        }

        private void connectionLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new ConnectionLogs());
        }

        private void deleteStockDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new DeleteStock());
        }

        private void viewStockItemDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new ViewStockDatabase());
        }

        private void viewStockCountStocktakeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new ViewStockCountStocktakeList());
        }

        private void tsbFirstRun_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new FirstRun());
        }

        private void tsbCreateLocation_Click(object sender, EventArgs e)
        {
            // Each toolbar wizard opens through clsFormManager.OpenForm, like the menu forms.
            clsFormManager.OpenForm(new wizNewLocation());
        }

        private void tsbImportData_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new wizImportStock());
        }

        private void tsbFullStocktake_Click(object sender, EventArgs e)
        {
            clsFormManager.OpenForm(new wizStocktake());
        }
    }
}
