namespace CountStock
{
    partial class DataCorrection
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
            this.pnlTopButtons = new System.Windows.Forms.Panel();
            this.btnStocktake = new System.Windows.Forms.Button();
            this.btnStockCount = new System.Windows.Forms.Button();
            this.btnMainData = new System.Windows.Forms.Button();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.lblStocktake = new System.Windows.Forms.Label();
            this.lblFileLabel = new System.Windows.Forms.Label();
            this.lblLocationDescription = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.dgStockTable = new System.Windows.Forms.DataGridView();
            this.pnlCreateRule = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtToValue = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cbChangeColumn = new System.Windows.Forms.ComboBox();
            this.lblChange = new System.Windows.Forms.Label();
            this.cbMatch = new System.Windows.Forms.ComboBox();
            this.lblMatch = new System.Windows.Forms.Label();
            this.cbColumns = new System.Windows.Forms.ComboBox();
            this.lblColumnName = new System.Windows.Forms.Label();
            this.lblGenerateRule = new System.Windows.Forms.Label();
            this.dgRules = new System.Windows.Forms.DataGridView();
            this.WhenColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchesValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeValueOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnApplyRules = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTopButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).BeginInit();
            this.pnlCreateRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopButtons
            // 
            this.pnlTopButtons.BackColor = System.Drawing.Color.Silver;
            this.pnlTopButtons.Controls.Add(this.btnStocktake);
            this.pnlTopButtons.Controls.Add(this.btnStockCount);
            this.pnlTopButtons.Controls.Add(this.btnMainData);
            this.pnlTopButtons.Location = new System.Drawing.Point(5, 1);
            this.pnlTopButtons.Name = "pnlTopButtons";
            this.pnlTopButtons.Size = new System.Drawing.Size(340, 47);
            this.pnlTopButtons.TabIndex = 0;
            // 
            // btnStocktake
            // 
            this.btnStocktake.Location = new System.Drawing.Point(212, 11);
            this.btnStocktake.Name = "btnStocktake";
            this.btnStocktake.Size = new System.Drawing.Size(111, 23);
            this.btnStocktake.TabIndex = 2;
            this.btnStocktake.Text = "&Stocktake";
            this.ttHandler.SetToolTip(this.btnStocktake, "Change data in a Stocktake");
            this.btnStocktake.UseVisualStyleBackColor = true;
            this.btnStocktake.Click += new System.EventHandler(this.btnStocktake_Click);
            // 
            // btnStockCount
            // 
            this.btnStockCount.Location = new System.Drawing.Point(107, 11);
            this.btnStockCount.Name = "btnStockCount";
            this.btnStockCount.Size = new System.Drawing.Size(99, 23);
            this.btnStockCount.TabIndex = 1;
            this.btnStockCount.Text = "&Stock count";
            this.ttHandler.SetToolTip(this.btnStockCount, "Change data in a Stock Count");
            this.btnStockCount.UseVisualStyleBackColor = true;
            this.btnStockCount.Click += new System.EventHandler(this.btnStockCount_Click);
            // 
            // btnMainData
            // 
            this.btnMainData.Location = new System.Drawing.Point(14, 11);
            this.btnMainData.Name = "btnMainData";
            this.btnMainData.Size = new System.Drawing.Size(87, 23);
            this.btnMainData.TabIndex = 0;
            this.btnMainData.Text = "&Main Database";
            this.ttHandler.SetToolTip(this.btnMainData, "Change data from the main database");
            this.btnMainData.UseVisualStyleBackColor = true;
            this.btnMainData.Click += new System.EventHandler(this.btnMainData_Click);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemplate.Location = new System.Drawing.Point(1587, 46);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(98, 23);
            this.btnSaveTemplate.TabIndex = 119;
            this.btnSaveTemplate.Text = "&Save Template";
            this.ttHandler.SetToolTip(this.btnSaveTemplate, "Save the current rules to a template");
            this.btnSaveTemplate.UseVisualStyleBackColor = true;
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(1407, 25);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(51, 13);
            this.lblTemplate.TabIndex = 120;
            this.lblTemplate.Text = "Template";
            // 
            // cbTemplate
            // 
            this.cbTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(1464, 19);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(225, 21);
            this.cbTemplate.TabIndex = 118;
            this.cbTemplate.Text = "None";
            this.ttHandler.SetToolTip(this.cbTemplate, "Previously defigned templates of rules");
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // lblStocktake
            // 
            this.lblStocktake.AutoSize = true;
            this.lblStocktake.BackColor = System.Drawing.Color.Silver;
            this.lblStocktake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStocktake.Location = new System.Drawing.Point(573, 54);
            this.lblStocktake.Name = "lblStocktake";
            this.lblStocktake.Size = new System.Drawing.Size(134, 20);
            this.lblStocktake.TabIndex = 117;
            this.lblStocktake.Text = "File Description";
            // 
            // lblFileLabel
            // 
            this.lblFileLabel.AutoSize = true;
            this.lblFileLabel.Location = new System.Drawing.Point(507, 59);
            this.lblFileLabel.Name = "lblFileLabel";
            this.lblFileLabel.Size = new System.Drawing.Size(60, 13);
            this.lblFileLabel.TabIndex = 116;
            this.lblFileLabel.Text = "Description";
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.AutoSize = true;
            this.lblLocationDescription.BackColor = System.Drawing.Color.Silver;
            this.lblLocationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDescription.Location = new System.Drawing.Point(56, 56);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(174, 20);
            this.lblLocationDescription.TabIndex = 115;
            this.lblLocationDescription.Text = "Location Description";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(2, 56);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 114;
            this.lblLocation.Text = "Location";
            // 
            // dgStockTable
            // 
            this.dgStockTable.AllowUserToAddRows = false;
            this.dgStockTable.AllowUserToDeleteRows = false;
            this.dgStockTable.AllowUserToOrderColumns = true;
            this.dgStockTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgStockTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStockTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgStockTable.Location = new System.Drawing.Point(5, 85);
            this.dgStockTable.Name = "dgStockTable";
            this.dgStockTable.Size = new System.Drawing.Size(1680, 357);
            this.dgStockTable.TabIndex = 113;
            this.ttHandler.SetToolTip(this.dgStockTable, "View of the data that you are modifying");
            // 
            // pnlCreateRule
            // 
            this.pnlCreateRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCreateRule.BackColor = System.Drawing.Color.Silver;
            this.pnlCreateRule.Controls.Add(this.btnAdd);
            this.pnlCreateRule.Controls.Add(this.btnClear);
            this.pnlCreateRule.Controls.Add(this.txtToValue);
            this.pnlCreateRule.Controls.Add(this.lblTo);
            this.pnlCreateRule.Controls.Add(this.cbChangeColumn);
            this.pnlCreateRule.Controls.Add(this.lblChange);
            this.pnlCreateRule.Controls.Add(this.cbMatch);
            this.pnlCreateRule.Controls.Add(this.lblMatch);
            this.pnlCreateRule.Controls.Add(this.cbColumns);
            this.pnlCreateRule.Controls.Add(this.lblColumnName);
            this.pnlCreateRule.Controls.Add(this.lblGenerateRule);
            this.pnlCreateRule.Location = new System.Drawing.Point(5, 448);
            this.pnlCreateRule.Name = "pnlCreateRule";
            this.pnlCreateRule.Size = new System.Drawing.Size(424, 178);
            this.pnlCreateRule.TabIndex = 121;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(346, 152);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "&Add Rule";
            this.ttHandler.SetToolTip(this.btnAdd, "Add the rule to the list of rules");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(265, 152);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "&Clear Rule";
            this.ttHandler.SetToolTip(this.btnClear, "Clear the form above");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtToValue
            // 
            this.txtToValue.Enabled = false;
            this.txtToValue.Location = new System.Drawing.Point(140, 102);
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.Size = new System.Drawing.Size(281, 20);
            this.txtToValue.TabIndex = 8;
            this.ttHandler.SetToolTip(this.txtToValue, "Enter the value you wish to change the data to");
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(8, 105);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(16, 13);
            this.lblTo.TabIndex = 7;
            this.lblTo.Text = "to";
            // 
            // cbChangeColumn
            // 
            this.cbChangeColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChangeColumn.Enabled = false;
            this.cbChangeColumn.FormattingEnabled = true;
            this.cbChangeColumn.Location = new System.Drawing.Point(140, 75);
            this.cbChangeColumn.Name = "cbChangeColumn";
            this.cbChangeColumn.Size = new System.Drawing.Size(281, 21);
            this.cbChangeColumn.TabIndex = 6;
            this.ttHandler.SetToolTip(this.cbChangeColumn, "Select the column of the data you wish to change");
            this.cbChangeColumn.SelectedIndexChanged += new System.EventHandler(this.cbChangeColumn_SelectedIndexChanged);
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.Location = new System.Drawing.Point(8, 78);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(103, 13);
            this.lblChange.TabIndex = 5;
            this.lblChange.Text = "Change the value of";
            // 
            // cbMatch
            // 
            this.cbMatch.Enabled = false;
            this.cbMatch.FormattingEnabled = true;
            this.cbMatch.Location = new System.Drawing.Point(140, 48);
            this.cbMatch.Name = "cbMatch";
            this.cbMatch.Size = new System.Drawing.Size(281, 21);
            this.cbMatch.TabIndex = 4;
            this.ttHandler.SetToolTip(this.cbMatch, "Select the value to match data against");
            this.cbMatch.SelectedIndexChanged += new System.EventHandler(this.cbMatch_SelectedIndexChanged);
            this.cbMatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMatch_KeyUp);
            this.cbMatch.Leave += new System.EventHandler(this.cbMatch_Leave);
            // 
            // lblMatch
            // 
            this.lblMatch.AutoSize = true;
            this.lblMatch.Location = new System.Drawing.Point(8, 51);
            this.lblMatch.Name = "lblMatch";
            this.lblMatch.Size = new System.Drawing.Size(107, 13);
            this.lblMatch.TabIndex = 3;
            this.lblMatch.Text = "Matches the value of";
            // 
            // cbColumns
            // 
            this.cbColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColumns.FormattingEnabled = true;
            this.cbColumns.Location = new System.Drawing.Point(140, 21);
            this.cbColumns.Name = "cbColumns";
            this.cbColumns.Size = new System.Drawing.Size(281, 21);
            this.cbColumns.TabIndex = 2;
            this.ttHandler.SetToolTip(this.cbColumns, "Select the column you wish to test against");
            this.cbColumns.SelectedIndexChanged += new System.EventHandler(this.cbColumns_SelectedIndexChanged);
            // 
            // lblColumnName
            // 
            this.lblColumnName.AutoSize = true;
            this.lblColumnName.Location = new System.Drawing.Point(8, 24);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(126, 13);
            this.lblColumnName.TabIndex = 1;
            this.lblColumnName.Text = "When the data in column";
            // 
            // lblGenerateRule
            // 
            this.lblGenerateRule.AutoSize = true;
            this.lblGenerateRule.Location = new System.Drawing.Point(177, 0);
            this.lblGenerateRule.Name = "lblGenerateRule";
            this.lblGenerateRule.Size = new System.Drawing.Size(64, 13);
            this.lblGenerateRule.TabIndex = 0;
            this.lblGenerateRule.Text = "Rule Builder";
            // 
            // dgRules
            // 
            this.dgRules.AllowUserToAddRows = false;
            this.dgRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WhenColumnName,
            this.MatchesValue,
            this.ChangeValueOf,
            this.To});
            this.dgRules.Location = new System.Drawing.Point(435, 449);
            this.dgRules.Name = "dgRules";
            this.dgRules.Size = new System.Drawing.Size(1250, 177);
            this.dgRules.TabIndex = 122;
            this.ttHandler.SetToolTip(this.dgRules, "List of rules to be applied to the data");
            // 
            // WhenColumnName
            // 
            this.WhenColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.WhenColumnName.HeaderText = "When Column Name";
            this.WhenColumnName.Name = "WhenColumnName";
            // 
            // MatchesValue
            // 
            this.MatchesValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MatchesValue.HeaderText = "Matches Value";
            this.MatchesValue.Name = "MatchesValue";
            // 
            // ChangeValueOf
            // 
            this.ChangeValueOf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChangeValueOf.HeaderText = "Change the Value of";
            this.ChangeValueOf.Name = "ChangeValueOf";
            // 
            // To
            // 
            this.To.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.To.HeaderText = "To";
            this.To.Name = "To";
            // 
            // btnApplyRules
            // 
            this.btnApplyRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyRules.Location = new System.Drawing.Point(1529, 632);
            this.btnApplyRules.Name = "btnApplyRules";
            this.btnApplyRules.Size = new System.Drawing.Size(75, 23);
            this.btnApplyRules.TabIndex = 123;
            this.btnApplyRules.Text = "&Apply Rules";
            this.ttHandler.SetToolTip(this.btnApplyRules, "Apply the rules to the data");
            this.btnApplyRules.UseVisualStyleBackColor = true;
            this.btnApplyRules.Click += new System.EventHandler(this.btnApplyRules_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(1610, 632);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 124;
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
            // DataCorrection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1697, 667);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnApplyRules);
            this.Controls.Add(this.dgRules);
            this.Controls.Add(this.pnlCreateRule);
            this.Controls.Add(this.btnSaveTemplate);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.lblStocktake);
            this.Controls.Add(this.lblFileLabel);
            this.Controls.Add(this.lblLocationDescription);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.dgStockTable);
            this.Controls.Add(this.pnlTopButtons);
            this.Name = "DataCorrection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Data Correction";
            this.Load += new System.EventHandler(this.DataCorrection_Load);
            this.pnlTopButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).EndInit();
            this.pnlCreateRule.ResumeLayout(false);
            this.pnlCreateRule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopButtons;
        private System.Windows.Forms.Button btnStockCount;
        private System.Windows.Forms.Button btnMainData;
        private System.Windows.Forms.Button btnStocktake;
        private System.Windows.Forms.Button btnSaveTemplate;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label lblStocktake;
        private System.Windows.Forms.Label lblFileLabel;
        private System.Windows.Forms.Label lblLocationDescription;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.DataGridView dgStockTable;
        private System.Windows.Forms.Panel pnlCreateRule;
        private System.Windows.Forms.TextBox txtToValue;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cbChangeColumn;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.ComboBox cbMatch;
        private System.Windows.Forms.Label lblMatch;
        private System.Windows.Forms.ComboBox cbColumns;
        private System.Windows.Forms.Label lblColumnName;
        private System.Windows.Forms.Label lblGenerateRule;
        private System.Windows.Forms.DataGridView dgRules;
        private System.Windows.Forms.DataGridViewTextBoxColumn WhenColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MatchesValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangeValueOf;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.Button btnApplyRules;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
