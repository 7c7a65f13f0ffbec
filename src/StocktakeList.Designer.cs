namespace CountStock
{
    partial class StocktakeList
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
            this.lblStocktakeMessage = new System.Windows.Forms.Label();
            this.lstStockTakes = new System.Windows.Forms.ListBox();
            this.btnCreateNew = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblStocktakeMessage
            // 
            this.lblStocktakeMessage.AutoSize = true;
            this.lblStocktakeMessage.Location = new System.Drawing.Point(7, 9);
            this.lblStocktakeMessage.Name = "lblStocktakeMessage";
            this.lblStocktakeMessage.Size = new System.Drawing.Size(569, 13);
            this.lblStocktakeMessage.TabIndex = 0;
            this.lblStocktakeMessage.Text = "Please select a Stocktake from the list below or start a new Stocktake by clickin" +
    "g the \'Create New\' button at the bottom";
            // 
            // lstStockTakes
            // 
            this.lstStockTakes.FormattingEnabled = true;
            this.lstStockTakes.HorizontalScrollbar = true;
            this.lstStockTakes.Location = new System.Drawing.Point(12, 71);
            this.lstStockTakes.Name = "lstStockTakes";
            this.lstStockTakes.Size = new System.Drawing.Size(585, 563);
            this.lstStockTakes.TabIndex = 2;
            this.ttHandler.SetToolTip(this.lstStockTakes, "A List of available stocktakes");
            this.lstStockTakes.SelectedIndexChanged += new System.EventHandler(this.lstStockTakes_SelectedIndexChanged);
            this.lstStockTakes.DoubleClick += new System.EventHandler(this.lstStockTakes_DoubleClick);
            this.lstStockTakes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstStockTakes_KeyDown);
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.Location = new System.Drawing.Point(424, 640);
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Size = new System.Drawing.Size(75, 23);
            this.btnCreateNew.TabIndex = 3;
            this.btnCreateNew.Text = "Create &New";
            this.ttHandler.SetToolTip(this.btnCreateNew, "Create a new stocktake");
            this.btnCreateNew.UseVisualStyleBackColor = true;
            this.btnCreateNew.Click += new System.EventHandler(this.btnCreateNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(505, 640);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(13, 47);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 8;
            this.lblLocation.Text = "Location";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(77, 44);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(161, 21);
            this.cmbLocation.TabIndex = 1;
            this.ttHandler.SetToolTip(this.cmbLocation, "Select the location you wish to edit / create a stocktake");
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            this.cmbLocation.Click += new System.EventHandler(this.cmbLocation_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(315, 47);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(70, 13);
            this.lblState.TabIndex = 9;
            this.lblState.Text = "Finalize State";
            this.lblState.Visible = false;
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "Pending",
            "Archive"});
            this.cmbState.Location = new System.Drawing.Point(391, 44);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 21);
            this.cmbState.TabIndex = 10;
            this.cmbState.Visible = false;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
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
            // StocktakeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 695);
            this.ControlBox = false;
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateNew);
            this.Controls.Add(this.lstStockTakes);
            this.Controls.Add(this.lblStocktakeMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "StocktakeList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stocktake List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StocktakeList_FormClosing);
            this.Load += new System.EventHandler(this.StocktakeList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStocktakeMessage;
        private System.Windows.Forms.ListBox lstStockTakes;
        private System.Windows.Forms.Button btnCreateNew;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
