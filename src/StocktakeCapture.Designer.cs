namespace CountStock
{
  public partial class StocktakeCapture : System.Windows.Forms.Form
  {
    private System.Windows.Forms.DataGridViewRow dgRow;
    private string strConnectionString;
    // Required designer variable.
    private System.ComponentModel.IContainer components;
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private System.Windows.Forms.Label lblLocation;
    private System.Windows.Forms.Label lblLocationDescription;
    private System.Windows.Forms.DataGridView dgStocktake;
    private System.Windows.Forms.Label lblStockIDCodeBarcode;
    private System.Windows.Forms.TextBox txtStockIDCodeBarcode;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.Label lblQtyLabel;
    private System.Windows.Forms.TextBox txtQty;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Button btnExit;
    private ucStockDetails ucStockDetails;
    private System.Windows.Forms.Label lblFileLabel;
    private System.Windows.Forms.Label lblStocktake;
    private System.Windows.Forms.ToolTip ttHandler;
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblLocationDescription = new System.Windows.Forms.Label();
            this.dgStocktake = new System.Windows.Forms.DataGridView();
            this.lblStockIDCodeBarcode = new System.Windows.Forms.Label();
            this.txtStockIDCodeBarcode = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblQtyLabel = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblFileLabel = new System.Windows.Forms.Label();
            this.lblStocktake = new System.Windows.Forms.Label();
            this.ucStockDetails = new ucStockDetails();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgStocktake)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(11, 15);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "Location";
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.AutoSize = true;
            this.lblLocationDescription.BackColor = System.Drawing.Color.Silver;
            this.lblLocationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDescription.Location = new System.Drawing.Point(65, 15);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(174, 20);
            this.lblLocationDescription.TabIndex = 1;
            this.lblLocationDescription.Text = "Location Description";
            // 
            // dgStocktake
            // 
            this.dgStocktake.AllowUserToAddRows = false;
            this.dgStocktake.AllowUserToDeleteRows = false;
            this.dgStocktake.AllowUserToOrderColumns = true;
            this.dgStocktake.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgStocktake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStocktake.Location = new System.Drawing.Point(12, 38);
            this.dgStocktake.Name = "dgStocktake";
            this.dgStocktake.ReadOnly = true;
            this.dgStocktake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStocktake.Size = new System.Drawing.Size(1354, 324);
            this.dgStocktake.TabIndex = 99;
            this.dgStocktake.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgStocktake_CellFormatting);
            // 
            // lblStockIDCodeBarcode
            // 
            this.lblStockIDCodeBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStockIDCodeBarcode.AutoSize = true;
            this.lblStockIDCodeBarcode.Location = new System.Drawing.Point(12, 371);
            this.lblStockIDCodeBarcode.Name = "lblStockIDCodeBarcode";
            this.lblStockIDCodeBarcode.Size = new System.Drawing.Size(136, 13);
            this.lblStockIDCodeBarcode.TabIndex = 3;
            this.lblStockIDCodeBarcode.Text = "Stock ID / Code / Barcode";
            // 
            // txtStockIDCodeBarcode
            // 
            this.txtStockIDCodeBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtStockIDCodeBarcode.Location = new System.Drawing.Point(154, 368);
            this.txtStockIDCodeBarcode.Name = "txtStockIDCodeBarcode";
            this.txtStockIDCodeBarcode.Size = new System.Drawing.Size(146, 20);
            this.txtStockIDCodeBarcode.TabIndex = 3;
            this.txtStockIDCodeBarcode.Enter += new System.EventHandler(txtStockIDCodeBarcode_Enter);
            this.txtStockIDCodeBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtStockIDCodeBarcode_KeyPress);
            this.txtStockIDCodeBarcode.Leave += new System.EventHandler(txtStockIDCodeBarcode_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Location = new System.Drawing.Point(306, 365);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(51, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "&Search";
            this.ttHandler.SetToolTip(this.btnSearch, "Open the search form");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // lblQtyLabel
            // 
            this.lblQtyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblQtyLabel.AutoSize = true;
            this.lblQtyLabel.Location = new System.Drawing.Point(508, 371);
            this.lblQtyLabel.Name = "lblQtyLabel";
            this.lblQtyLabel.Size = new System.Drawing.Size(46, 13);
            this.lblQtyLabel.TabIndex = 18;
            this.lblQtyLabel.Text = "Quantity";
            // 
            // txtQty
            // 
            this.txtQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQty.Location = new System.Drawing.Point(560, 368);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(73, 20);
            this.txtQty.TabIndex = 6;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttHandler.SetToolTip(this.txtQty, "Enter the amount of stock counted");
            this.txtQty.Enter += new System.EventHandler(txtQty_Enter);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtQty_KeyPress);
            this.txtQty.Leave += new System.EventHandler(txtQty_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(639, 367);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "&Capture";
            this.ttHandler.SetToolTip(this.btnAdd, "Capture the stock item to the stock count list");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(1285, 698);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(82, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Save and E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // lblFileLabel
            // 
            this.lblFileLabel.AutoSize = true;
            this.lblFileLabel.Location = new System.Drawing.Point(516, 15);
            this.lblFileLabel.Name = "lblFileLabel";
            this.lblFileLabel.Size = new System.Drawing.Size(60, 13);
            this.lblFileLabel.TabIndex = 100;
            this.lblFileLabel.Text = "Description";
            // 
            // lblStocktake
            // 
            this.lblStocktake.AutoSize = true;
            this.lblStocktake.BackColor = System.Drawing.Color.Silver;
            this.lblStocktake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStocktake.Location = new System.Drawing.Point(582, 13);
            this.lblStocktake.Name = "lblStocktake";
            this.lblStocktake.Size = new System.Drawing.Size(134, 20);
            this.lblStocktake.TabIndex = 101;
            this.lblStocktake.Text = "File Description";
            // 
            // ucStockDetails
            // 
            this.ucStockDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucStockDetails.AutoSize = true;
            this.ucStockDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucStockDetails.BackColor = System.Drawing.Color.Transparent;
            this.ucStockDetails.CostPrice = "CostPrice Holder";
            this.ucStockDetails.CurrentIndex = 0;
            this.ucStockDetails.Department = "Department Holder";
            this.ucStockDetails.Location = new System.Drawing.Point(13, 421);
            this.ucStockDetails.MaxIndex = 10;
            this.ucStockDetails.Name = "ucStockDetails";
            this.ucStockDetails.Packaging = "Packaging Holder";
            this.ucStockDetails.SellPrice = "SellPrice Holder";
            this.ucStockDetails.Size = new System.Drawing.Size(479, 300);
            this.ucStockDetails.StockBarcode = "Stock Barcode Holder";
            this.ucStockDetails.StockCode = "StockCode Holder";
            this.ucStockDetails.StockID = "StockID Holder";
            this.ucStockDetails.StockName = "StockName Holder";
            this.ucStockDetails.StockSize = "Size Holder";
            this.ucStockDetails.TabIndex = 5;
            // 
            // ttHandler
            // 
            this.ttHandler.AutomaticDelay = 2000;
            this.ttHandler.AutoPopDelay = 5000;
            this.ttHandler.InitialDelay = 2000;
            this.ttHandler.IsBalloon = true;
            this.ttHandler.ReshowDelay = 400;
            this.ttHandler.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttHandler.ToolTipTitle = "A unique identifier for a stock item";
            // 
            // StocktakeCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1379, 729);
            this.Controls.Add(this.lblStocktake);
            this.Controls.Add(this.lblFileLabel);
            this.Controls.Add(this.ucStockDetails);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQtyLabel);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtStockIDCodeBarcode);
            this.Controls.Add(this.lblStockIDCodeBarcode);
            this.Controls.Add(this.dgStocktake);
            this.Controls.Add(this.lblLocationDescription);
            this.Controls.Add(this.lblLocation);
            this.Name = "StocktakeCapture";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stock count Capture";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(StocktakeCapture_FormClosed);
            this.Load += new System.EventHandler(StocktakeCapture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgStocktake)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
