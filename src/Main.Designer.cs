using System;

namespace CountStock
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.mnuTop = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageLocationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.importStockItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correctDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteStockDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createEditStocktakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.finalizeStocktakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFinalizedStocktakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStockItemDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.viewStockCountStocktakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbCreateLocation = new System.Windows.Forms.ToolStripButton();
            this.tsbImportData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFullStocktake = new System.Windows.Forms.ToolStripButton();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.mnuTop.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuTop
            // 
            this.mnuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.stocktakeToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuTop.Location = new System.Drawing.Point(0, 0);
            this.mnuTop.Name = "mnuTop";
            this.mnuTop.Size = new System.Drawing.Size(917, 24);
            this.mnuTop.TabIndex = 1;
            this.mnuTop.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageLocationsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.importStockItemsToolStripMenuItem,
            this.correctDataToolStripMenuItem,
            this.toolStripMenuItem4,
            this.deleteStockDatabaseToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.dataToolStripMenuItem.Text = "&Data";
            // 
            // manageLocationsToolStripMenuItem
            // 
            this.manageLocationsToolStripMenuItem.Name = "manageLocationsToolStripMenuItem";
            this.manageLocationsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.manageLocationsToolStripMenuItem.Text = "Manage Stocktake &Locations";
            this.manageLocationsToolStripMenuItem.Click += new System.EventHandler(this.manageLocationsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(222, 6);
            // 
            // importStockItemsToolStripMenuItem
            // 
            this.importStockItemsToolStripMenuItem.Name = "importStockItemsToolStripMenuItem";
            this.importStockItemsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.importStockItemsToolStripMenuItem.Text = "&Import Stock Items";
            this.importStockItemsToolStripMenuItem.Click += new System.EventHandler(this.importStockItemsToolStripMenuItem_Click);
            // 
            // correctDataToolStripMenuItem
            // 
            this.correctDataToolStripMenuItem.Name = "correctDataToolStripMenuItem";
            this.correctDataToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.correctDataToolStripMenuItem.Text = "Data &Correction";
            this.correctDataToolStripMenuItem.Click += new System.EventHandler(this.correctDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(222, 6);
            // 
            // deleteStockDatabaseToolStripMenuItem
            // 
            this.deleteStockDatabaseToolStripMenuItem.Name = "deleteStockDatabaseToolStripMenuItem";
            this.deleteStockDatabaseToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.deleteStockDatabaseToolStripMenuItem.Text = "&Delete Stock Database";
            this.deleteStockDatabaseToolStripMenuItem.Click += new System.EventHandler(this.deleteStockDatabaseToolStripMenuItem_Click);
            // 
            // stocktakeToolStripMenuItem
            // 
            this.stocktakeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createEditStocktakeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.finalizeStocktakeToolStripMenuItem,
            this.exportFinalizedStocktakeToolStripMenuItem});
            this.stocktakeToolStripMenuItem.Name = "stocktakeToolStripMenuItem";
            this.stocktakeToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.stocktakeToolStripMenuItem.Text = "&Stocktake";
            // 
            // createEditStocktakeToolStripMenuItem
            // 
            this.createEditStocktakeToolStripMenuItem.Name = "createEditStocktakeToolStripMenuItem";
            this.createEditStocktakeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.createEditStocktakeToolStripMenuItem.Text = "Create/Continue Stock &Count";
            this.createEditStocktakeToolStripMenuItem.Click += new System.EventHandler(this.createEditStocktakeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(227, 6);
            // 
            // finalizeStocktakeToolStripMenuItem
            // 
            this.finalizeStocktakeToolStripMenuItem.Name = "finalizeStocktakeToolStripMenuItem";
            this.finalizeStocktakeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.finalizeStocktakeToolStripMenuItem.Text = "Create / Continue &Stocktake";
            this.finalizeStocktakeToolStripMenuItem.Click += new System.EventHandler(this.finalizeStocktakeToolStripMenuItem_Click);
            // 
            // exportFinalizedStocktakeToolStripMenuItem
            // 
            this.exportFinalizedStocktakeToolStripMenuItem.Name = "exportFinalizedStocktakeToolStripMenuItem";
            this.exportFinalizedStocktakeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exportFinalizedStocktakeToolStripMenuItem.Text = "&Export Finalized Stocktake";
            this.exportFinalizedStocktakeToolStripMenuItem.Click += new System.EventHandler(this.exportFinalizedStocktakeToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewStockItemDatabaseToolStripMenuItem,
            this.toolStripMenuItem5,
            this.viewStockCountStocktakeToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "&Reports";
            // 
            // viewStockItemDatabaseToolStripMenuItem
            // 
            this.viewStockItemDatabaseToolStripMenuItem.Name = "viewStockItemDatabaseToolStripMenuItem";
            this.viewStockItemDatabaseToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.viewStockItemDatabaseToolStripMenuItem.Text = "View Stock Item &Database";
            this.viewStockItemDatabaseToolStripMenuItem.Click += new System.EventHandler(this.viewStockItemDatabaseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(226, 6);
            // 
            // viewStockCountStocktakeToolStripMenuItem
            // 
            this.viewStockCountStocktakeToolStripMenuItem.Name = "viewStockCountStocktakeToolStripMenuItem";
            this.viewStockCountStocktakeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.viewStockCountStocktakeToolStripMenuItem.Text = "View &Stock Count / Stocktake";
            this.viewStockCountStocktakeToolStripMenuItem.Click += new System.EventHandler(this.viewStockCountStocktakeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionLogsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // connectionLogsToolStripMenuItem
            // 
            this.connectionLogsToolStripMenuItem.Name = "connectionLogsToolStripMenuItem";
            this.connectionLogsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.connectionLogsToolStripMenuItem.Text = "Connection Logs";
            this.connectionLogsToolStripMenuItem.Click += new System.EventHandler(this.connectionLogsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(161, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateLocation,
            this.tsbImportData,
            this.toolStripSeparator2,
            this.tsbFullStocktake});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(917, 95);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "Wizards";
            // 
            // tsbCreateLocation
            // 
            this.tsbCreateLocation.AutoSize = false;
            this.tsbCreateLocation.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tsbCreateLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsbCreateLocation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbCreateLocation.ForeColor = System.Drawing.Color.White;
            this.tsbCreateLocation.Image = ((System.Drawing.Image)(resources.GetObject("tsbCreateLocation.Image")));
            this.tsbCreateLocation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbCreateLocation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCreateLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateLocation.Margin = new System.Windows.Forms.Padding(3);
            this.tsbCreateLocation.Name = "tsbCreateLocation";
            this.tsbCreateLocation.Size = new System.Drawing.Size(95, 86);
            this.tsbCreateLocation.Text = "New Location";
            this.tsbCreateLocation.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbCreateLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbCreateLocation.ToolTipText = "New Location Wizard";
            this.tsbCreateLocation.Click += new System.EventHandler(this.tsbCreateLocation_Click);
            // 
            // tsbImportData
            // 
            this.tsbImportData.AutoSize = false;
            this.tsbImportData.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tsbImportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsbImportData.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbImportData.ForeColor = System.Drawing.Color.White;
            this.tsbImportData.Image = ((System.Drawing.Image)(resources.GetObject("tsbImportData.Image")));
            this.tsbImportData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbImportData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImportData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportData.Margin = new System.Windows.Forms.Padding(3);
            this.tsbImportData.Name = "tsbImportData";
            this.tsbImportData.Size = new System.Drawing.Size(86, 86);
            this.tsbImportData.Text = "Import Data";
            this.tsbImportData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbImportData.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbImportData.ToolTipText = "Import Data Wizard";
            this.tsbImportData.Click += new System.EventHandler(this.tsbImportData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 95);
            // 
            // tsbFullStocktake
            // 
            this.tsbFullStocktake.AutoSize = false;
            this.tsbFullStocktake.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tsbFullStocktake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsbFullStocktake.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbFullStocktake.ForeColor = System.Drawing.Color.White;
            this.tsbFullStocktake.Image = ((System.Drawing.Image)(resources.GetObject("tsbFullStocktake.Image")));
            this.tsbFullStocktake.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbFullStocktake.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFullStocktake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFullStocktake.Margin = new System.Windows.Forms.Padding(3);
            this.tsbFullStocktake.Name = "tsbFullStocktake";
            this.tsbFullStocktake.Size = new System.Drawing.Size(100, 86);
            this.tsbFullStocktake.Text = "Full Stocktake";
            this.tsbFullStocktake.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbFullStocktake.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbFullStocktake.ToolTipText = "Full Stocktake Wizard";
            this.tsbFullStocktake.Click += new System.EventHandler(this.tsbFullStocktake_Click);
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
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::CountStock.Properties.Resources.CountStock;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(917, 501);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.mnuTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuTop;
            this.Name = "Main";
            this.Text = "Count Stock";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.mnuTop.ResumeLayout(false);
            this.mnuTop.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuTop;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importStockItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageLocationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stocktakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createEditStocktakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem finalizeStocktakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exportFinalizedStocktakeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem correctDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem deleteStockDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewStockItemDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem viewStockCountStocktakeToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbCreateLocation;
        private System.Windows.Forms.ToolStripButton tsbImportData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbFullStocktake;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
