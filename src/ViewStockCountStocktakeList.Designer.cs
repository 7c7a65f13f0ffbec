namespace CountStock
{
    partial class ViewStockCountStocktakeList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewStockCountStocktakeList));
            this.lblStockItem = new System.Windows.Forms.Label();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lstStockCounts = new System.Windows.Forms.ListBox();
            this.lstStocktakes = new System.Windows.Forms.ListBox();
            this.lblStockCount = new System.Windows.Forms.Label();
            this.lblStocktakes = new System.Windows.Forms.Label();
            this.btnClearSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStockID = new System.Windows.Forms.Label();
            this.txtStockID = new System.Windows.Forms.TextBox();
            this.txtStockCode = new System.Windows.Forms.TextBox();
            this.lblStockCode = new System.Windows.Forms.Label();
            this.txtStockBarcode = new System.Windows.Forms.TextBox();
            this.lblStockBarcode = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStockItem
            // 
            this.lblStockItem.AutoSize = true;
            this.lblStockItem.Location = new System.Drawing.Point(6, 30);
            this.lblStockItem.Name = "lblStockItem";
            this.lblStockItem.Size = new System.Drawing.Size(114, 13);
            this.lblStockItem.TabIndex = 1;
            this.lblStockItem.Text = "Stock Item Description";
            // 
            // txtStockName
            // 
            this.txtStockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStockName.Enabled = false;
            this.txtStockName.Location = new System.Drawing.Point(126, 30);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Size = new System.Drawing.Size(640, 13);
            this.txtStockName.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(257, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(51, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Search";
            this.ttHandler.SetToolTip(this.btnSearch, "Search for an item you wish to filter stock counts / stocktakes for");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lstStockCounts
            // 
            this.lstStockCounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstStockCounts.FormattingEnabled = true;
            this.lstStockCounts.Location = new System.Drawing.Point(12, 155);
            this.lstStockCounts.Name = "lstStockCounts";
            this.lstStockCounts.Size = new System.Drawing.Size(378, 342);
            this.lstStockCounts.TabIndex = 4;
            this.ttHandler.SetToolTip(this.lstStockCounts, "List of stock counts that have already been processed");
            this.lstStockCounts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstStockCounts_KeyUp);
            this.lstStockCounts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstStockCounts_MouseDoubleClick);
            // 
            // lstStocktakes
            // 
            this.lstStocktakes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstStocktakes.FormattingEnabled = true;
            this.lstStocktakes.Location = new System.Drawing.Point(396, 155);
            this.lstStocktakes.Name = "lstStocktakes";
            this.lstStocktakes.Size = new System.Drawing.Size(390, 342);
            this.lstStocktakes.TabIndex = 5;
            this.ttHandler.SetToolTip(this.lstStocktakes, "List of stocktakes that have already been processed");
            this.lstStocktakes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstStocktakes_KeyUp);
            this.lstStocktakes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstStocktakes_MouseDoubleClick);
            // 
            // lblStockCount
            // 
            this.lblStockCount.AutoSize = true;
            this.lblStockCount.Location = new System.Drawing.Point(12, 139);
            this.lblStockCount.Name = "lblStockCount";
            this.lblStockCount.Size = new System.Drawing.Size(71, 13);
            this.lblStockCount.TabIndex = 8;
            this.lblStockCount.Text = "Stock Counts";
            // 
            // lblStocktakes
            // 
            this.lblStocktakes.AutoSize = true;
            this.lblStocktakes.Location = new System.Drawing.Point(393, 139);
            this.lblStocktakes.Name = "lblStocktakes";
            this.lblStocktakes.Size = new System.Drawing.Size(61, 13);
            this.lblStocktakes.TabIndex = 9;
            this.lblStocktakes.Text = "Stocktakes";
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSearch.Location = new System.Drawing.Point(314, 45);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(78, 23);
            this.btnClearSearch.TabIndex = 3;
            this.btnClearSearch.Text = "&Clear Search";
            this.ttHandler.SetToolTip(this.btnClearSearch, "Clear the search and display all stock counts / stocktakes");
            this.btnClearSearch.UseVisualStyleBackColor = true;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(711, 525);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 50);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 13;
            this.lblLocation.Text = "Location";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(76, 47);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(161, 21);
            this.cmbLocation.TabIndex = 1;
            this.ttHandler.SetToolTip(this.cmbLocation, "Select the location you wish to view stock counts and stocktakes for");
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(774, 35);
            this.label1.TabIndex = 14;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // lblStockID
            // 
            this.lblStockID.AutoSize = true;
            this.lblStockID.Location = new System.Drawing.Point(6, 4);
            this.lblStockID.Name = "lblStockID";
            this.lblStockID.Size = new System.Drawing.Size(46, 13);
            this.lblStockID.TabIndex = 15;
            this.lblStockID.Text = "StockID";
            // 
            // txtStockID
            // 
            this.txtStockID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStockID.Enabled = false;
            this.txtStockID.Location = new System.Drawing.Point(70, 4);
            this.txtStockID.Name = "txtStockID";
            this.txtStockID.Size = new System.Drawing.Size(156, 13);
            this.txtStockID.TabIndex = 16;
            // 
            // txtStockCode
            // 
            this.txtStockCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStockCode.Enabled = false;
            this.txtStockCode.Location = new System.Drawing.Point(307, 4);
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Size = new System.Drawing.Size(147, 13);
            this.txtStockCode.TabIndex = 18;
            // 
            // lblStockCode
            // 
            this.lblStockCode.AutoSize = true;
            this.lblStockCode.Location = new System.Drawing.Point(241, 4);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new System.Drawing.Size(60, 13);
            this.lblStockCode.TabIndex = 17;
            this.lblStockCode.Text = "StockCode";
            // 
            // txtStockBarcode
            // 
            this.txtStockBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStockBarcode.Enabled = false;
            this.txtStockBarcode.Location = new System.Drawing.Point(541, 4);
            this.txtStockBarcode.Name = "txtStockBarcode";
            this.txtStockBarcode.Size = new System.Drawing.Size(225, 13);
            this.txtStockBarcode.TabIndex = 20;
            // 
            // lblStockBarcode
            // 
            this.lblStockBarcode.AutoSize = true;
            this.lblStockBarcode.Location = new System.Drawing.Point(460, 4);
            this.lblStockBarcode.Name = "lblStockBarcode";
            this.lblStockBarcode.Size = new System.Drawing.Size(75, 13);
            this.lblStockBarcode.TabIndex = 19;
            this.lblStockBarcode.Text = "StockBarcode";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Controls.Add(this.txtStockBarcode);
            this.panel1.Controls.Add(this.lblStockBarcode);
            this.panel1.Controls.Add(this.txtStockCode);
            this.panel1.Controls.Add(this.lblStockCode);
            this.panel1.Controls.Add(this.txtStockID);
            this.panel1.Controls.Add(this.lblStockID);
            this.panel1.Controls.Add(this.txtStockName);
            this.panel1.Controls.Add(this.lblStockItem);
            this.panel1.Location = new System.Drawing.Point(6, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 50);
            this.panel1.TabIndex = 21;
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
            // ViewStockCountStocktakeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.lblStocktakes);
            this.Controls.Add(this.lblStockCount);
            this.Controls.Add(this.lstStocktakes);
            this.Controls.Add(this.lstStockCounts);
            this.Controls.Add(this.btnSearch);
            this.MaximumSize = new System.Drawing.Size(814, 1000);
            this.MinimumSize = new System.Drawing.Size(814, 599);
            this.Name = "ViewStockCountStocktakeList";
            this.Text = "View Stock Count / Stocktake List";
            this.Load += new System.EventHandler(this.ViewStockCountStocktakeList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStockItem;
        private System.Windows.Forms.TextBox txtStockName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListBox lstStockCounts;
        private System.Windows.Forms.ListBox lstStocktakes;
        private System.Windows.Forms.Label lblStockCount;
        private System.Windows.Forms.Label lblStocktakes;
        private System.Windows.Forms.Button btnClearSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStockID;
        private System.Windows.Forms.TextBox txtStockID;
        private System.Windows.Forms.TextBox txtStockCode;
        private System.Windows.Forms.Label lblStockCode;
        private System.Windows.Forms.TextBox txtStockBarcode;
        private System.Windows.Forms.Label lblStockBarcode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
