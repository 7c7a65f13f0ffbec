namespace CountStock
{
    partial class wizImportStock
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCSV = new System.Windows.Forms.Button();
            this.btnEasyPOS = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(5, 5);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(230, 23);
            this.btnCSV.TabIndex = 1;
            this.btnCSV.Text = "&CSV or Text File";
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnEasyPOS
            // 
            this.btnEasyPOS.Location = new System.Drawing.Point(5, 33);
            this.btnEasyPOS.Name = "btnEasyPOS";
            this.btnEasyPOS.Size = new System.Drawing.Size(230, 23);
            this.btnEasyPOS.TabIndex = 2;
            this.btnEasyPOS.Text = "&EasyPOS Database";
            this.btnEasyPOS.UseVisualStyleBackColor = true;
            this.btnEasyPOS.Click += new System.EventHandler(this.btnEasyPOS_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(160, 61);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wizImportStock
            // 
            this.Controls.Add(this.btnCSV);
            this.Controls.Add(this.btnEasyPOS);
            this.Controls.Add(this.btnClose);
            this.Name = "wizImportStock";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.Button btnEasyPOS;
        private System.Windows.Forms.Button btnClose;
    }
}
