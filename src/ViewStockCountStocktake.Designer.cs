using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;

namespace CountStock
{
    partial class ViewStockCountStocktake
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
            this.lblStocktake = new System.Windows.Forms.Label();
            this.lblFileLabel = new System.Windows.Forms.Label();
            this.dgStocktake = new System.Windows.Forms.DataGridView();
            this.lblLocationDescription = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlCreateRule = new System.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblHighlightData = new System.Windows.Forms.Label();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgStocktake)).BeginInit();
            this.pnlCreateRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStocktake
            // 
            this.lblStocktake.AutoSize = true;
            this.lblStocktake.BackColor = System.Drawing.Color.Silver;
            this.lblStocktake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStocktake.Location = new System.Drawing.Point(583, 7);
            this.lblStocktake.Name = "lblStocktake";
            this.lblStocktake.Size = new System.Drawing.Size(134, 20);
            this.lblStocktake.TabIndex = 106;
            this.lblStocktake.Text = "File Description";
            // 
            // lblFileLabel
            // 
            this.lblFileLabel.AutoSize = true;
            this.lblFileLabel.Location = new System.Drawing.Point(517, 9);
            this.lblFileLabel.Name = "lblFileLabel";
            this.lblFileLabel.Size = new System.Drawing.Size(60, 13);
            this.lblFileLabel.TabIndex = 105;
            this.lblFileLabel.Text = "Description";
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
            this.dgStocktake.Location = new System.Drawing.Point(13, 32);
            this.dgStocktake.Name = "dgStocktake";
            this.dgStocktake.ReadOnly = true;
            this.dgStocktake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStocktake.Size = new System.Drawing.Size(1354, 518);
            this.dgStocktake.TabIndex = 1;
            this.dgStocktake.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgStocktake_CellFormatting);
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.AutoSize = true;
            this.lblLocationDescription.BackColor = System.Drawing.Color.Silver;
            this.lblLocationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDescription.Location = new System.Drawing.Point(66, 9);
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
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(1283, 613);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "E&xit";
            this.ttHandler.SetToolTip(this.btnExit, "Exit the form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1202, 613);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "&Print";
            this.ttHandler.SetToolTip(this.btnPrint, "Print the viewed document");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlCreateRule
            // 
            this.pnlCreateRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlCreateRule.BackColor = System.Drawing.Color.Silver;
            this.pnlCreateRule.Controls.Add(this.txtData);
            this.pnlCreateRule.Controls.Add(this.btnClear);
            this.pnlCreateRule.Controls.Add(this.btnApply);
            this.pnlCreateRule.Controls.Add(this.lblData);
            this.pnlCreateRule.Controls.Add(this.lblHighlightData);
            this.pnlCreateRule.Location = new System.Drawing.Point(15, 556);
            this.pnlCreateRule.Name = "pnlCreateRule";
            this.pnlCreateRule.Size = new System.Drawing.Size(479, 80);
            this.pnlCreateRule.TabIndex = 2;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(115, 23);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(311, 20);
            this.txtData.TabIndex = 3;
            this.ttHandler.SetToolTip(this.txtData, "Term to search for a highlight in the list above");
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(248, 49);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "&Clear Highlight";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(341, 49);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "&Apply Highlight";
            this.ttHandler.SetToolTip(this.btnApply, "Apply the search term");
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(8, 24);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(86, 13);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "Data to Highlight";
            // 
            // lblHighlightData
            // 
            this.lblHighlightData.AutoSize = true;
            this.lblHighlightData.Location = new System.Drawing.Point(183, 0);
            this.lblHighlightData.Name = "lblHighlightData";
            this.lblHighlightData.Size = new System.Drawing.Size(74, 13);
            this.lblHighlightData.TabIndex = 0;
            this.lblHighlightData.Text = "Highlight Data";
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
            // ViewStockCountStocktake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 648);
            this.Controls.Add(this.pnlCreateRule);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblStocktake);
            this.Controls.Add(this.lblFileLabel);
            this.Controls.Add(this.dgStocktake);
            this.Controls.Add(this.lblLocationDescription);
            this.Controls.Add(this.lblLocation);
            this.Name = "ViewStockCountStocktake";
            this.Text = "ViewStockCountStocktake";
            this.Load += new System.EventHandler(this.ViewStockCountStocktake_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgStocktake)).EndInit();
            this.pnlCreateRule.ResumeLayout(false);
            this.pnlCreateRule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Label lblStocktake;
        private System.Windows.Forms.Label lblFileLabel;
        private System.Windows.Forms.DataGridView dgStocktake;
        private System.Windows.Forms.Label lblLocationDescription;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlCreateRule;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblHighlightData;
        private System.Windows.Forms.ToolTip ttHandler;

    }
}
