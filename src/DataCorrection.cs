using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace CountStock
{
    public partial class DataCorrection : Form
    {
        //Global Variables
        private string strConnectionString;
        private string strLocation;
        private string strDescription;

        public DataCorrection()
        {
            InitializeComponent();
        }

        private void DataCorrection_Load(object sender, EventArgs e)
        {
            // The panel colours come from the settings and replace the designer's Silver.
            pnlCreateRule.BackColor = clsSettings.cPanelColour;
            pnlTopButtons.BackColor = clsSettings.cPanelColour;

            PopulateTemplates();
        }

        //Button to change and show the Stock in Main Database
        private void btnMainData_Click(object sender, EventArgs e)
        {
            //Set Connection string to Main Database
            strConnectionString = clsData.sqlConnectionString;
            // Main data has no separate location or description, so both labels show "Main Data".
            strLocation = "Main Data";
            strDescription = "Main Data";
            lblStocktake.Text = strDescription;
            lblLocationDescription.Text = strLocation;

            // The grid must be refreshed first, because PopulateDropdownLists reads its columns
            // from dgStockTable.
            RefreshDataGrid();
            PopulateDropdownLists();
        }

        //Populates the datasource for the dropdown lists
        private void PopulateDropdownLists()
        {
            cbChangeColumn.Items.Clear();
            cbColumns.Items.Clear();
            cbMatch.Items.Clear();
            txtToValue.Text = "";

            cbColumns.Enabled = true;
            cbChangeColumn.Enabled = false;
            cbMatch.Enabled = false;
            txtToValue.Enabled = false;

            // The header texts become both column lists and are later quoted as column names in
            // the SQL. They have to match the Stock table's columns for the rules to work.
            string[] strArrayColumns = new string[dgStockTable.Columns.Count];
            for (int nColCounter = 0; nColCounter < dgStockTable.Columns.Count; nColCounter++)
            {
                strArrayColumns[nColCounter] = dgStockTable.Columns[nColCounter].HeaderText;
            }
            cbColumns.Items.AddRange(strArrayColumns);
            cbChangeColumn.Items.AddRange(strArrayColumns);
        }

        //Quotes a column name so it can be used safely in a SQL statement
        private static string QuoteIdentifier(object objName)
        {
            string strName = objName == null ? "" : objName.ToString();
            // Doubling any ']' keeps the whole name inside one bracketed identifier, so "Qty]x"
            // becomes "[Qty]]x]". A null name gives "[]". Column names are quoted here because
            // SQLite parameters can only carry values, not identifiers.
            return "[" + strName.Replace("]", "]]") + "]";
        }

        //Refresh data in datagrid
        private void RefreshDataGrid()
        {

            //Create and Open a please wait form
            PleaseWait Wait = new PleaseWait();
            Wait.SetMessage("Refreshing Data View");
            Wait.Show();
            // Lets the please-wait form paint before the query blocks the UI thread.
            Application.DoEvents();

            //Open Database connection
            SQLiteConnection sqlConn = new SQLiteConnection(strConnectionString);
            try
            {
                sqlConn.Open();

                //Create data set and fill with data
                DataSet ds = new DataSet();
                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * from Stock;", sqlConn);
                da.Fill(ds);

                this.dgStockTable.DataSource = ds.Tables[0].DefaultView;

                //Apply settings, currency, currency alignment and fill
                dgStockTable.Columns["CostPrice"].DefaultCellStyle.Format = "c";
                dgStockTable.Columns["SellPrice"].DefaultCellStyle.Format = "c";
                dgStockTable.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgStockTable.Columns["SellPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgStockTable.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                foreach (DataGridViewColumn Columns in dgStockTable.Columns)
                {
                    Columns.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                // In Fill mode each column's width is proportional to its weight. The weights
                // total 88, so column 4 gets 30/88, about 34% of the width, and a weight-4 column
                // gets about 4.5%.
                dgStockTable.Columns[0].FillWeight = 4;
                dgStockTable.Columns[1].FillWeight = 4;
                dgStockTable.Columns[2].FillWeight = 4;
                dgStockTable.Columns[3].FillWeight = 10;
                dgStockTable.Columns[4].FillWeight = 30;
                dgStockTable.Columns[5].FillWeight = 4;
                dgStockTable.Columns[6].FillWeight = 4;
                dgStockTable.Columns[7].FillWeight = 8;
                dgStockTable.Columns[8].FillWeight = 8;
                dgStockTable.Columns[9].FillWeight = 8;
                dgStockTable.Columns[10].FillWeight = 4;

                //Close and dispose of connection and adapter
                da.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
                Wait.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
                Wait.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Wait.Close();
            }
        }

        //Change the possible Match Data to the column the user has selected
        private void cbColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbColumns.Text != "")
            {
                cbMatch.Enabled = true;
                PopulateMatchData();
            }
            else
            {
                cbMatch.Items.Clear();
                cbMatch.Enabled = false;
            }
        }

        //Populates the combo box data depending on the Column Name selected
        private void PopulateMatchData()
        {
            PleaseWait Wait = new PleaseWait();
            Wait.SetMessage("Populating Match Data");
            Wait.Show();
            Application.DoEvents();

            cbMatch.Items.Clear();
            // DISTINCT with ORDER BY gives each existing value once, sorted, as a match choice.
            string FillQuery = "SELECT DISTINCT " + QuoteIdentifier(cbColumns.Text) +" from Stock ORDER BY " + QuoteIdentifier(cbColumns.Text) + ";";

            //Open Database connection
            SQLiteConnection sqlConn = new SQLiteConnection(strConnectionString);
            try
            {
                sqlConn.Open();

                //Creates DataSet and populates it with the results of teh above query
                DataSet ds = new DataSet();
                SQLiteDataAdapter da = new SQLiteDataAdapter(FillQuery, sqlConn);
                da.Fill(ds);

                //Loops through the results putting them in the dropdown
                foreach(DataRow Row in ds.Tables[0].Rows)
                {
                    // Field<object> returns null for a DBNull cell, so NULL values are left out of
                    // the match list.
                    if (Row.Field<object>(0) != null)
                    {
                        cbMatch.Items.Add(Row.Field<object>(0).ToString());
                    }
                }

                //Close and dispose of connection and adapter
                da.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
                Wait.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
                Wait.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Wait.Close();
            }
        }

        //Allow or diable controls depending on what the user has selected
        private void cbMatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Controls unlock in order: column, then match value, then change column, then the new
            // value.
            if (cbMatch.Text != "")
            {
                cbChangeColumn.Enabled = true;
                if (cbChangeColumn.Text != "")
                {
                    txtToValue.Enabled = true;
                }
            }
            else
            {
                cbChangeColumn.Enabled = false;
                // Setting SelectedIndex to -1 also raises cbChangeColumn_SelectedIndexChanged,
                // which clears and disables txtToValue as well.
                cbChangeColumn.SelectedIndex = -1;
                txtToValue.Text = "";
                txtToValue.Enabled = false;
            }
        }

        private void cbChangeColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbChangeColumn.Text != "")
            {
                txtToValue.Enabled = true;
            }
            else
            {
                txtToValue.Text = "";
                txtToValue.Enabled = false;
            }
        }

        /// <summary>
        /// cbMatch is editable, and typed text does not raise SelectedIndexChanged, so the same
        /// enabling is repeated when focus leaves the box.
        /// </summary>
        private void cbMatch_Leave(object sender, EventArgs e)
        {
            //Allow or diable controls depending on what the user has selected
            if (cbMatch.Text != "")
            {
                cbChangeColumn.Enabled = true;
                if (cbChangeColumn.Text != "")
                {
                    txtToValue.Enabled = true;
                }
            }
            else
            {
                cbChangeColumn.Enabled = false;
                cbChangeColumn.SelectedIndex = -1;
                txtToValue.Text = "";
                txtToValue.Enabled = false;
            }
        }

        //Exit Button
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Rule Buttons
        //Button to add rule to the table
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //Check if Column Name is empty
            if (cbColumns.Text == "")
            {
                MessageBox.Show("Please select a Column name");
                cbColumns.Focus();
                return;
            }

            //Check if Match value is empty
            if (cbMatch.Text == "")
            {
                MessageBox.Show("Please enter a value to match the data to");
                cbMatch.Focus();
                return;
            }

            //Check if Change COlumn Name is empty
            if (cbChangeColumn.Text == "")
            {
                MessageBox.Show("Please select a Column name");
                cbChangeColumn.Focus();
                return;
            }
            //Check if To Value is empty
            if (txtToValue.Text == "")
            {
                MessageBox.Show("Please enter a value to change to");
                txtToValue.Focus();
                return;
            }

            //If none of the values are empty add them Datagrid
            if ((cbChangeColumn.Text != "") && (cbMatch.Text != "") && (cbChangeColumn.Text != "") & (txtToValue.Text != ""))
            {
                int rowAdd = dgRules.Rows.Add();

                // Cell order 0 to 3 (match column, match value, change column, new value) is what
                // btnApplyRules_Click and WriteTemplateFile read back by index.
                dgRules.Rows[rowAdd].Cells[0].Value = cbColumns.Text;
                dgRules.Rows[rowAdd].Cells[1].Value = cbMatch.Text;
                dgRules.Rows[rowAdd].Cells[2].Value = cbChangeColumn.Text;
                dgRules.Rows[rowAdd].Cells[3].Value = txtToValue.Text;

                ClearInput();
            }
        }

        //Button to Clear Data
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearInput();
        }

        //Clears the relevant form controls
        private void ClearInput()
        {
            cbChangeColumn.SelectedIndex = -1;

            cbMatch.Text = "";
            cbMatch.Items.Clear();

            cbColumns.SelectedIndex = -1;

            txtToValue.Text = "";

            //Enabled lock the controls
            cbColumns.Enabled = true;
            cbMatch.Enabled = false;
            cbChangeColumn.Enabled = false;
            txtToValue.Enabled = false;
        }
        #endregion

        //Apply the rules to the selected database does not close the form
        private void btnApplyRules_Click(object sender, EventArgs e)
        {
            PleaseWait Wait = new PleaseWait();
            Wait.SetMessage("Processing Database");
            Wait.Show();
            Application.DoEvents();

            //For each item in the datagrid / rule in the table
            foreach (DataGridViewRow Rules in dgRules.Rows)
            {
                //Open Database connection
                try
                {
                    // Each rule runs as its own UPDATE in grid order, so a later rule sees what
                    // earlier rules wrote. If rule 1 sets Supplier to X where Dept is 1, a rule 2
                    // matching Supplier = X also catches those rows. A rule that matches nothing
                    // changes nothing and shows no message.
                    using (SQLiteConnection sqlConn = new SQLiteConnection(strConnectionString))
                    {
                        sqlConn.Open();

                        //Build SQL Statement to update the relevant fields
                        SQLiteCommand sqlCommToDatabase = new SQLiteCommand("UPDATE Stock SET " + QuoteIdentifier(Rules.Cells[2].Value) + "=@strToValue WHERE " + QuoteIdentifier(Rules.Cells[0].Value) + "=@strMatch;", sqlConn);
                        // The match and new values are passed as parameters, so quotes or other
                        // SQL text in them are stored and compared as plain text.
                        sqlCommToDatabase.Parameters.Add(new SQLiteParameter("strToValue", Rules.Cells[3].Value));
                        sqlCommToDatabase.Parameters.Add(new SQLiteParameter("strMatch", Rules.Cells[1].Value));
                        sqlCommToDatabase.ExecuteNonQuery();

                        //Close and dispose of connection and command
                        sqlCommToDatabase.Dispose();
                        sqlConn.Close();
                        sqlConn.Dispose();
                        Wait.Close();
                    }
                }catch(Exception ex) 
                {
                    MessageBox.Show(ex.Message);
                    Wait.Close();
                    return;
                }
            }
            Wait.Close();
            RefreshDataGrid();
        }

        #region Template Methods
        //Save a modification Template to file
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            string strInputName = "";

            //Creates an input box that will prepopulate the name if a file has already been selected
            if (cbTemplate.Text == "None")
            {
                // InputBox returns an empty string when cancelled, and an empty name is not saved
                // below.
                strInputName = Interaction.InputBox("Description", "Save Template");
            }
            else
            {
                strInputName = Interaction.InputBox("Description", "Save Template", cbTemplate.Text);
            }

            //Test if it is a protected file name, returns and error if so
            if (strInputName == "None" || strInputName == "none")
            {
                MessageBox.Show("Template name cannot be 'None'");
                return;
            }
            if (strInputName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("Invalid characters in template name. Please enter a new name", "Error");
                return;
            }

            //Test if it is a default template, returns and error if so
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // .dtc files are the default templates. A name already used by one cannot be saved,
            // because custom templates are written as .ctc.
            if (d.GetFiles(strInputName + ".dtc").Length > 0)
            {
                MessageBox.Show("Default Templates cannot be overwritten");
                return;
            }

            //Save if the string isn't empty, after all this then calls the save method
            if (strInputName != "")
            {
                WriteTemplateFile(strInputName);

                //Update combotbox with the new template name
                if (!cbTemplate.Items.Contains(strInputName))
                {
                    cbTemplate.Items.Add(strInputName);
                }
            }
        }

        //Write the template to file
        private void WriteTemplateFile(string strTemplateName)
        {
            //Build list of rules from the datagrid
            List<CorrectionRule> lstCorrectionRules = new List<CorrectionRule>();
            foreach (DataGridViewRow row in dgRules.Rows)
            {
                CorrectionRule NewRule = new CorrectionRule(row.Cells[0].Value.ToString() ,row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString());
                lstCorrectionRules.Add(NewRule);
            }

            //Create modification template and serialize to strJsondata
            clsCorrectionTemplate clsCorrectionTemplateJson = new clsCorrectionTemplate(lstCorrectionRules);
            string strJsonData = JsonConvert.SerializeObject(clsCorrectionTemplateJson);

            //Write json back out to file
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + strTemplateName + ".ctc", strJsonData);
        }

        //Sets up the values to populate when you select a Template from the combobox
        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadTemplateFile();
        }

        //Reads the values from json into the data grid view
        private void ReadTemplateFile()
        {
            //No need to look for the file, just return
            dgRules.Rows.Clear();
            if (cbTemplate.Text == "" || cbTemplate.Text == "None")
            {
                return;
            }

            //Test if the template selected is a template, loads that style if so
            string strJsonFilePath = "";
            // .ctc is looked up before .dtc, so a custom template wins over a default one with the
            // same name.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".ctc"))
            {
                strJsonFilePath = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".ctc";
            }
            else if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dtc"))
            {
                strJsonFilePath = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dtc";
            }
            else
            {
                MessageBox.Show("Cannot find Template File. Internal Error");
                return;
            }
            //Pulls the ctc file into a clsCorrectionTemplate Object
            clsCorrectionTemplate clsCorrectionTemplateJson = JsonConvert.DeserializeObject<clsCorrectionTemplate>(File.ReadAllText(strJsonFilePath));

            dgRules.AutoGenerateColumns = true;

            //Loops through creating a row from the imported data for each rule
            foreach(CorrectionRule Rule in clsCorrectionTemplateJson.lstCorrectionRules)
            {
                // The field order must match the dgRules column order used when saving.
                dgRules.Rows.Add(new string[] { Rule.strColumn, Rule.strMatch, Rule.strChangeColumn, Rule.strToValue});
            }
        }

        //Populate the dropdown with running through files in the directory
        private void PopulateTemplates()
        {
            cbTemplate.Items.Clear();
            // "None" is always the first entry and is reserved by btnSaveTemplate_Click.
            cbTemplate.Items.Add("None");

            cbTemplate.Enabled = true;

            //Pulls json file that end in ctc and dtc first reg are custom and second reg are default templates.
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            FileInfo[] regCustomTemplateFile = d.GetFiles("*.ctc");
            FileInfo[] regDefaultTemplateFile = d.GetFiles("*.dtc");
            FileInfo[] regTempFile = null;

            // Custom templates are listed first, then the defaults, with the extension removed to
            // give the name shown.
            for (int i = 0; i <= 1; i++)
            {
                if (i == 0)
                {
                    regTempFile = regCustomTemplateFile;
                }
                else
                {
                    regTempFile = regDefaultTemplateFile;
                }

                foreach (FileInfo file in regTempFile)
                {
                    cbTemplate.Items.Add(file.Name.Replace(".ctc", "").Replace(".dtc", ""));
                }
            }
        }
        #endregion

        //Unlocks lock based on presence of text
        private void cbMatch_KeyUp(object sender, KeyEventArgs e)
        {
            // This only toggles the change-column box while typing. The to-value box is handled on
            // Leave and on selection.
            if (cbMatch.Text != "")
            {
                cbChangeColumn.Enabled = true;
            }
            else
            {
                cbChangeColumn.Enabled = false;
            }
        }

        //Hocks to select a stock count
        private void btnStockCount_Click(object sender, EventArgs e)
        {
            //Open stocklist to select a stocktake
            StocktakeList StockTakeforStockTaking = new StocktakeList(false, false, true);
            StockTakeforStockTaking.ShowDialog();

            //Sets fields based on what the user has selected
            strConnectionString = StockTakeforStockTaking.sqlConnectionString;
            lblLocationDescription.Text = StockTakeforStockTaking.strLocation;
            lblStocktake.Text = StockTakeforStockTaking.strDescription;

            //If it has a connection string set up the dropdowns and refresh the datagrid
            if (strConnectionString != null)
            {
                RefreshDataGrid();
                PopulateDropdownLists();
            }
            else
            {
                dgStockTable.DataSource = null;
            }
        }

        //Sets up the form for a stocktake
        private void btnStocktake_Click(object sender, EventArgs e)
        {
            //Open stocklist to select a stocktake
            StocktakeList StockTakeforStockTaking = new StocktakeList(true, false, true);
            StockTakeforStockTaking.ShowDialog();

            //Sets fields based on what the user has selected
            strConnectionString = StockTakeforStockTaking.sqlConnectionString;
            lblLocationDescription.Text = StockTakeforStockTaking.strLocation;
            lblStocktake.Text = StockTakeforStockTaking.strDescription;

            //If it has a connection string set up the dropdowns and refresh the datagrid
            if (strConnectionString != null)
            {
                RefreshDataGrid();
                PopulateDropdownLists();
            }
            else
            {
                dgStockTable.DataSource = null;
            }
        }
    }
}
