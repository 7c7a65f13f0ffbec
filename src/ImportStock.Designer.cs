namespace CountStock
{
    partial class ImportStock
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
            this.lblDatabasePath = new System.Windows.Forms.Label();
            this.txtDatabasePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.fdlgDatabasePath = new System.Windows.Forms.OpenFileDialog();
            this.dgStockTable = new System.Windows.Forms.DataGridView();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tpFilters = new System.Windows.Forms.TabPage();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnApplyFilter = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.dgRules = new System.Windows.Forms.DataGridView();
            this.colColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCriteria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddRule = new System.Windows.Forms.Button();
            this.txtCriteria = new System.Windows.Forms.TextBox();
            this.lblCriteria = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.lblOperator = new System.Windows.Forms.Label();
            this.cmbColumnName = new System.Windows.Forms.ComboBox();
            this.lblColumnName = new System.Windows.Forms.Label();
            this.lblFilterNote = new System.Windows.Forms.Label();
            this.tpDataCorrection = new System.Windows.Forms.TabPage();
            this.btnApplyRules = new System.Windows.Forms.Button();
            this.dgDataRules = new System.Windows.Forms.DataGridView();
            this.WhenColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchesValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeValueOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblGenerateRule = new System.Windows.Forms.Label();
            this.btnNext2 = new System.Windows.Forms.Button();
            this.tpLinkage = new System.Windows.Forms.TabPage();
            this.ucSellPrice = new CountStock.ucCheckedFilteredListBox();
            this.ucCostPrice = new CountStock.ucCheckedFilteredListBox();
            this.ucDepartment = new CountStock.ucCheckedFilteredListBox();
            this.ucPackaging = new CountStock.ucCheckedFilteredListBox();
            this.ucSize = new CountStock.ucCheckedFilteredListBox();
            this.ucStockName = new CountStock.ucCheckedFilteredListBox();
            this.ucStockBarcode = new CountStock.ucCheckedFilteredListBox();
            this.ucStockCode = new CountStock.ucCheckedFilteredListBox();
            this.ucStockID = new CountStock.ucCheckedFilteredListBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.cbHasHeaders = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.btnSaveTemplate = new System.Windows.Forms.Button();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.ttHandler = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).BeginInit();
            this.tcOptions.SuspendLayout();
            this.tpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).BeginInit();
            this.tpDataCorrection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataRules)).BeginInit();
            this.pnlCreateRule.SuspendLayout();
            this.tpLinkage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDatabasePath
            // 
            this.lblDatabasePath.AutoSize = true;
            this.lblDatabasePath.Location = new System.Drawing.Point(13, 13);
            this.lblDatabasePath.Name = "lblDatabasePath";
            this.lblDatabasePath.Size = new System.Drawing.Size(78, 13);
            this.lblDatabasePath.TabIndex = 0;
            this.lblDatabasePath.Text = "Database Path";
            // 
            // txtDatabasePath
            // 
            this.txtDatabasePath.Location = new System.Drawing.Point(99, 8);
            this.txtDatabasePath.Name = "txtDatabasePath";
            this.txtDatabasePath.Size = new System.Drawing.Size(320, 20);
            this.txtDatabasePath.TabIndex = 1;
            this.ttHandler.SetToolTip(this.txtDatabasePath, "Path of the database to be imported");
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(425, 8);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "&Browse";
            this.ttHandler.SetToolTip(this.btnBrowse, "Browse local media for databases");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // fdlgDatabasePath
            // 
            this.fdlgDatabasePath.FileName = "openFileDialog1";
            this.fdlgDatabasePath.Filter = "Microsot Access|*.mdb|Vector|ramset.dat|Comma Seperated Values|*.csv";
            // 
            // dgStockTable
            // 
            this.dgStockTable.AllowDrop = true;
            this.dgStockTable.AllowUserToAddRows = false;
            this.dgStockTable.AllowUserToOrderColumns = true;
            this.dgStockTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgStockTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStockTable.Location = new System.Drawing.Point(16, 59);
            this.dgStockTable.Name = "dgStockTable";
            this.dgStockTable.Size = new System.Drawing.Size(1756, 263);
            this.dgStockTable.TabIndex = 7;
            // 
            // tcOptions
            // 
            this.tcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcOptions.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcOptions.Controls.Add(this.tpFilters);
            this.tcOptions.Controls.Add(this.tpDataCorrection);
            this.tcOptions.Controls.Add(this.tpLinkage);
            this.tcOptions.Enabled = false;
            this.tcOptions.Location = new System.Drawing.Point(20, 353);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(1752, 360);
            this.tcOptions.TabIndex = 8;
            // 
            // tpFilters
            // 
            this.tpFilters.Controls.Add(this.btnNext);
            this.tpFilters.Controls.Add(this.btnApplyFilter);
            this.tpFilters.Controls.Add(this.cmbType);
            this.tpFilters.Controls.Add(this.lblType);
            this.tpFilters.Controls.Add(this.dgRules);
            this.tpFilters.Controls.Add(this.btnAddRule);
            this.tpFilters.Controls.Add(this.txtCriteria);
            this.tpFilters.Controls.Add(this.lblCriteria);
            this.tpFilters.Controls.Add(this.cmbOperator);
            this.tpFilters.Controls.Add(this.lblOperator);
            this.tpFilters.Controls.Add(this.cmbColumnName);
            this.tpFilters.Controls.Add(this.lblColumnName);
            this.tpFilters.Controls.Add(this.lblFilterNote);
            this.tpFilters.Location = new System.Drawing.Point(4, 25);
            this.tpFilters.Name = "tpFilters";
            this.tpFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilters.Size = new System.Drawing.Size(1744, 331);
            this.tpFilters.TabIndex = 0;
            this.tpFilters.Text = "Filters";
            this.tpFilters.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(1663, 302);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "&Next";
            this.ttHandler.SetToolTip(this.btnNext, "Proceed to data correction tab");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyFilter.Location = new System.Drawing.Point(1663, 274);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(75, 23);
            this.btnApplyFilter.TabIndex = 15;
            this.btnApplyFilter.Text = "A&pply Filters";
            this.ttHandler.SetToolTip(this.btnApplyFilter, "Apply filter rules to the data");
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Text",
            "Number"});
            this.cmbType.Location = new System.Drawing.Point(99, 101);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(121, 21);
            this.cmbType.TabIndex = 12;
            this.ttHandler.SetToolTip(this.cmbType, "Type of data. Numeric or Text");
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(20, 104);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "Type";
            // 
            // dgRules
            // 
            this.dgRules.AllowUserToAddRows = false;
            this.dgRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgRules.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colColumnName,
            this.colOperator,
            this.colCriteria,
            this.colType});
            this.dgRules.Location = new System.Drawing.Point(334, 7);
            this.dgRules.Name = "dgRules";
            this.dgRules.ReadOnly = true;
            this.dgRules.Size = new System.Drawing.Size(1407, 245);
            this.dgRules.TabIndex = 14;
            // 
            // colColumnName
            // 
            this.colColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colColumnName.FillWeight = 300F;
            this.colColumnName.HeaderText = "Column Name";
            this.colColumnName.MinimumWidth = 10;
            this.colColumnName.Name = "colColumnName";
            this.colColumnName.ReadOnly = true;
            // 
            // colOperator
            // 
            this.colOperator.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOperator.FillWeight = 50F;
            this.colOperator.HeaderText = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.ReadOnly = true;
            // 
            // colCriteria
            // 
            this.colCriteria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCriteria.HeaderText = "Criteria";
            this.colCriteria.Name = "colCriteria";
            this.colCriteria.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // btnAddRule
            // 
            this.btnAddRule.Location = new System.Drawing.Point(202, 142);
            this.btnAddRule.Name = "btnAddRule";
            this.btnAddRule.Size = new System.Drawing.Size(75, 23);
            this.btnAddRule.TabIndex = 13;
            this.btnAddRule.Text = "&Add Rule";
            this.ttHandler.SetToolTip(this.btnAddRule, "Add the rule to the rule list");
            this.btnAddRule.UseVisualStyleBackColor = true;
            this.btnAddRule.Click += new System.EventHandler(this.btnAddRule_Click);
            // 
            // txtCriteria
            // 
            this.txtCriteria.Location = new System.Drawing.Point(99, 76);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Size = new System.Drawing.Size(178, 20);
            this.txtCriteria.TabIndex = 11;
            this.ttHandler.SetToolTip(this.txtCriteria, "Data that the column above will be tested agains");
            this.txtCriteria.Enter += new System.EventHandler(this.txtCriteria_Enter);
            // 
            // lblCriteria
            // 
            this.lblCriteria.AutoSize = true;
            this.lblCriteria.Location = new System.Drawing.Point(20, 79);
            this.lblCriteria.Name = "lblCriteria";
            this.lblCriteria.Size = new System.Drawing.Size(39, 13);
            this.lblCriteria.TabIndex = 5;
            this.lblCriteria.Text = "Criteria";
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.FormattingEnabled = true;
            this.cmbOperator.Items.AddRange(new object[] {
            "==",
            "!=",
            ">",
            "<",
            ">=",
            "<="});
            this.cmbOperator.Location = new System.Drawing.Point(99, 53);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(45, 21);
            this.cmbOperator.TabIndex = 10;
            this.ttHandler.SetToolTip(this.cmbOperator, "Sets a rule on how the data will be matched");
            this.cmbOperator.Enter += new System.EventHandler(this.cmbOperator_Enter);
            this.cmbOperator.Leave += new System.EventHandler(this.cmbOperator_Leave);
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(20, 56);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 13);
            this.lblOperator.TabIndex = 3;
            this.lblOperator.Text = "Operator";
            // 
            // cmbColumnName
            // 
            this.cmbColumnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumnName.FormattingEnabled = true;
            this.cmbColumnName.Location = new System.Drawing.Point(99, 29);
            this.cmbColumnName.Name = "cmbColumnName";
            this.cmbColumnName.Size = new System.Drawing.Size(178, 21);
            this.cmbColumnName.TabIndex = 9;
            this.ttHandler.SetToolTip(this.cmbColumnName, "Filter data based on the data in this column");
            this.cmbColumnName.Enter += new System.EventHandler(this.cmbColumnName_Enter);
            this.cmbColumnName.Leave += new System.EventHandler(this.cmbColumnName_Leave);
            // 
            // lblColumnName
            // 
            this.lblColumnName.AutoSize = true;
            this.lblColumnName.Location = new System.Drawing.Point(20, 29);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(73, 13);
            this.lblColumnName.TabIndex = 1;
            this.lblColumnName.Text = "Column Name";
            // 
            // lblFilterNote
            // 
            this.lblFilterNote.AutoSize = true;
            this.lblFilterNote.Location = new System.Drawing.Point(12, 7);
            this.lblFilterNote.Name = "lblFilterNote";
            this.lblFilterNote.Size = new System.Drawing.Size(203, 13);
            this.lblFilterNote.TabIndex = 0;
            this.lblFilterNote.Text = "Only include data matching all of the rules";
            // 
            // tpDataCorrection
            // 
            this.tpDataCorrection.Controls.Add(this.btnApplyRules);
            this.tpDataCorrection.Controls.Add(this.dgDataRules);
            this.tpDataCorrection.Controls.Add(this.pnlCreateRule);
            this.tpDataCorrection.Controls.Add(this.btnNext2);
            this.tpDataCorrection.Location = new System.Drawing.Point(4, 25);
            this.tpDataCorrection.Name = "tpDataCorrection";
            this.tpDataCorrection.Size = new System.Drawing.Size(1744, 331);
            this.tpDataCorrection.TabIndex = 2;
            this.tpDataCorrection.Text = "Data Correction";
            this.tpDataCorrection.UseVisualStyleBackColor = true;
            // 
            // btnApplyRules
            // 
            this.btnApplyRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyRules.Location = new System.Drawing.Point(1666, 183);
            this.btnApplyRules.Name = "btnApplyRules";
            this.btnApplyRules.Size = new System.Drawing.Size(75, 23);
            this.btnApplyRules.TabIndex = 125;
            this.btnApplyRules.Text = "&Apply Rules";
            this.ttHandler.SetToolTip(this.btnApplyRules, "Apply the rules to the data");
            this.btnApplyRules.UseVisualStyleBackColor = true;
            this.btnApplyRules.Click += new System.EventHandler(this.btnApplyRules_Click);
            // 
            // dgDataRules
            // 
            this.dgDataRules.AllowUserToAddRows = false;
            this.dgDataRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDataRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDataRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WhenColumnName,
            this.MatchesValue,
            this.ChangeValueOf,
            this.To});
            this.dgDataRules.Location = new System.Drawing.Point(430, 0);
            this.dgDataRules.Name = "dgDataRules";
            this.dgDataRules.Size = new System.Drawing.Size(1308, 177);
            this.dgDataRules.TabIndex = 124;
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
            this.pnlCreateRule.Controls.Add(this.label1);
            this.pnlCreateRule.Controls.Add(this.lblGenerateRule);
            this.pnlCreateRule.Location = new System.Drawing.Point(3, 3);
            this.pnlCreateRule.Name = "pnlCreateRule";
            this.pnlCreateRule.Size = new System.Drawing.Size(424, 178);
            this.pnlCreateRule.TabIndex = 123;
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
            this.txtToValue.Enter += new System.EventHandler(this.txtToValue_Enter);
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
            this.cbChangeColumn.Enter += new System.EventHandler(this.cbChangeColumn_Enter);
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
            this.cbMatch.Enter += new System.EventHandler(this.cbMatch_Enter);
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
            this.cbColumns.Enter += new System.EventHandler(this.cbColumns_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "When the data in column";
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
            // btnNext2
            // 
            this.btnNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext2.Location = new System.Drawing.Point(1666, 305);
            this.btnNext2.Name = "btnNext2";
            this.btnNext2.Size = new System.Drawing.Size(75, 23);
            this.btnNext2.TabIndex = 18;
            this.btnNext2.Text = "&Next";
            this.ttHandler.SetToolTip(this.btnNext2, "Proceed to the Linkage tab");
            this.btnNext2.UseVisualStyleBackColor = true;
            this.btnNext2.Click += new System.EventHandler(this.btnNext2_Click);
            // 
            // tpLinkage
            // 
            this.tpLinkage.AutoScroll = true;
            this.tpLinkage.Controls.Add(this.ucSellPrice);
            this.tpLinkage.Controls.Add(this.ucCostPrice);
            this.tpLinkage.Controls.Add(this.ucDepartment);
            this.tpLinkage.Controls.Add(this.ucPackaging);
            this.tpLinkage.Controls.Add(this.ucSize);
            this.tpLinkage.Controls.Add(this.ucStockName);
            this.tpLinkage.Controls.Add(this.ucStockBarcode);
            this.tpLinkage.Controls.Add(this.ucStockCode);
            this.tpLinkage.Controls.Add(this.ucStockID);
            this.tpLinkage.Location = new System.Drawing.Point(4, 25);
            this.tpLinkage.Name = "tpLinkage";
            this.tpLinkage.Padding = new System.Windows.Forms.Padding(3);
            this.tpLinkage.Size = new System.Drawing.Size(1744, 331);
            this.tpLinkage.TabIndex = 1;
            this.tpLinkage.Text = "Linkage";
            this.tpLinkage.UseVisualStyleBackColor = true;
            // 
            // ucSellPrice
            // 
            this.ucSellPrice.AutoSize = true;
            this.ucSellPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucSellPrice.Location = new System.Drawing.Point(1518, 6);
            this.ucSellPrice.Name = "ucSellPrice";
            this.ucSellPrice.Size = new System.Drawing.Size(183, 309);
            this.ucSellPrice.TabIndex = 25;
            this.ttHandler.SetToolTip(this.ucSellPrice, "Select the column that contains the selling price of th stock item");
            this.ucSellPrice.ucHeading = "SellPrice";
            this.ucSellPrice.Enter += new System.EventHandler(this.ucSellPrice_Enter);
            // 
            // ucCostPrice
            // 
            this.ucCostPrice.AutoSize = true;
            this.ucCostPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucCostPrice.Location = new System.Drawing.Point(1329, 6);
            this.ucCostPrice.Name = "ucCostPrice";
            this.ucCostPrice.Size = new System.Drawing.Size(183, 309);
            this.ucCostPrice.TabIndex = 24;
            this.ttHandler.SetToolTip(this.ucCostPrice, "Select the column that contains the Cost Price of the Stock Item");
            this.ucCostPrice.ucHeading = "CostPrice";
            this.ucCostPrice.Enter += new System.EventHandler(this.ucCostPrice_Enter);
            // 
            // ucDepartment
            // 
            this.ucDepartment.AutoSize = true;
            this.ucDepartment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucDepartment.Location = new System.Drawing.Point(1140, 6);
            this.ucDepartment.Name = "ucDepartment";
            this.ucDepartment.Size = new System.Drawing.Size(183, 309);
            this.ucDepartment.TabIndex = 23;
            this.ttHandler.SetToolTip(this.ucDepartment, "Select the column that contains the department information");
            this.ucDepartment.ucHeading = "Department";
            this.ucDepartment.Enter += new System.EventHandler(this.ucDepartment_Enter);
            // 
            // ucPackaging
            // 
            this.ucPackaging.AutoSize = true;
            this.ucPackaging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucPackaging.Location = new System.Drawing.Point(951, 6);
            this.ucPackaging.Name = "ucPackaging";
            this.ucPackaging.Size = new System.Drawing.Size(183, 309);
            this.ucPackaging.TabIndex = 22;
            this.ttHandler.SetToolTip(this.ucPackaging, "Select the column that contains packaging information (x6, x24)");
            this.ucPackaging.ucHeading = "Packaging";
            this.ucPackaging.Enter += new System.EventHandler(this.ucPackaging_Enter);
            // 
            // ucSize
            // 
            this.ucSize.AutoSize = true;
            this.ucSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucSize.Location = new System.Drawing.Point(762, 6);
            this.ucSize.Name = "ucSize";
            this.ucSize.Size = new System.Drawing.Size(183, 309);
            this.ucSize.TabIndex = 21;
            this.ttHandler.SetToolTip(this.ucSize, "Select the column that contains the stock Size (200ml)");
            this.ucSize.ucHeading = "Size";
            this.ucSize.Enter += new System.EventHandler(this.ucSize_Enter);
            // 
            // ucStockName
            // 
            this.ucStockName.AutoSize = true;
            this.ucStockName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStockName.Location = new System.Drawing.Point(573, 6);
            this.ucStockName.Name = "ucStockName";
            this.ucStockName.Size = new System.Drawing.Size(183, 309);
            this.ucStockName.TabIndex = 20;
            this.ttHandler.SetToolTip(this.ucStockName, "Select the column that contains a Stock Name");
            this.ucStockName.ucHeading = "StockName";
            this.ucStockName.Enter += new System.EventHandler(this.ucStockName_Enter);
            // 
            // ucStockBarcode
            // 
            this.ucStockBarcode.AutoSize = true;
            this.ucStockBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStockBarcode.Location = new System.Drawing.Point(384, 6);
            this.ucStockBarcode.Name = "ucStockBarcode";
            this.ucStockBarcode.Size = new System.Drawing.Size(183, 309);
            this.ucStockBarcode.TabIndex = 19;
            this.ttHandler.SetToolTip(this.ucStockBarcode, "Select the column that contains a Stock Barcode");
            this.ucStockBarcode.ucHeading = "StockBarcode";
            this.ucStockBarcode.Enter += new System.EventHandler(this.ucStockBarcode_Enter);
            // 
            // ucStockCode
            // 
            this.ucStockCode.AutoSize = true;
            this.ucStockCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStockCode.Location = new System.Drawing.Point(195, 6);
            this.ucStockCode.Name = "ucStockCode";
            this.ucStockCode.Size = new System.Drawing.Size(183, 309);
            this.ucStockCode.TabIndex = 18;
            this.ttHandler.SetToolTip(this.ucStockCode, "Select the column that contains a StockCode");
            this.ucStockCode.ucHeading = "StockCode";
            this.ucStockCode.Enter += new System.EventHandler(this.ucStockCode_Enter);
            // 
            // ucStockID
            // 
            this.ucStockID.AutoSize = true;
            this.ucStockID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStockID.Location = new System.Drawing.Point(6, 6);
            this.ucStockID.Name = "ucStockID";
            this.ucStockID.Size = new System.Drawing.Size(183, 309);
            this.ucStockID.TabIndex = 17;
            this.ttHandler.SetToolTip(this.ucStockID, "Select the column that contains a StockID");
            this.ucStockID.ucHeading = "StockID";
            this.ucStockID.Enter += new System.EventHandler(this.ucStockID_Enter);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(1690, 715);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(78, 30);
            this.btnImport.TabIndex = 26;
            this.btnImport.Text = "&Import Data";
            this.ttHandler.SetToolTip(this.btnImport, "Import the data into Count Stock\'s main database");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cbHasHeaders
            // 
            this.cbHasHeaders.AutoSize = true;
            this.cbHasHeaders.Checked = true;
            this.cbHasHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHasHeaders.Location = new System.Drawing.Point(103, 37);
            this.cbHasHeaders.Name = "cbHasHeaders";
            this.cbHasHeaders.Size = new System.Drawing.Size(237, 17);
            this.cbHasHeaders.TabIndex = 3;
            this.cbHasHeaders.Text = "First line of CSV file contains column headers";
            this.cbHasHeaders.UseVisualStyleBackColor = true;
            this.cbHasHeaders.Visible = false;
            this.cbHasHeaders.CheckedChanged += new System.EventHandler(this.cbHasHeaders_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(346, 30);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "&Refresh";
            this.ttHandler.SetToolTip(this.btnRefresh, "Import the database from the file entered in database path");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbTemplate
            // 
            this.cbTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTemplate.Enabled = false;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(1547, 5);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(225, 21);
            this.cbTemplate.TabIndex = 5;
            this.cbTemplate.Text = "None";
            this.ttHandler.SetToolTip(this.cbTemplate, "Previously created templates for importing databases");
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(1490, 11);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(51, 13);
            this.lblTemplate.TabIndex = 9;
            this.lblTemplate.Text = "Template";
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemplate.Enabled = false;
            this.btnSaveTemplate.Location = new System.Drawing.Point(1670, 32);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(98, 23);
            this.btnSaveTemplate.TabIndex = 6;
            this.btnSaveTemplate.Text = "&Save Template";
            this.ttHandler.SetToolTip(this.btnSaveTemplate, "Save current importing rules into a template");
            this.btnSaveTemplate.UseVisualStyleBackColor = true;
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdvanced.Location = new System.Drawing.Point(1667, 328);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(105, 23);
            this.btnAdvanced.TabIndex = 27;
            this.btnAdvanced.Text = "&Hide Advanced";
            this.ttHandler.SetToolTip(this.btnAdvanced, "Show / Hide advanced settings");
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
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
            // ImportStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1784, 761);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnSaveTemplate);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cbHasHeaders);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.tcOptions);
            this.Controls.Add(this.dgStockTable);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtDatabasePath);
            this.Controls.Add(this.lblDatabasePath);
            this.MinimumSize = new System.Drawing.Size(16, 480);
            this.Name = "ImportStock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import Stock Items";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportStock_FormClosed);
            this.Load += new System.EventHandler(this.ImportStock_Load);
            this.Shown += new System.EventHandler(this.ImportStock_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockTable)).EndInit();
            this.tcOptions.ResumeLayout(false);
            this.tpFilters.ResumeLayout(false);
            this.tpFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).EndInit();
            this.tpDataCorrection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataRules)).EndInit();
            this.pnlCreateRule.ResumeLayout(false);
            this.pnlCreateRule.PerformLayout();
            this.tpLinkage.ResumeLayout(false);
            this.tpLinkage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDatabasePath;
        private System.Windows.Forms.TextBox txtDatabasePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.OpenFileDialog fdlgDatabasePath;
        private System.Windows.Forms.DataGridView dgStockTable;
        private System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.TabPage tpFilters;
        private System.Windows.Forms.DataGridView dgRules;
        private System.Windows.Forms.Button btnAddRule;
        private System.Windows.Forms.TextBox txtCriteria;
        private System.Windows.Forms.Label lblCriteria;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.ComboBox cmbColumnName;
        private System.Windows.Forms.Label lblColumnName;
        private System.Windows.Forms.Label lblFilterNote;
        private System.Windows.Forms.TabPage tpLinkage;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCriteria;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.Button btnApplyFilter;
        private ucCheckedFilteredListBox ucStockID;
        private ucCheckedFilteredListBox ucSellPrice;
        private ucCheckedFilteredListBox ucCostPrice;
        private ucCheckedFilteredListBox ucDepartment;
        private ucCheckedFilteredListBox ucPackaging;
        private ucCheckedFilteredListBox ucSize;
        private ucCheckedFilteredListBox ucStockName;
        private ucCheckedFilteredListBox ucStockBarcode;
        private ucCheckedFilteredListBox ucStockCode;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.CheckBox cbHasHeaders;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.Button btnSaveTemplate;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TabPage tpDataCorrection;
        private System.Windows.Forms.Button btnNext2;
        private System.Windows.Forms.DataGridView dgDataRules;
        private System.Windows.Forms.DataGridViewTextBoxColumn WhenColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MatchesValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangeValueOf;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.Panel pnlCreateRule;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox txtToValue;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cbChangeColumn;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.ComboBox cbMatch;
        private System.Windows.Forms.Label lblMatch;
        private System.Windows.Forms.ComboBox cbColumns;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblGenerateRule;
        private System.Windows.Forms.Button btnApplyRules;
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.ToolTip ttHandler;
    }
}
