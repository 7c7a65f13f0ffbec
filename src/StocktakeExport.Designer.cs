namespace CountStock
{
    partial class StocktakeExport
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
            this.dgStockTable = new System.Windows.Forms.DataGridView();
            this.lblColumns = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.cbHasHeaders = new System.Windows.Forms.CheckBox();
            this.clbColumns = new System.Windows.Forms.CheckedListBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblStocktake = new System.Windows.Forms.Label();
            this.lblFileLabel = new System.Windows.Forms.Label();
            this.lblLocationDescription = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.fdExport = new System.Windows.Forms.SaveFileDialog();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgStockTable
            // 
            this.dgStockTable.AllowDrop = true;
            this.dgStockTable.AllowUserToAddRows = false;
            this.dgStockTable.AllowUserToOrderColumns = true;
            this.dgStockTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgStockTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStockTable.Location = new System.Drawing.Point(12, 62);
            this.dgStockTable.Name = "dgStockTable";
            this.dgStockTable.Size = new System.Drawing.Size(1696, 225);
            this.dgStockTable.TabIndex = 8;
            // 
            // lblColumns
            // 
            this.lblColumns.AutoSize = true;
            this.lblColumns.Location = new System.Drawing.Point(104, 23);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(80, 13);
            this.lblColumns.TabIndex = 11;
            this.lblColumns.Text = "Export Columns";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.cbHasHeaders);
            this.panel1.Controls.Add(this.lblColumns);
            this.panel1.Controls.Add(this.clbColumns);
            this.panel1.Location = new System.Drawing.Point(12, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 260);
            this.panel1.TabIndex = 12;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(269, 67);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 14;
            this.btnDown.Text = "Move &Down";
            this.ttHandler.SetToolTip(this.btnDown, "Move the selected column down the list");
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(269, 38);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "Move &Up";
            this.ttHandler.SetToolTip(this.btnUp, "Move the selected column up the list");
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // cbHasHeaders
            // 
            this.cbHasHeaders.AutoSize = true;
            this.cbHasHeaders.Checked = true;
            this.cbHasHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHasHeaders.Location = new System.Drawing.Point(3, 3);
            this.cbHasHeaders.Name = "cbHasHeaders";
            this.cbHasHeaders.Size = new System.Drawing.Size(301, 17);
            this.cbHasHeaders.TabIndex = 12;
            this.cbHasHeaders.Text = "First line of exported CSV file must contain column headers";
            this.cbHasHeaders.UseVisualStyleBackColor = true;
            // 
            // clbColumns
            // 
            this.clbColumns.FormattingEnabled = true;
            this.clbColumns.Location = new System.Drawing.Point(26, 38);
            this.clbColumns.Name = "clbColumns";
            this.clbColumns.Size = new System.Drawing.Size(237, 214);
            this.clbColumns.TabIndex = 11;
            this.ttHandler.SetToolTip(this.clbColumns, "Select the columns you wish to export data from");
            this.clbColumns.Click += new System.EventHandler(this.clbColumns_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1633, 524);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export Data";
            this.ttHandler.SetToolTip(this.btnExport, "Export the data to a CSV file");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblStocktake
            // 
            this.lblStocktake.AutoSize = true;
            this.lblStocktake.BackColor = System.Drawing.Color.Silver;
            this.lblStocktake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStocktake.Location = new System.Drawing.Point(580, 7);
            this.lblStocktake.Name = "lblStocktake";
            this.lblStocktake.Size = new System.Drawing.Size(134, 20);
            this.lblStocktake.TabIndex = 109;
            this.lblStocktake.Text = "File Description";
            // 
            // lblFileLabel
            // 
            this.lblFileLabel.AutoSize = true;
            this.lblFileLabel.Location = new System.Drawing.Point(527, 9);
            this.lblFileLabel.Name = "lblFileLabel";
            this.lblFileLabel.Size = new System.Drawing.Size(56, 13);
            this.lblFileLabel.TabIndex = 108;
            this.lblFileLabel.Text = "Stocktake";
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.AutoSize = true;
            this.lblLocationDescription.BackColor = System.Drawing.Color.Silver;
            this.lblLocationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDescription.Location = new System.Drawing.Point(63, 9);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(174, 20);
            this.lblLocationDescription.TabIndex = 107;
            this.lblLocationDescription.Text = "Location Description";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(9, 9);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 106;
            this.lblLocation.Text = "Location";
            // 
            // fdExport
            // 
            this.fdExport.DefaultExt = "csv";
            this.fdExport.Filter = "comma-separated values|*.csv";
            this.fdExport.Title = "Export Database";
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemplate.Location = new System.Drawing.Point(1606, 33);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(98, 23);
            this.btnSaveTemplate.TabIndex = 111;
            this.btnSaveTemplate.Text = "&Save Template";
            this.ttHandler.SetToolTip(this.btnSaveTemplate, "Save current rules to a template");
            this.btnSaveTemplate.UseVisualStyleBackColor = true;
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(1426, 12);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(51, 13);
            this.lblTemplate.TabIndex = 112;
            this.lblTemplate.Text = "Template";
            // 
            // cbTemplate
            // 
            this.cbTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(1483, 6);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(225, 21);
            this.cbTemplate.TabIndex = 110;
            this.cbTemplate.Text = "None";
            this.ttHandler.SetToolTip(this.cbTemplate, "Previously created templates for rules about exporting data");
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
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
            // StocktakeExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1720, 559);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSaveTemplate);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.lblStocktake);
            this.Controls.Add(this.lblFileLabel);
            this.Controls.Add(this.lblLocationDescription);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgStockTable);
            this.Name = "StocktakeExport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stocktake Export";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StocktakeExport_FormClosed);
            this.Load += new System.EventHandler(this.StocktakeExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgStockTable;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbHasHeaders;
        private System.Windows.Forms.CheckedListBox clbColumns;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Label lblStocktake;
        private System.Windows.Forms.Label lblFileLabel;
        private System.Windows.Forms.Label lblLocationDescription;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.SaveFileDialog fdExport;
        private System.Windows.Forms.Button btnSaveTemplate;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
