/*
 * Runs the main background window, which configures itself as either server or client from
 * clsSettings.boolIsServer. In server mode it shows the connections panel and ticks a one-second
 * timer. Each tick opens an ImportStock dialog for every file dropped into a desktop auto-import
 * folder, then moves the file to an archive subfolder. A background thread polls clsServer and
 * clsDevices every 100 ms and pushes the results to the UI through SetLabelText and SetClientList,
 * which marshal calls onto the UI thread. In client mode a ten-second timer reconnects to the
 * server, and a background thread mirrors the connection state into the client panel.
 */
namespace CountStock
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Desktop : Form
    {
        /// <summary>
        /// Set in the constructor to a point 5 pixels right of the stats panel, top-aligned with
        /// it; with the designer's panel at (253, 12) and width 235, this gives intWizX = 493 and
        /// intWizY = 12.
        /// </summary>
        public int intWizX;
        public int intWizY;
        private System.Windows.Forms.Panel pnlStats;
        private System.Windows.Forms.Label lblPendingFinalizedCount;
        private System.Windows.Forms.Label lblStockItemsCount;
        private System.Windows.Forms.Label lblLocationCount;
        private System.Windows.Forms.Label lblPendingFinalized;
        private System.Windows.Forms.Label lblActiveStocktakes;
        private System.Windows.Forms.Label lblStockItems;
        private System.Windows.Forms.Label lblLocations;
        private System.Windows.Forms.Label lblActiveStocktakesCount;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatusLabel;
        private System.Windows.Forms.Panel pnlConnections;
        private System.Windows.Forms.ListBox lstConnected;
        private System.Windows.Forms.Label lblConnectedClients;
        private System.Windows.Forms.Label lblConnectedLabel;
        private System.Windows.Forms.Button btnReceiveStocktake;
        private System.Windows.Forms.Button btnSendDataFile;
        private System.Windows.Forms.Timer tmrConnectToServer;
        private System.Windows.Forms.Panel pnlClient;
        private System.Windows.Forms.Button btnSendStocktake;
        private System.Windows.Forms.Button btnRequestStockFile;
        private System.Windows.Forms.Label lblServerPort;
        private System.Windows.Forms.Label lblServerPortLabel;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.Label lblServerAddressLabel;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.Label lblServerStatusLabel;
        private System.Windows.Forms.PictureBox picServerStatus;
        private System.Windows.Forms.Label lblConnectedDeviceHelp;
        private System.Windows.Forms.Timer tmrCheckAutoImport;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolTip ttHandler;

        public Desktop()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, because the panels only exist once the designer code
            // has created them.
            this.pnlStats.BackColor = clsSettings.cPanelColour;
            this.pnlConnections.BackColor = clsSettings.cPanelColour;
            this.pnlClient.BackColor = clsSettings.cPanelColour;

            // Client mode hides the connections panel and moves the client panel into its top-left
            // position. The client panel's designer location is far to the right, at (738, 289).
            if (!clsSettings.boolIsServer)
            {
                this.pnlConnections.Visible = false;
                this.pnlClient.Top = this.pnlConnections.Top;
                this.pnlClient.Left = this.pnlConnections.Left;
                this.tmrConnectToServer.Enabled = true;
                this.tmrCheckAutoImport.Enabled = false;
                // Both modes compute the same folder on the user's desktop. The client deletes it
                // if it exists, and the server creates it so CheckAutoImport can list it without
                // throwing.
                clsSettings.DesktopFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\CountStock Auto Import";
                if (Directory.Exists(clsSettings.DesktopFolderPath + "\\"))
                {
                    DeleteDirectory(clsSettings.DesktopFolderPath);
                }
            }
            else
            {
                this.tmrCheckAutoImport.Enabled = true;
                this.pnlClient.Visible = false;
                clsSettings.DesktopFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\CountStock Auto Import";
                Directory.CreateDirectory(clsSettings.DesktopFolderPath);
            }
            this.intWizX = this.pnlStats.Location.X + this.pnlStats.Width + 5;
            this.intWizY = this.pnlStats.Location.Y;
        }

        /// <summary>
        /// Deletes a directory tree bottom-up. It resets each file's attributes to Normal so
        /// read-only files can be removed, recurses into subdirectories, then deletes the now-empty
        /// directory non-recursively. It throws if target_dir does not exist or a file is locked.
        /// </summary>
        public static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(target_dir, false);
        }

        /// <summary>
        /// SendToBack keeps this borderless form behind other windows whenever it gains focus, and
        /// the statistics are recomputed on every activation.
        /// </summary>
        private void Desktop_Activated(object sender, EventArgs e)
        {
            this.SendToBack();
            this.UpdateStats();
        }

        /// <summary>
        /// Fills the stats panel: the number of locations, the number of stock items, and the count
        /// of .sqlite files under the Stocktakes and Finalize folders for each location. For
        /// example, two locations holding 3 and 1 stocktake files show 4. A location with no folder
        /// adds zero.
        /// </summary>
        public void UpdateStats()
        {
            var lstLocations = clsData.GetLocations();

            SetLabelText(this.lblLocationCount, lstLocations.Count.ToString());
            SetLabelText(this.lblStockItemsCount, clsData.CountStockItems().ToString());

            var intStocktakeCount = 0;
            foreach (var location in lstLocations)
            {
                // The folder name is the location's string form, appended to the application's
                // base directory.
                var di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Stocktakes\\" + location);
                if (di.Exists)
                {
                    var files = di.GetFiles("*.sqlite");
                    intStocktakeCount += files.Length;
                }
            }

            var intPendingCount = 0;
            foreach (var location in lstLocations)
            {
                var di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Finalize\\" + location);
                if (di.Exists)
                {
                    var files = di.GetFiles("*.sqlite");
                    intPendingCount += files.Length;
                }
            }

            SetLabelText(this.lblActiveStocktakesCount, intStocktakeCount.ToString());
            SetLabelText(this.lblPendingFinalizedCount, intPendingCount.ToString());
        }

        /// <summary>
        /// Called from both the UI thread and background loops. Off the UI thread it re-invokes
        /// itself synchronously through Invoke. Any exception, such as one thrown when the form is
        /// already disposed, is swallowed so the polling loops keep running.
        /// </summary>
        private void SetLabelText(Label label, string text)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    var d = new SetLabelTextCallback(this.SetLabelText);
                    this.Invoke(d, new object[] { label, text });
                }
                else
                {
                    label.Text = text;
                }
            }
            catch (Exception)
            {
                //Ignore
            }
        }

        private delegate void SetLabelTextCallback(Label label, string text);

        private delegate void SetClientListCallback(List<clsDevice> lstConnected);

        /// <summary>
        /// Processes every top-level file in the auto-import folder. The archive subfolder's
        /// contents are not listed, because GetFiles returns files only.
        /// </summary>
        private void CheckAutoImport()
        {
            string[] files = Directory.GetFiles(clsSettings.DesktopFolderPath);
            foreach (string file in files)
            {
                // The timer is stopped while the modal dialog is open, so its ticks cannot start a
                // second import of the same file.
                this.tmrCheckAutoImport.Enabled = false;
                var form = new ImportStock(file);
                form.BringToFront();
                form.ShowInTaskbar = true;
                form.ShowDialog();
                form.Dispose();
                this.tmrCheckAutoImport.Enabled = true;
                Directory.CreateDirectory(clsSettings.DesktopFolderPath + "\\archive");
                var strPath = clsSettings.DesktopFolderPath + "\\archive\\" + Path.GetFileName(file);
                // Finds a free archive name. If "stock.csv" is already archived, the code tries
                // "stock Copy 1.csv", then "stock Copy 2.csv", and so on, until no file exists
                // with that name.
                var i = 0;
                while (File.Exists(strPath))
                {
                    i++;
                    strPath = clsSettings.DesktopFolderPath + "\\archive\\" + Path.GetFileNameWithoutExtension(file) + " Copy " + i + Path.GetExtension(file);
                }
                File.Move(file, strPath);
            }
        }

        /// <summary>
        /// Server-mode polling loop, started by Desktop_Load on a background thread. It never exits
        /// and refreshes every 100 ms.
        /// </summary>
        private void GetServerStatusUpdate()
        {
            while (true)
            {
                this.SetLabelText(this.lblStatus, clsServer.strStatus);
                this.SetLabelText(this.lblConnectedClients, clsDevices.lstConnected.Count.ToString());
                this.SetClientList(clsDevices.lstConnected);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The list box is rebuilt only when its item count differs from the device count, so a
        /// selection made by the user survives polls in which the count is unchanged. The send and
        /// fetch buttons depend on that selection. clsDevices.TestOnline is called before each
        /// rebuild.
        /// </summary>
        private void SetClientList(List<clsDevice> lstConnected)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    var d = new SetClientListCallback(this.SetClientList);
                    this.Invoke(d, new object[] { lstConnected });
                }
                else
                {
                    if (this.lstConnected.Items.Count != lstConnected.Count)
                    {
                        clsDevices.TestOnline();
                        this.lstConnected.Items.Clear();
                        foreach (var device in lstConnected)
                        {
                            this.lstConnected.Items.Add(device.strName);
                        }
                        this.lstConnected.Refresh();
                        this.lstConnected.Update();
                    }
                }
            }
            catch (Exception)
            {
                //Ignore
            }
        }

        private void ClientConnect()
        {
            clsClient.Start(clsSettings.strServerAddress, clsSettings.intServerPort);
        }

        private void Desktop_Load(object sender, EventArgs e)
        {
            // Exactly one polling thread is started, chosen by mode. IsBackground means the thread
            // does not keep the process alive after the form closes.
            if (clsSettings.boolIsServer)
            {
                Thread thrGetServerStatusUpdate = new Thread(this.GetServerStatusUpdate);
                thrGetServerStatusUpdate.IsBackground = true;
                thrGetServerStatusUpdate.SetApartmentState(ApartmentState.STA);
                thrGetServerStatusUpdate.Start();
            }
            else
            {
                var TClientLoop = new Thread(this.GetClientStatusUpdate);
                TClientLoop.IsBackground = true;
                TClientLoop.Start();
            }

        }

        /// <summary>
        /// Matches the selected list text against device names. Every connected device with that
        /// name is sent the stock file.
        /// </summary>
        private void btnSendDataFile_Click(object sender, EventArgs e)
        {
            if (this.lstConnected.SelectedItems.Count > 0)
            {
                foreach (clsDevice device in clsDevices.lstConnected)
                {
                    if (device.strName.Equals(this.lstConnected.SelectedItem))
                    {
                        clsServer.SendStockFile(device.epDevice);
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select a device from the list before sending or requesting data");
            }
        }

        /// <summary>
        /// Runs on the UI thread. The connection attempt runs on its own thread, and this handler
        /// then blocks the UI for one second. The stock list is requested only if the connection is
        /// up after that second.
        /// </summary>
        private void tmrConnectToServer_Tick(object sender, EventArgs e)
        {
            if (!clsClient.boolIsConnected)
            {
                this.picServerStatus.BackgroundImage = clsSettings.imgOffline;
                var t = new Thread(ClientConnect);
                t.IsBackground = true;
                t.Start();
                Thread.Sleep(1000);
                if (clsClient.boolIsConnected)
                {
                    clsClient.Send("!SendStockFile");
                }
            }
        }

        /// <summary>
        /// Client-mode polling loop, also run every 100 ms on a background thread. The image is set
        /// through Invoke because it is not a label.
        /// </summary>
        public void GetClientStatusUpdate()
        {
            while (true)
            {
                if (clsClient.boolIsConnected)
                {
                    // Read only after boolIsConnected is true, so the server's address and port
                    // can be shown.
                    IPEndPoint endpoint = clsClient.TCPclient.Client.RemoteEndPoint as IPEndPoint;
                    try { this.Invoke((MethodInvoker)(() => this.picServerStatus.BackgroundImage = clsSettings.imgOnline)); } catch (Exception) { }//On the UI thread, as SetLabelText does
                    this.SetLabelText(lblServerStatus, "Online");
                    this.SetLabelText(lblServerAddress, endpoint.Address.ToString());
                    this.SetLabelText(lblServerPort, endpoint.Port.ToString());
                }
                else
                {
                    try { this.Invoke((MethodInvoker)(() => this.picServerStatus.BackgroundImage = clsSettings.imgOffline)); } catch (Exception) { }//On the UI thread, as SetLabelText does
                    this.SetLabelText(lblServerStatus, "Offline");
                    this.SetLabelText(lblServerAddress, "");
                    this.SetLabelText(lblServerPort, "");
                }
                this.SetLabelText(lblStatus, clsServer.strStatus);
                this.SetLabelText(lblConnectedClients, clsTCP.lstConnected.Count.ToString());
                SetClientList(clsDevices.lstConnected);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Asks the server for the stock list with the "!SendStockFile" command.
        /// </summary>
        private void btnRequestStockFile_Click(object sender, EventArgs e)
        {
            clsClient.Send("!SendStockFile");
        }

        private void btnSendStocktake_Click(object sender, EventArgs e)
        {
            clsClient.SendStocktakes();
        }

        /// <summary>
        /// Sends "!SendStocktake" to each connected device whose name matches the selected list
        /// entry.
        /// </summary>
        private void btnReceiveStocktake_Click(object sender, EventArgs e)
        {
            if (this.lstConnected.SelectedItems.Count > 0)
            {
                foreach (clsDevice device in clsDevices.lstConnected)
                {
                    if (device.strName.Equals(this.lstConnected.SelectedItem))
                    {
                        clsServer.Send(device.epDevice, "!SendStocktake");
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select a device from the list before sending or requesting data");
            }
        }

        /// <summary>
        /// Requires some item to be selected, but sends "!SendStocktake" to every connected device,
        /// not only the selected one.
        /// </summary>
        public void FetchAllCounts()
        {
            if (this.lstConnected.SelectedItems.Count > 0)
            {
                foreach (clsDevice device in clsDevices.lstConnected)
                {
                    clsServer.Send(device.epDevice, "!SendStocktake");
                }
            }
        }

        /// <summary>
        /// Fires every 1000 ms in server mode only, because the constructor leaves this timer
        /// disabled for clients.
        /// </summary>
        private void tmrCheckAutoImport_Tick(object sender, EventArgs e)
        {
            this.CheckAutoImport();
        }

        private void Desktop_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Does the same work as Desktop_Activated, for a manual refresh of the statistics.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.SendToBack();
            this.UpdateStats();
        }
    }
}
