namespace CountStock
{
    partial class StockViewMissedItems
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
            this.dgMissedItems = new System.Windows.Forms.DataGridView();
            this.lblStocktake = new System.Windows.Forms.Label();
            this.lblFileLabel = new System.Windows.Forms.Label();
            this.lblLocationDescription = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgMissedItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgMissedItems
            // 
            this.dgMissedItems.AllowUserToAddRows = false;
            this.dgMissedItems.AllowUserToDeleteRows = false;
            this.dgMissedItems.AllowUserToOrderColumns = true;
            this.dgMissedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMissedItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMissedItems.Location = new System.Drawing.Point(12, 32);
            this.dgMissedItems.Name = "dgMissedItems";
            this.dgMissedItems.ReadOnly = true;
            this.dgMissedItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMissedItems.Size = new System.Drawing.Size(960, 417);
            this.dgMissedItems.TabIndex = 100;
            // 
            // lblStocktake
            // 
            this.lblStocktake.AutoSize = true;
            this.lblStocktake.BackColor = System.Drawing.Color.Silver;
            this.lblStocktake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStocktake.Location = new System.Drawing.Point(420, 7);
            this.lblStocktake.Name = "lblStocktake";
            this.lblStocktake.Size = new System.Drawing.Size(134, 20);
            this.lblStocktake.TabIndex = 105;
            this.lblStocktake.Text = "File Description";
            // 
            // lblFileLabel
            // 
            this.lblFileLabel.AutoSize = true;
            this.lblFileLabel.Location = new System.Drawing.Point(360, 9);
            this.lblFileLabel.Name = "lblFileLabel";
            this.lblFileLabel.Size = new System.Drawing.Size(56, 13);
            this.lblFileLabel.TabIndex = 104;
            this.lblFileLabel.Text = "Stocktake";
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.AutoSize = true;
            this.lblLocationDescription.BackColor = System.Drawing.Color.Silver;
            this.lblLocationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDescription.Location = new System.Drawing.Point(66, 7);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(174, 20);
            this.lblLocationDescription.TabIndex = 103;
            this.lblLocationDescription.Text = "Location Description";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 9);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 102;
            this.lblLocation.Text = "Location";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Location = new System.Drawing.Point(888, 457);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(84, 29);
            this.panel1.TabIndex = 106;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(4, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit this form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            // StockViewMissedItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 498);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblStocktake);
            this.Controls.Add(this.lblFileLabel);
            this.Controls.Add(this.lblLocationDescription);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.dgMissedItems);
            this.Name = "StockViewMissedItems";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Missed Items";
            this.Load += new System.EventHandler(this.StockViewMissedItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMissedItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgMissedItems;
        private System.Windows.Forms.Label lblStocktake;
        private System.Windows.Forms.Label lblFileLabel;
        private System.Windows.Forms.Label lblLocationDescription;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
