namespace CountStock
{
    partial class ConnectionLogs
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
            this.pnlConnectionLogs = new System.Windows.Forms.Panel();
            this.chkConnectionLogging = new System.Windows.Forms.CheckBox();
            this.lstLogs = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlConnectionLogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConnectionLogs
            // 
            this.pnlConnectionLogs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlConnectionLogs.Controls.Add(this.btnExit);
            this.pnlConnectionLogs.Controls.Add(this.btnClear);
            this.pnlConnectionLogs.Controls.Add(this.lstLogs);
            this.pnlConnectionLogs.Controls.Add(this.chkConnectionLogging);
            this.pnlConnectionLogs.Location = new System.Drawing.Point(12, 12);
            this.pnlConnectionLogs.Name = "pnlConnectionLogs";
            this.pnlConnectionLogs.Size = new System.Drawing.Size(560, 266);
            this.pnlConnectionLogs.TabIndex = 0;
            // 
            // chkConnectionLogging
            // 
            this.chkConnectionLogging.AutoSize = true;
            this.chkConnectionLogging.Location = new System.Drawing.Point(10, 10);
            this.chkConnectionLogging.Name = "chkConnectionLogging";
            this.chkConnectionLogging.Size = new System.Drawing.Size(138, 17);
            this.chkConnectionLogging.TabIndex = 0;
            this.chkConnectionLogging.Text = "&Log client connections";
            this.chkConnectionLogging.UseVisualStyleBackColor = true;
            this.chkConnectionLogging.CheckedChanged += new System.EventHandler(this.chkConnectionLogging_CheckedChanged);
            // 
            // lstLogs
            // 
            this.lstLogs.FormattingEnabled = true;
            this.lstLogs.HorizontalScrollbar = true;
            this.lstLogs.Location = new System.Drawing.Point(10, 35);
            this.lstLogs.Name = "lstLogs";
            this.lstLogs.Size = new System.Drawing.Size(535, 173);
            this.lstLogs.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(385, 225);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(470, 225);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // ConnectionLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 290);
            this.Controls.Add(this.pnlConnectionLogs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConnectionLogs";
            this.ShowIcon = false;
            this.Text = "Connection Logs";
            this.pnlConnectionLogs.ResumeLayout(false);
            this.pnlConnectionLogs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlConnectionLogs;
        private System.Windows.Forms.CheckBox chkConnectionLogging;
        private System.Windows.Forms.ListBox lstLogs;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
