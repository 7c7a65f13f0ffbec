namespace CountStock
{
    partial class StocktakeCheckedList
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.rbActive = new System.Windows.Forms.RadioButton();
            this.rbArchived = new System.Windows.Forms.RadioButton();
            this.clbStockTakes = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(263, 13);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Please tick the Stock counts to import into this Stocktake";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 35);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 1;
            this.lblLocation.Text = "Location";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(76, 32);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(200, 21);
            this.cmbLocation.TabIndex = 2;
            this.ttHandler.SetToolTip(this.cmbLocation, "Select the location whose Stock counts you wish to import");
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            // 
            // rbActive
            // 
            this.rbActive.AutoSize = true;
            this.rbActive.Checked = true;
            this.rbActive.Location = new System.Drawing.Point(76, 59);
            this.rbActive.Name = "rbActive";
            this.rbActive.Size = new System.Drawing.Size(55, 17);
            this.rbActive.TabIndex = 3;
            this.rbActive.TabStop = true;
            this.rbActive.Text = "Active";
            this.ttHandler.SetToolTip(this.rbActive, "Stock counts not yet imported into a Stocktake");
            this.rbActive.UseVisualStyleBackColor = true;
            this.rbActive.CheckedChanged += new System.EventHandler(this.rbActive_CheckedChanged);
            // 
            // rbArchived
            // 
            this.rbArchived.AutoSize = true;
            this.rbArchived.Location = new System.Drawing.Point(146, 59);
            this.rbArchived.Name = "rbArchived";
            this.rbArchived.Size = new System.Drawing.Size(67, 17);
            this.rbArchived.TabIndex = 4;
            this.rbArchived.Text = "Archived";
            this.ttHandler.SetToolTip(this.rbArchived, "Stock counts already imported into a Stocktake");
            this.rbArchived.UseVisualStyleBackColor = true;
            // 
            // clbStockTakes
            // 
            this.clbStockTakes.CheckOnClick = true;
            this.clbStockTakes.FormattingEnabled = true;
            this.clbStockTakes.Location = new System.Drawing.Point(15, 82);
            this.clbStockTakes.Name = "clbStockTakes";
            this.clbStockTakes.Size = new System.Drawing.Size(261, 169);
            this.clbStockTakes.TabIndex = 5;
            this.ttHandler.SetToolTip(this.clbStockTakes, "Tick the Stock counts to import");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&OK";
            this.ttHandler.SetToolTip(this.btnOK, "Import the ticked Stock counts");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(183, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit without importing");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Location = new System.Drawing.Point(15, 260);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(261, 29);
            this.panel1.TabIndex = 8;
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
            // StocktakeCheckedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 300);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.clbStockTakes);
            this.Controls.Add(this.rbArchived);
            this.Controls.Add(this.rbActive);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StocktakeCheckedList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Stock Count";
            this.Load += new System.EventHandler(this.StocktakeCheckedList_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.RadioButton rbActive;
        private System.Windows.Forms.RadioButton rbArchived;
        private System.Windows.Forms.CheckedListBox clbStockTakes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
