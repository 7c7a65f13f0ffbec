namespace CountStock
{
    partial class wizStocktake
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStockCount = new System.Windows.Forms.Button();
            this.btnStocktake = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnStockCount
            // 
            this.btnStockCount.Location = new System.Drawing.Point(5, 5);
            this.btnStockCount.Name = "btnStockCount";
            this.btnStockCount.Size = new System.Drawing.Size(230, 23);
            this.btnStockCount.TabIndex = 1;
            this.btnStockCount.Text = "Capture a &Stock Count";
            this.btnStockCount.UseVisualStyleBackColor = true;
            this.btnStockCount.Click += new System.EventHandler(this.btnStockCount_Click);
            // 
            // btnStocktake
            // 
            this.btnStocktake.Location = new System.Drawing.Point(5, 33);
            this.btnStocktake.Name = "btnStocktake";
            this.btnStocktake.Size = new System.Drawing.Size(230, 23);
            this.btnStocktake.TabIndex = 2;
            this.btnStocktake.Text = "Create or Continue the S&tocktake";
            this.btnStocktake.UseVisualStyleBackColor = true;
            this.btnStocktake.Click += new System.EventHandler(this.btnStocktake_Click);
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
            // wizStocktake
            // 
            this.Controls.Add(this.btnStockCount);
            this.Controls.Add(this.btnStocktake);
            this.Controls.Add(this.btnClose);
            this.Name = "wizStocktake";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStockCount;
        private System.Windows.Forms.Button btnStocktake;
        private System.Windows.Forms.Button btnClose;
    }
}
