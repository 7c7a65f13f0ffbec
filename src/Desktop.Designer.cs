namespace CountStock
{
    partial class Desktop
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
            this.components = new System.ComponentModel.Container();
            this.pnlStats = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblPendingFinalizedCount = new System.Windows.Forms.Label();
            this.lblStockItemsCount = new System.Windows.Forms.Label();
            this.lblLocationCount = new System.Windows.Forms.Label();
            this.lblPendingFinalized = new System.Windows.Forms.Label();
            this.lblActiveStocktakes = new System.Windows.Forms.Label();
            this.lblStockItems = new System.Windows.Forms.Label();
            this.lblLocations = new System.Windows.Forms.Label();
            this.lblActiveStocktakesCount = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatusLabel = new System.Windows.Forms.Label();
            this.pnlConnections = new System.Windows.Forms.Panel();
            this.lblConnectedDeviceHelp = new System.Windows.Forms.Label();
            this.btnReceiveStocktake = new System.Windows.Forms.Button();
            this.btnSendDataFile = new System.Windows.Forms.Button();
            this.lstConnected = new System.Windows.Forms.ListBox();
            this.lblConnectedClients = new System.Windows.Forms.Label();
            this.lblConnectedLabel = new System.Windows.Forms.Label();
            this.tmrConnectToServer = new System.Windows.Forms.Timer(this.components);
            this.pnlClient = new System.Windows.Forms.Panel();
            this.picServerStatus = new System.Windows.Forms.PictureBox();
            this.btnSendStocktake = new System.Windows.Forms.Button();
            this.btnRequestStockFile = new System.Windows.Forms.Button();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.lblServerPortLabel = new System.Windows.Forms.Label();
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.lblServerAddressLabel = new System.Windows.Forms.Label();
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.lblServerStatusLabel = new System.Windows.Forms.Label();
            this.tmrCheckAutoImport = new System.Windows.Forms.Timer(this.components);
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.pnlStats.SuspendLayout();
            this.pnlConnections.SuspendLayout();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picServerStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStats
            // 
            this.pnlStats.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStats.Controls.Add(this.btnRefresh);
            this.pnlStats.Controls.Add(this.lblPendingFinalizedCount);
            this.pnlStats.Controls.Add(this.lblStockItemsCount);
            this.pnlStats.Controls.Add(this.lblLocationCount);
            this.pnlStats.Controls.Add(this.lblPendingFinalized);
            this.pnlStats.Controls.Add(this.lblActiveStocktakes);
            this.pnlStats.Controls.Add(this.lblStockItems);
            this.pnlStats.Controls.Add(this.lblLocations);
            this.pnlStats.Controls.Add(this.lblActiveStocktakesCount);
            this.pnlStats.Location = new System.Drawing.Point( 253 , 12 );
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new System.Drawing.Size( 235 , 108 );
            this.pnlStats.TabIndex = 4;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point( 153 , 78 );
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size( 75 , 23 );
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "&Refresh";
            this.ttHandler.SetToolTip( this.btnRefresh , "Refresh statistics" );
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler( this.btnRefresh_Click );
            // 
            // lblPendingFinalizedCount
            // 
            this.lblPendingFinalizedCount.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblPendingFinalizedCount.Location = new System.Drawing.Point( 125 , 48 );
            this.lblPendingFinalizedCount.Name = "lblPendingFinalizedCount";
            this.lblPendingFinalizedCount.Size = new System.Drawing.Size( 94 , 16 );
            this.lblPendingFinalizedCount.TabIndex = 7;
            this.lblPendingFinalizedCount.Text = "0";
            this.lblPendingFinalizedCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStockItemsCount
            // 
            this.lblStockItemsCount.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblStockItemsCount.Location = new System.Drawing.Point( 122 , 15 );
            this.lblStockItemsCount.Name = "lblStockItemsCount";
            this.lblStockItemsCount.Size = new System.Drawing.Size( 97 , 16 );
            this.lblStockItemsCount.TabIndex = 5;
            this.lblStockItemsCount.Text = "0";
            this.lblStockItemsCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocationCount
            // 
            this.lblLocationCount.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblLocationCount.Location = new System.Drawing.Point( 119 , 2 );
            this.lblLocationCount.Name = "lblLocationCount";
            this.lblLocationCount.Size = new System.Drawing.Size( 100 , 16 );
            this.lblLocationCount.TabIndex = 4;
            this.lblLocationCount.Text = "0";
            this.lblLocationCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPendingFinalized
            // 
            this.lblPendingFinalized.AutoSize = true;
            this.lblPendingFinalized.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblPendingFinalized.Location = new System.Drawing.Point( 3 , 48 );
            this.lblPendingFinalized.Name = "lblPendingFinalized";
            this.lblPendingFinalized.Size = new System.Drawing.Size( 115 , 16 );
            this.lblPendingFinalized.TabIndex = 3;
            this.lblPendingFinalized.Text = "Active Stocktakes";
            // 
            // lblActiveStocktakes
            // 
            this.lblActiveStocktakes.AutoSize = true;
            this.lblActiveStocktakes.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblActiveStocktakes.Location = new System.Drawing.Point( 3 , 35 );
            this.lblActiveStocktakes.Name = "lblActiveStocktakes";
            this.lblActiveStocktakes.Size = new System.Drawing.Size( 126 , 16 );
            this.lblActiveStocktakes.TabIndex = 2;
            this.lblActiveStocktakes.Text = "Active Stock Counts";
            // 
            // lblStockItems
            // 
            this.lblStockItems.AutoSize = true;
            this.lblStockItems.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblStockItems.Location = new System.Drawing.Point( 3 , 13 );
            this.lblStockItems.Name = "lblStockItems";
            this.lblStockItems.Size = new System.Drawing.Size( 121 , 16 );
            this.lblStockItems.TabIndex = 1;
            this.lblStockItems.Text = "Stock Items Added";
            // 
            // lblLocations
            // 
            this.lblLocations.AutoSize = true;
            this.lblLocations.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblLocations.Location = new System.Drawing.Point( 3 , 0 );
            this.lblLocations.Name = "lblLocations";
            this.lblLocations.Size = new System.Drawing.Size( 110 , 16 );
            this.lblLocations.TabIndex = 0;
            this.lblLocations.Text = "Locations Added";
            // 
            // lblActiveStocktakesCount
            // 
            this.lblActiveStocktakesCount.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblActiveStocktakesCount.Location = new System.Drawing.Point( 106 , 32 );
            this.lblActiveStocktakesCount.Name = "lblActiveStocktakesCount";
            this.lblActiveStocktakesCount.Size = new System.Drawing.Size( 113 , 19 );
            this.lblActiveStocktakesCount.TabIndex = 6;
            this.lblActiveStocktakesCount.Text = "0";
            this.lblActiveStocktakesCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblStatus.Location = new System.Drawing.Point( 60 , 3 );
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size( 159 , 23 );
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "Pending";
            // 
            // lblStatusLabel
            // 
            this.lblStatusLabel.AutoSize = true;
            this.lblStatusLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblStatusLabel.Location = new System.Drawing.Point( 11 , 3 );
            this.lblStatusLabel.Name = "lblStatusLabel";
            this.lblStatusLabel.Size = new System.Drawing.Size( 45 , 16 );
            this.lblStatusLabel.TabIndex = 8;
            this.lblStatusLabel.Text = "Status";
            // 
            // pnlConnections
            // 
            this.pnlConnections.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlConnections.Controls.Add(this.lblConnectedDeviceHelp);
            this.pnlConnections.Controls.Add(this.btnReceiveStocktake);
            this.pnlConnections.Controls.Add(this.btnSendDataFile);
            this.pnlConnections.Controls.Add(this.lstConnected);
            this.pnlConnections.Controls.Add(this.lblConnectedClients);
            this.pnlConnections.Controls.Add(this.lblConnectedLabel);
            this.pnlConnections.Controls.Add(this.lblStatus);
            this.pnlConnections.Controls.Add(this.lblStatusLabel);
            this.pnlConnections.Location = new System.Drawing.Point( 12 , 12 );
            this.pnlConnections.Name = "pnlConnections";
            this.pnlConnections.Size = new System.Drawing.Size( 235 , 277 );
            this.pnlConnections.TabIndex = 6;
            // 
            // lblConnectedDeviceHelp
            // 
            this.lblConnectedDeviceHelp.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblConnectedDeviceHelp.Location = new System.Drawing.Point( 11 , 74 );
            this.lblConnectedDeviceHelp.Name = "lblConnectedDeviceHelp";
            this.lblConnectedDeviceHelp.Size = new System.Drawing.Size( 212 , 32 );
            this.lblConnectedDeviceHelp.TabIndex = 15;
            this.lblConnectedDeviceHelp.Text = "Please select a connected device to send or retrieve data from";
            // 
            // btnReceiveStocktake
            // 
            this.btnReceiveStocktake.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.btnReceiveStocktake.Location = new System.Drawing.Point( 109 , 247 );
            this.btnReceiveStocktake.Name = "btnReceiveStocktake";
            this.btnReceiveStocktake.Size = new System.Drawing.Size( 110 , 23 );
            this.btnReceiveStocktake.TabIndex = 14;
            this.btnReceiveStocktake.Text = "&Fetch Stock counts";
            this.ttHandler.SetToolTip( this.btnReceiveStocktake , "Fetch the stock count from the device selected above" );
            this.btnReceiveStocktake.UseVisualStyleBackColor = true;
            this.btnReceiveStocktake.Click += new System.EventHandler( this.btnReceiveStocktake_Click );
            // 
            // btnSendDataFile
            // 
            this.btnSendDataFile.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.btnSendDataFile.Location = new System.Drawing.Point( 3 , 247 );
            this.btnSendDataFile.Name = "btnSendDataFile";
            this.btnSendDataFile.Size = new System.Drawing.Size( 100 , 23 );
            this.btnSendDataFile.TabIndex = 13;
            this.btnSendDataFile.Text = "&Send Stock List";
            this.ttHandler.SetToolTip( this.btnSendDataFile , "Send the stock list to the device selected above" );
            this.btnSendDataFile.UseVisualStyleBackColor = true;
            this.btnSendDataFile.Click += new System.EventHandler( this.btnSendDataFile_Click );
            // 
            // lstConnected
            // 
            this.lstConnected.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lstConnected.FormattingEnabled = true;
            this.lstConnected.ItemHeight = 16;
            this.lstConnected.Location = new System.Drawing.Point( 8 , 109 );
            this.lstConnected.Name = "lstConnected";
            this.lstConnected.Size = new System.Drawing.Size( 211 , 132 );
            this.lstConnected.TabIndex = 12;
            this.ttHandler.SetToolTip( this.lstConnected , "List of all remote connected devices and clients" );
            // 
            // lblConnectedClients
            // 
            this.lblConnectedClients.Location = new System.Drawing.Point( 124 , 34 );
            this.lblConnectedClients.Name = "lblConnectedClients";
            this.lblConnectedClients.Size = new System.Drawing.Size( 95 , 14 );
            this.lblConnectedClients.TabIndex = 11;
            this.lblConnectedClients.Text = "0";
            this.lblConnectedClients.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblConnectedLabel
            // 
            this.lblConnectedLabel.AutoSize = true;
            this.lblConnectedLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblConnectedLabel.Location = new System.Drawing.Point( 11 , 32 );
            this.lblConnectedLabel.Name = "lblConnectedLabel";
            this.lblConnectedLabel.Size = new System.Drawing.Size( 116 , 16 );
            this.lblConnectedLabel.TabIndex = 10;
            this.lblConnectedLabel.Text = "Connected Clients";
            // 
            // tmrConnectToServer
            // 
            this.tmrConnectToServer.Interval = 10000;
            this.tmrConnectToServer.Tick += new System.EventHandler(this.tmrConnectToServer_Tick);
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.picServerStatus);
            this.pnlClient.Controls.Add(this.btnSendStocktake);
            this.pnlClient.Controls.Add(this.btnRequestStockFile);
            this.pnlClient.Controls.Add(this.lblServerPort);
            this.pnlClient.Controls.Add(this.lblServerPortLabel);
            this.pnlClient.Controls.Add(this.lblServerAddress);
            this.pnlClient.Controls.Add(this.lblServerAddressLabel);
            this.pnlClient.Controls.Add(this.lblServerStatus);
            this.pnlClient.Controls.Add(this.lblServerStatusLabel);
            this.pnlClient.Location = new System.Drawing.Point( 738 , 289 );
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size( 235 , 235 );
            this.pnlClient.TabIndex = 7;
            // 
            // picServerStatus
            // 
            this.picServerStatus.BackgroundImage = global::CountStock.Properties.Resources.dbserveroffline;
            this.picServerStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picServerStatus.Location = new System.Drawing.Point( 12 , 46 );
            this.picServerStatus.Name = "picServerStatus";
            this.picServerStatus.Size = new System.Drawing.Size( 219 , 155 );
            this.picServerStatus.TabIndex = 9;
            this.picServerStatus.TabStop = false;
            // 
            // btnSendStocktake
            // 
            this.btnSendStocktake.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.btnSendStocktake.Location = new System.Drawing.Point( 114 , 209 );
            this.btnSendStocktake.Name = "btnSendStocktake";
            this.btnSendStocktake.Size = new System.Drawing.Size( 118 , 23 );
            this.btnSendStocktake.TabIndex = 8;
            this.btnSendStocktake.Text = "&Send Stock counts";
            this.ttHandler.SetToolTip( this.btnSendStocktake , "Send the stock count to the server" );
            this.btnSendStocktake.UseVisualStyleBackColor = true;
            this.btnSendStocktake.Click += new System.EventHandler( this.btnSendStocktake_Click );
            // 
            // btnRequestStockFile
            // 
            this.btnRequestStockFile.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.btnRequestStockFile.Location = new System.Drawing.Point( 10 , 209 );
            this.btnRequestStockFile.Name = "btnRequestStockFile";
            this.btnRequestStockFile.Size = new System.Drawing.Size( 98 , 23 );
            this.btnRequestStockFile.TabIndex = 7;
            this.btnRequestStockFile.Text = "&Fetch Stock List";
            this.ttHandler.SetToolTip( this.btnRequestStockFile , "Fetch the stock list from the server" );
            this.btnRequestStockFile.UseVisualStyleBackColor = true;
            this.btnRequestStockFile.Click += new System.EventHandler( this.btnRequestStockFile_Click );
            // 
            // lblServerPort
            // 
            this.lblServerPort.AutoSize = true;
            this.lblServerPort.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerPort.Location = new System.Drawing.Point( 122 , 26 );
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Size = new System.Drawing.Size( 36 , 16 );
            this.lblServerPort.TabIndex = 5;
            this.lblServerPort.Text = "5000";
            // 
            // lblServerPortLabel
            // 
            this.lblServerPortLabel.AutoSize = true;
            this.lblServerPortLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerPortLabel.Location = new System.Drawing.Point( 14 , 26 );
            this.lblServerPortLabel.Name = "lblServerPortLabel";
            this.lblServerPortLabel.Size = new System.Drawing.Size( 75 , 16 );
            this.lblServerPortLabel.TabIndex = 4;
            this.lblServerPortLabel.Text = "Server Port";
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.AutoSize = true;
            this.lblServerAddress.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerAddress.Location = new System.Drawing.Point( 122 , 13 );
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new System.Drawing.Size( 45 , 16 );
            this.lblServerAddress.TabIndex = 3;
            this.lblServerAddress.Text = "0.0.0.0";
            // 
            // lblServerAddressLabel
            // 
            this.lblServerAddressLabel.AutoSize = true;
            this.lblServerAddressLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerAddressLabel.Location = new System.Drawing.Point( 14 , 13 );
            this.lblServerAddressLabel.Name = "lblServerAddressLabel";
            this.lblServerAddressLabel.Size = new System.Drawing.Size( 102 , 16 );
            this.lblServerAddressLabel.TabIndex = 2;
            this.lblServerAddressLabel.Text = "Server Address";
            // 
            // lblServerStatus
            // 
            this.lblServerStatus.AutoSize = true;
            this.lblServerStatus.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerStatus.Location = new System.Drawing.Point( 99 , 0 );
            this.lblServerStatus.Name = "lblServerStatus";
            this.lblServerStatus.Size = new System.Drawing.Size( 45 , 16 );
            this.lblServerStatus.TabIndex = 1;
            this.lblServerStatus.Text = "Offline";
            // 
            // lblServerStatusLabel
            // 
            this.lblServerStatusLabel.AutoSize = true;
            this.lblServerStatusLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)) );
            this.lblServerStatusLabel.Location = new System.Drawing.Point( 14 , 0 );
            this.lblServerStatusLabel.Name = "lblServerStatusLabel";
            this.lblServerStatusLabel.Size = new System.Drawing.Size( 88 , 16 );
            this.lblServerStatusLabel.TabIndex = 0;
            this.lblServerStatusLabel.Text = "Server Status";
            // 
            // tmrCheckAutoImport
            // 
            this.tmrCheckAutoImport.Interval = 1000;
            this.tmrCheckAutoImport.Tick += new System.EventHandler(this.tmrCheckAutoImport_Tick);
            // 
            // ttHandler
            // 
            this.ttHandler.AutomaticDelay = 2000;
            this.ttHandler.AutoPopDelay = 5000;
            this.ttHandler.InitialDelay = 2000;
            this.ttHandler.IsBalloon = true;
            this.ttHandler.ReshowDelay = 400;
            this.ttHandler.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Desktop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::CountStock.Properties.Resources.CountStock;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size( 1126 , 575 );
            this.ControlBox = false;
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.pnlConnections);
            this.Controls.Add(this.pnlStats);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Desktop";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Desktop";
            this.Activated += new System.EventHandler( this.Desktop_Activated );
            this.Load += new System.EventHandler(this.Desktop_Load);
            this.pnlStats.ResumeLayout(false);
            this.pnlStats.PerformLayout();
            this.pnlConnections.ResumeLayout(false);
            this.pnlConnections.PerformLayout();
            this.pnlClient.ResumeLayout(false);
            this.pnlClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picServerStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
