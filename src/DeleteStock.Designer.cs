namespace CountStock
{
    partial class DeleteStock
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
            this.pnlDelete = new System.Windows.Forms.Panel();
            this.lblStockCount = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.pnlDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDelete
            // 
            this.pnlDelete.BackColor = System.Drawing.Color.Silver;
            this.pnlDelete.Controls.Add(this.lblStockCount);
            this.pnlDelete.Controls.Add(this.btnDelete);
            this.pnlDelete.Controls.Add(this.btnExit);
            this.pnlDelete.Location = new System.Drawing.Point(5, 5);
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Size = new System.Drawing.Size(330, 80);
            this.pnlDelete.TabIndex = 0;
            // 
            // lblStockCount
            // 
            this.lblStockCount.AutoSize = true;
            this.lblStockCount.Location = new System.Drawing.Point(10, 12);
            this.lblStockCount.Name = "lblStockCount";
            this.lblStockCount.Size = new System.Drawing.Size(150, 13);
            this.lblStockCount.TabIndex = 0;
            this.lblStockCount.Text = "Stock items in the database: 0";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(10, 45);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(150, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Delete Stock Database";
            this.ttHandler.SetToolTip(this.btnDelete, "Delete every item in the stock database");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(245, 45);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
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
            // DeleteStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Controls.Add(this.pnlDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DeleteStock";
            this.ShowIcon = false;
            this.Text = "Delete Stock Database";
            this.Load += new System.EventHandler(this.DeleteStock_Load);
            this.pnlDelete.ResumeLayout(false);
            this.pnlDelete.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDelete;
        private System.Windows.Forms.Label lblStockCount;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
