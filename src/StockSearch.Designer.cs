namespace CountStock
{
  public partial class StockSearch : System.Windows.Forms.Form
  {
    public System.Windows.Forms.DataGridViewRow dgRow;
    public string strStockID;
    public string strStockCode;
    public string strStockBarcode;
    public string strStockName;
    // Required designer variable.
    private System.ComponentModel.IContainer components;
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.DataGridView dgStock;
    private System.Windows.Forms.Button btnSelect;
    private System.Windows.Forms.Button btnExit;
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
      this.lblSearch = new System.Windows.Forms.Label();
      this.txtSearch = new System.Windows.Forms.TextBox();
      this.dgStock = new System.Windows.Forms.DataGridView();
      this.btnSelect = new System.Windows.Forms.Button();
      this.btnExit = new System.Windows.Forms.Button();
      this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.dgStock)).BeginInit();
      this.SuspendLayout();
      // 
      // lblSearch
      // 
      this.lblSearch.AutoSize = true;
      this.lblSearch.Location = new System.Drawing.Point(12, 9);
      this.lblSearch.Name = "lblSearch";
      this.lblSearch.Size = new System.Drawing.Size(41, 13);
      this.lblSearch.TabIndex = 0;
      this.lblSearch.Text = "Search";
      // 
      // txtSearch
      // 
      this.txtSearch.Location = new System.Drawing.Point(59, 6);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.Size = new System.Drawing.Size(541, 20);
      this.txtSearch.TabIndex = 1;
      this.ttHandler.SetToolTip(this.txtSearch, "Enter a term to search the database for");
      this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSearch_KeyPress);
      this.txtSearch.Leave += new System.EventHandler(txtSearch_Leave);
      // 
      // dgStock
      // 
      this.dgStock.AllowUserToAddRows = false;
      this.dgStock.AllowUserToDeleteRows = false;
      this.dgStock.Anchor = (System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.dgStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgStock.Location = new System.Drawing.Point(15, 41);
      this.dgStock.MultiSelect = false;
      this.dgStock.Name = "dgStock";
      this.dgStock.ReadOnly = true;
      this.dgStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgStock.Size = new System.Drawing.Size(1354, 463);
      this.dgStock.TabIndex = 2;
      this.dgStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgStock_CellDoubleClick);
      this.dgStock.KeyDown += new System.Windows.Forms.KeyEventHandler(dgStock_KeyDown);
      // 
      // btnSelect
      // 
      this.btnSelect.Location = new System.Drawing.Point(1214, 510);
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.Size = new System.Drawing.Size(75, 23);
      this.btnSelect.TabIndex = 3;
      this.btnSelect.Text = "&Select";
      this.ttHandler.SetToolTip(this.btnSelect, "Send the selected stock item to the calling form");
      this.btnSelect.UseVisualStyleBackColor = true;
      this.btnSelect.Click += new System.EventHandler(btnSelect_Click);
      // 
      // btnExit
      // 
      this.btnExit.Location = new System.Drawing.Point(1295, 510);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(75, 23);
      this.btnExit.TabIndex = 4;
      this.btnExit.Text = "E&xit";
      this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(btnExit_Click);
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
      // StockSearch
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1382, 545);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSelect);
      this.Controls.Add(this.dgStock);
      this.Controls.Add(this.txtSearch);
      this.Controls.Add(this.lblSearch);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "StockSearch";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "StockSearch";
      this.Load += new System.EventHandler(StockSearch_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgStock)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
