using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Microsoft.VisualBasic.FileIO;

namespace CountStock
{
    public partial class ImportStock : Form
    {
        /// <summary>
        /// Boolean status to indicate if the form is being shown for the first time
        /// </summary>
        private bool boolFirstRun = true;
        
        /// <summary>
        /// Object holding the connection to access the database for filtering
        /// </summary>
        private OdbcConnection dbaFilterConnection;

        /// <summary>
        /// Object holding the access connection to the database for filtering
        /// </summary>
        private OleDbConnection oleFilterConnection;
        
        /// <summary>
        /// Table name that data is being read from for filtering (*.dat / *.mdb)
        /// </summary>
        private string strFilterTableName;        

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportStock(string strFilename)
        {
            InitializeComponent();
            // Setting the path before Load makes the form import this file as soon as it loads.
            txtDatabasePath.Text = strFilename;
        }

        /// <summary>
        /// Called when the browse button is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            DoImport();
        }

        /// <summary>
        /// Called when we need to re select and import a new database file
        /// </summary>
        private void DoImport() {

            fdlgDatabasePath.Title = "Import Database File";
            fdlgDatabasePath.FileName = "";

            cbHasHeaders.Visible = false;
            btnRefresh.Visible = false;
            cbTemplate.Enabled = false;
            btnSaveTemplate.Enabled = false;

            //if we are reimporting the file then lets keep the same directory
            if (txtDatabasePath.Text != "")
            {
                // When a file was loaded before, the dialog starts in its folder with that file
                // preselected, and the filter is widened to all files.
                fdlgDatabasePath.InitialDirectory = Path.GetDirectoryName(txtDatabasePath.Text);
                fdlgDatabasePath.FileName = txtDatabasePath.Text;
                fdlgDatabasePath.Filter = "All | *.*";
                Application.DoEvents();
            }

            UpdateWizard(1);

            if (fdlgDatabasePath.ShowDialog() == DialogResult.OK)
            {
                cbTemplate.Text = "None";
                txtDatabasePath.Text = fdlgDatabasePath.FileName;

                string strExtension = System.IO.Path.GetExtension(fdlgDatabasePath.FileName);
                OdbcConnection dbaConnection = new OdbcConnection();

                if (strExtension.Equals(".mdb", StringComparison.OrdinalIgnoreCase))
                {
                    dbaConnection = AccessConnect(fdlgDatabasePath.FileName);
                    string[] strTableNames = GetAccessTableList(dbaConnection);

                    if (strTableNames != null)
                    {
                        //referencing a vector database so we know the stock is in the PLU table
                        if (fdlgDatabasePath.FileName.Contains("EasyPos _be.mdb"))
                        {
                            ReadAccessTable(dbaConnection, "PLU");

                            if (dgStockTable.RowCount > 0)
                            {
                                tcOptions.Enabled = true;
                                tpFilters.Enabled = true;
                                PopulateFilterColumnNames();
                            }
                        }//we are dealing with any other microsoft access database
                        else
                        {
                            ManualTableSelect(strTableNames, dbaConnection);
                        }
                    }
                }//Here we are dealing with a .dat file which could either be in Access format or ASCII Format. I dont know of a method to differentiate them so we can only go with try Access
                else if (strExtension.Equals(".dat", StringComparison.OrdinalIgnoreCase))
                {
                    dbaConnection = AccessConnect(fdlgDatabasePath.FileName);
                    string[] strTableNames = GetAccessTableList(dbaConnection);

                    if (strTableNames != null)
                    {
                        bool boolFound=false;
                        for (int i = 0; i < strTableNames.Length; i++)
                        {
                            // The PLU table is looked up case-insensitively; without it the user
                            // picks a table by hand after the message.
                            if (strTableNames[i].Equals("PLU", StringComparison.OrdinalIgnoreCase))
                            {
                                boolFound=true;
                                break;
                            }
                        }

                        //we cannot find the PLU table then default to manual selection
                        if (!boolFound)
                        {
                            MessageBox.Show ("Selected database does not contain the PLU table. Invalid vector database", "Error");
                            ManualTableSelect(strTableNames, dbaConnection);
                        }
                        else
                        {
                            ReadAccessTable(dbaConnection, "PLU");

                            if (dgStockTable.RowCount > 0)
                            {
                                tcOptions.Enabled = true;
                                tpFilters.Enabled = true;
                                PopulateFilterColumnNames();
                            }
                        }
                    }
                }//the last selection is a CSV file
                else if(strExtension.Equals (".csv",StringComparison .OrdinalIgnoreCase) || strExtension.Equals (".txt",StringComparison .OrdinalIgnoreCase))
                {
                    //clear out the filter objects
                    dbaFilterConnection=null;
                    oleFilterConnection=null;
                    cbHasHeaders.Visible=true;
                    cbHasHeaders .Checked =true;
                    btnRefresh.Visible=true;
                    ReadCSVFile();
                }
                //the system does not allow us to select unsupported extensions but we still place in this clause just to make sure
                else
                {
                    MessageBox.Show("Unknown database format. This file cannot be imported", "Error");
                }

                //lets do a bit of cleanup
                dgRules.Rows.Clear();
                dgDataRules.Rows.Clear();

                // Templates, saving and the later wizard steps are offered only when at least one
                // row was loaded.
                if (dgStockTable.RowCount > 0)
                {
                    PopulateFilterColumnNames();
                    LoadValidTemplates();
                    btnSaveTemplate.Enabled=true;
                    UpdateWizard(3);
                    UpdateWizard(30);
                }
            }
        }

        /// <summary>
        /// Called when we need to check if there are associated templates in the program folder for the imported database
        /// </summary>
        private void LoadValidTemplates()
        {            
            List<string> lstValidTemplates = new List<string>();

            cbTemplate.Items.Clear();
            cbTemplate.Items.Add ("None");
            cbTemplate.Enabled = true;


            DirectoryInfo dirApp = new DirectoryInfo(AppDomain .CurrentDomain .BaseDirectory);
            FileInfo[] aryCTFFiles = dirApp .GetFiles("*.ctf");
            FileInfo[] aryDTFFiles = dirApp .GetFiles ("*.dtf");

            //Collect a list of header / column matching the Stock import window. We will have to incorporate the linkage first
            List<string> lstCurrentColumns = new List<string>();
            foreach (string strColumn in cmbColumnName.Items)
            {
                lstCurrentColumns.Add(strColumn);
            }

            //In the event that the user has Column Names selection set to false also lets generate a name compatability list
            List<string> lstGenericNames = new List<string>();
            // With no rows the generic list stays empty, so the generic test passes only for a
            // template that stores no columns.
            if (dgStockTable.RowCount > 0)
            {
                for (int i = 0; i < dgStockTable.ColumnCount; i++)
                {
                    lstGenericNames.Add("Column " + (i + 1));
                }
            }

            //For the data compatibility search both custom and default template directories
            FileInfo[] aryInputDirectory = null; 
            // Pass 0 reads .ctf files, the ones WriteTemplateFile writes. Pass 1 reads .dtf files,
            // which the save handler refuses to overwrite.
            for (int i = 0; i <= 1; i++)
            {
                if (i == 0)
                {
                    aryInputDirectory = aryCTFFiles;
                }
                else
                {
                    aryInputDirectory = aryDTFFiles;
                }

                for (int n = 0; n < aryInputDirectory.Length; n++)
                {
                    FileInfo file = aryInputDirectory[n];
                    try
                    {
                        clsTemplate temp = JsonConvert.DeserializeObject<clsTemplate>(File.ReadAllText(file.FullName));

                        //lets flex the linkage so as to incorporate it in the column transversing
                        List<string> lstRealColumns = temp.lstColumns;
                        bool boolCompatible = true;
                        bool boolGenericCompatible = true;

                        // A template with linkages is compatible when every import column it links
                        // is among the current columns.
                        foreach (Linkage link in temp.lstLinkages)
                        {
                            if (!lstCurrentColumns.Contains(link.strImportColumn))
                            {
                                boolCompatible = false;
                                break;
                            }
                        }

                        //In the event that the user has not set the linkage options lets do a regular comparison and see what template files are compatible
                        if (temp.lstLinkages.Count == 0)
                        {
                            foreach (string strName in lstCurrentColumns)
                            {
                                if (!lstRealColumns.Contains(strName))
                                {
                                    boolCompatible = false;
                                    break;
                                }
                            }

                            //do an extra validation to check  for number of columns
                            if (lstCurrentColumns.Count != lstRealColumns.Count)
                            {
                                boolCompatible = false;
                            }
                        }

                        //lets do a compatibilty test on the generic file names in the comparison list and see if anything comes up
                        foreach (string strInputColumn in lstGenericNames)
                        {
                            if (!lstRealColumns.Contains(strInputColumn))
                            {
                                boolGenericCompatible = false;
                                break;
                            }
                        }

                        if (lstGenericNames.Count != lstRealColumns.Count)
                        {
                            boolGenericCompatible = false;
                        }

                        //If the template is compatible with the current input then lets add it to the list that the user will be able to select from
                        if (boolCompatible == true || boolGenericCompatible == true)
                        {
                            cbTemplate.Items.Add(temp.strName);
                            lstValidTemplates.Add(temp.strName);
                        }
                    }
                    catch (Exception exc)
                    {
                        // A template that cannot be read or parsed only shows its error message;
                        // the remaining files are still checked.
                        MessageBox.Show(exc.Message);
                    }
                }
            }

            //Out of the whole list of possible templates lets hook up with the user and give him an opportunity to select a default.
            if (lstValidTemplates.Count > 0)
            {
                ValidTemplate frmValid = new ValidTemplate(lstValidTemplates.ToArray());
                UpdateWizard(2);
                frmValid.ShowDialog();
                cbTemplate.Text = frmValid.strTemplate;
            }
        }

        /// <summary>
        /// Called when we need to load in a Template file for use with the current database file
        /// </summary>
        private void ReadTemplateFile()
        {
            // Every rule and linkage selection is cleared first, so a loaded template replaces the
            // current setup instead of merging with it.
            dgRules.Rows.Clear();
            dgDataRules.Rows.Clear();
            ucStockID.ClearSelected();
            ucStockCode.ClearSelected();
            ucStockBarcode.ClearSelected();
            ucStockName.ClearSelected();
            ucSize.ClearSelected();
            ucPackaging.ClearSelected();
            ucDepartment.ClearSelected();
            ucCostPrice.ClearSelected();
            ucSellPrice.ClearSelected();

            // Choosing "None" re-runs the filter with the now empty rule list, which brings back
            // the unfiltered data.
            if (cbTemplate.Text == "" || cbTemplate.Text == "None")
            {
                DoFilterData();
                return;
            }

            //Open the file and populate to the list.
            string strFileName;
            // When both a .ctf and a .dtf file share the name, the .ctf file is used.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".ctf"))
            {
                strFileName = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".ctf";
            }
            else if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dtf"))
            {
                strFileName = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dtf";
            }
            else
            {
                MessageBox.Show("Cannot find Template File. Internal Error");
                return;
            }

            clsTemplate template = JsonConvert.DeserializeObject<clsTemplate>(File.ReadAllText(strFileName));

            //Lets make sure the header true/false is set before starting here since header fix will cause issue with the filter
            cbHasHeaders.Checked = template.boolCSVHeaders;
            if (!cbHasHeaders.Checked && dbaFilterConnection == null & oleFilterConnection == null)
            {
                ReadCSVFile();
            }

            dgRules.AutoGenerateColumns = true;
            foreach (FilterRule rule in template.lstFilterRules)
            {
                dgRules.Rows.Add(rule.strColumn, rule.strOperator, rule.strCriteria, rule.strType);
            }

            //Apply the filter
            DoFilterData();



            foreach (CorrectionRule cor in template.lstCorrectionRules)
            {
                dgDataRules.Rows.Add(cor.strColumn, cor.strMatch, cor.strChangeColumn, cor.strToValue);
            }

            //Do the correction
            DoDataCorrection();

            //Finally implement the Linkage
            foreach (Linkage link in template.lstLinkages)
            {
                if (ucStockID.ucHeading.Equals(link.strLocalColumn))
                {
                    ucStockID.SetItemSelected(link.strImportColumn);
                }
                else if (ucStockCode.ucHeading.Equals(link.strLocalColumn))
                {
                    ucStockCode.SetItemSelected(link.strImportColumn);
                }
                else if (ucStockBarcode.ucHeading.Equals(link.strLocalColumn))
                {
                    ucStockBarcode.SetItemSelected(link.strImportColumn);
                }
                else if (ucStockName.ucHeading.Equals(link.strLocalColumn))
                {
                    ucStockName.SetItemSelected(link.strImportColumn);
                }
                else if (ucSize.ucHeading.Equals(link.strLocalColumn))
                {
                    ucSize.SetItemSelected(link.strImportColumn);
                }
                else if (ucPackaging.ucHeading.Equals(link.strLocalColumn))
                {
                    ucPackaging.SetItemSelected(link.strImportColumn);
                }
                else if (ucDepartment.ucHeading.Equals(link.strLocalColumn))
                {
                    ucDepartment.SetItemSelected(link.strImportColumn);
                }
                else if (ucCostPrice.ucHeading.Equals(link.strLocalColumn))
                {
                    ucCostPrice.SetItemSelected(link.strImportColumn);
                }
                else if (ucSellPrice.ucHeading.Equals(link.strLocalColumn))
                {
                    ucSellPrice.SetItemSelected(link.strImportColumn);
                }
            }
        }

        /// <summary>
        /// Called when we need to write the current rule set to a template filie for importing in the furure
        /// </summary>
        private void WriteTemplateFile(string strTemplateName)
        {
            //Collect current colums from the currently opened database
            List<string> lstCurrentColumns = new List<string>();
            foreach (string strColumn in cmbColumnName.Items)
            {
                lstCurrentColumns.Add(strColumn);
            }

            //Colect Filter Rules
            List<FilterRule> lstFilters = new List<FilterRule>();
            foreach (DataGridViewRow dgRow in dgRules.Rows)
            {
                FilterRule rule = new FilterRule(dgRow.Cells[0].Value.ToString(), dgRow.Cells[1].Value.ToString(), dgRow.Cells[2].Value.ToString(), dgRow.Cells[3].Value.ToString());
                lstFilters.Add(rule);
            }

            //Collect Correction Rules
            List<CorrectionRule> lstCorrections = new List<CorrectionRule>();
            foreach (DataGridViewRow dgRow in dgDataRules.Rows)
            {
                CorrectionRule correct = new CorrectionRule (dgRow.Cells[0].Value.ToString(), dgRow.Cells[1].Value.ToString(), dgRow.Cells[2].Value.ToString(), dgRow.Cells[3].Value.ToString());
                lstCorrections.Add(correct);
            }

            //Collect the Linkage
            List<Linkage> lstLinkage = new List<Linkage>();
            foreach (string itm in ucStockID.GetChecked())
            {
                Linkage link = new Linkage("StockID",itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucStockCode.GetChecked())
            {
                Linkage link = new Linkage("StockCode", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucStockBarcode.GetChecked())
            {
                Linkage link = new Linkage("StockBarcode", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucStockName.GetChecked())
            {
                Linkage link = new Linkage("StockName", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucSize.GetChecked())
            {
                Linkage link = new Linkage("Size", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucPackaging.GetChecked())
            {
                Linkage link = new Linkage("Packaging", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucDepartment.GetChecked())
            {
                Linkage link = new Linkage("Department", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucCostPrice.GetChecked())
            {
                Linkage link = new Linkage("CostPrice", itm);
                lstLinkage.Add(link);
            }

            foreach (string itm in ucSellPrice.GetChecked())
            {
                Linkage link = new Linkage("SellPrice", itm);
                lstLinkage.Add(link);
            }

            bool boolHeader = cbHasHeaders.Checked;

            //Create Template Object, serialise it and write it out
            string strJSON = JsonConvert.SerializeObject (new clsTemplate(strTemplateName, lstCurrentColumns, lstFilters, lstCorrections, lstLinkage, boolHeader));

            // Always written as a .ctf file in the program folder; an existing template with the
            // same name is overwritten.
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + strTemplateName + ".ctf", strJSON);
        }

        /// <summary>
        /// Called when we have an access database and the user needs to select the table to import
        /// </summary>
        /// <param name="strTableNames">Array holding all the table names</param>
        /// <param name="dbaConnection">Odbc Connection for the table</param>
        private void ManualTableSelect(string[] strTableNames, OdbcConnection dbaConnection)
        {            
            DatabaseTables frmTables = new DatabaseTables (strTableNames);
            frmTables.ShowDialog();

            // An empty name means no table was chosen, and nothing is read.
            if (frmTables.GetSelectedTableName() != "")
            {
                ReadAccessTable(dbaConnection, frmTables.GetSelectedTableName());

                if (dgStockTable.RowCount > 0)
                {
                    tcOptions.Enabled = true;
                    tpFilters.Enabled = true;
                    PopulateFilterColumnNames();                 
                }
            }
        }

        /// <summary>
        /// Called when we need to populate the column names for the filter
        /// </summary>
        private void PopulateFilterColumnNames()
        {
            // The linkage lists are refilled from the grid headers, which drops their current
            // selections.
            cmbColumnName.Items.Clear();
            ucStockID.Clear();
            ucStockBarcode.Clear();
            ucStockCode.Clear();
            ucStockName.Clear();
            ucSize.Clear();
            ucSellPrice.Clear();
            ucPackaging.Clear();
            ucDepartment.Clear();
            ucCostPrice.Clear();

            string[] strColumnNames = new string[dgStockTable .Columns.Count];
            for (int i = 0; i < dgStockTable.Columns.Count; i++)
            {
                strColumnNames[i] = dgStockTable.Columns[i].HeaderText;
            }
            cmbColumnName.Items.AddRange(strColumnNames);
            ucStockID.AddItemArray (strColumnNames);
            ucStockBarcode.AddItemArray(strColumnNames);
            ucStockCode.AddItemArray(strColumnNames);
            ucStockName.AddItemArray(strColumnNames);
            ucSize.AddItemArray(strColumnNames);
            ucSellPrice.AddItemArray(strColumnNames);
            ucPackaging.AddItemArray(strColumnNames);
            ucDepartment.AddItemArray(strColumnNames);
            ucCostPrice.AddItemArray(strColumnNames);

            //we also need to populate the data correction dropdowns
            PopulateDropdownLists();
        }

        /// <summary>
        /// Called when we know that the selected database is a CSV file and we need to populate the database in a local object
        /// </summary>
        private void ReadCSVFile()
        {
            dgStockTable.DataSource = null;
            dgStockTable.Refresh();

            PleaseWait frmPlsWait = new PleaseWait();
            frmPlsWait.SetMessage("Processing Database");
            // Each DoEvents lets the wait form paint before the long work blocks the UI thread.
            frmPlsWait.Show();
            Application.DoEvents();
            
            DataSet dsTemp = new DataSet("Temp");
            DataTable dtTemp = new DataTable("Table");
            dsTemp.Tables.Add(dtTemp);

            using (TextFieldParser parser = new TextFieldParser(this.fdlgDatabasePath.FileName))
            {
                // Lines starting with # are skipped as comments.
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { "," });
                // A field in quotes may hold commas; the parser drops its enclosing quotes.
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // The first line decides the column count of the whole table.
                    if (dsTemp.Tables[0].Columns.Count == 0)
                    {
                        if (cbHasHeaders.Checked)
                        {
                            
                            // A DataTable cannot hold two columns with the same name, so a header
                            // line with repeated names falls back to generic names. That line is
                            // then kept as a data row.
                            if (fields.Length != fields.Distinct().Count())
                            {
                                MessageBox.Show("First line has multiple columns with the same name. First line column names are not in a valid format. Creating generic column names");
                                cbHasHeaders.Checked = false;
                            }
                            else
                            {
                                foreach (string strName in fields)
                                {
                                    dsTemp.Tables[0].Columns.Add(strName);
                                }
                            }
                        }

                        // Without headers the first line is both the source of the column count
                        // and the first data row. Columns are named "Column 1" to "Column n", the
                        // same names the template check generates.
                        if (!cbHasHeaders.Checked)
                        {
                            for (int i = 0; i < fields.Length; i++)
                            {
                                dsTemp.Tables[0].Columns.Add("Column " + (i+1));
                            }
                            dsTemp.Tables["Table"].Rows.Add(fields);
                        }
                    }
                    else if (fields.Length == dsTemp.Tables["Table"].Columns.Count)
                    {
                        for (int i=0;i < fields.Length;i++)
                        {
                            // Removes one more leading and trailing quote from a data field that
                            // still has them after the parser: """Cola""" becomes Cola.
                            if (fields[i].StartsWith("\"") && fields[i].EndsWith ("\""))
                            {
                                fields[i]=fields[i].Substring(1,fields[i].Length-2);
                            }
                        }

                         dsTemp.Tables["Table"].Rows.Add(fields);
                    }
                    else
                    {
                        MessageBox.Show("Invalid database. Number of columns mismatch between rows");
                        break;
                    }
                }
            }

            // The grid is bound to the DataSet with DataMember "Table"; DoFilterData and
            // DoDataCorrection rely on getting a DataSet back from DataSource.
            dgStockTable.DataSource = dsTemp;
            dgStockTable.DataMember = "Table";

            if (dgStockTable.RowCount > 0)
            {
                tcOptions.Enabled = true;
                tpFilters.Enabled = true;
                PopulateFilterColumnNames();               
            }

            frmPlsWait.Close();
        }//read CSV

        /// <summary>
        /// Called when we need to read the contents of a database table into the data grid for further processing and manipulating
        /// </summary>
        /// <param name="dbaConnection">Odbc Connection through which to connect to the database</param>
        /// <param name="strTableName">Table to read from</param>
        private void ReadAccessTable(OdbcConnection dbaConnection, string strTableName)
        {
            //we need to keep a reference to the table name for the filter functions
            dbaFilterConnection = dbaConnection;
            strFilterTableName = strTableName;
            oleFilterConnection = null ;

            PleaseWait frmPlsWait = new PleaseWait();
            frmPlsWait.SetMessage("Processing Database");
            frmPlsWait.Show();
            Application.DoEvents();

            dgStockTable.Columns.Clear();

            dbaConnection.Open();
            dgStockTable.AutoGenerateColumns = true;

            // The table name is bracketed so names with spaces still form a valid query.
            using (OdbcDataAdapter dbaDataAdapter = new OdbcDataAdapter("SELECT * from [" + strTableName + "]", dbaConnection))
            {
                DataTable dtbl = new DataTable();
                dbaDataAdapter.Fill(dtbl);
                dgStockTable.DataSource = dtbl;
            }

            dbaConnection.Close();

            frmPlsWait.Close();
        }

        /// <summary>
        /// Called when we need to populate an array of table names within the database
        /// </summary>
        /// <param name="dbaConnection">Odbc Connection to connect to the database</param>
        /// <returns></returns>
        private string[] GetAccessTableList(OdbcConnection dbaConnection)
        {
            DataTable dtbl = new DataTable();
            try
            {
                dbaConnection.Open();
            }            
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                // Returns null when the database cannot be opened; both callers skip the import on
                // null.
                return null;
            }

            // Only entries of type TABLE are kept, which leaves out views and system tables.
            dtbl = dbaConnection.GetSchema("Tables")
                     .AsEnumerable()
                     .Where(r => r.Field<string>("TABLE_TYPE") == "TABLE")
                     .CopyToDataTable();

            string[] strTableNames = new string[dtbl.Rows.Count];
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                // Index 2 of an ODBC Tables schema row is TABLE_NAME.
                strTableNames[i] = dtbl.Rows[i].ItemArray[2].ToString();
            }

            dbaConnection.Close();
            return strTableNames;
        }
    
        /// <summary>
        /// Called when we need to connect to an access database
        /// </summary>
        private OdbcConnection AccessConnect(string strPath)
        {
            OdbcConnection dbaConnection = new OdbcConnection();

            // Only builds the connection string; the connection is opened and closed by each
            // method that uses it.
            dbaConnection.ConnectionString = "Driver={Microsoft Access Driver (*.mdb)};" + "Dbq=" + strPath + ";Uid=Admin;Pwd=;";
            return dbaConnection;
        }

        /// <summary>
        /// Called when the column name field in the filter has lost focus
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbColumnName_Leave(object sender, EventArgs e)
        {
            if (!cmbColumnName.Items.Contains(cmbColumnName.Text) && cmbColumnName .Text  != "")
            {
                MessageBox.Show("Please enter or select a valid column", "Error");
                cmbColumnName.Focus();
            }
        }

        /// <summary>
        /// Called when the operator field in the filter has lost focus
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbOperator_Leave(object sender, EventArgs e)
        {
            if (!cmbOperator.Items.Contains(cmbOperator.Text) && cmbOperator.Text != "")
            {
                MessageBox.Show("Please enter or select a valid operator", "Error");
                cmbOperator.Focus();
            }
        }

        /// <summary>
        /// Called when the type field has lost focus in the filter
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (!cmbType.Items.Contains(cmbType.Text) && cmbType.Text != "")
            {
                MessageBox.Show("Please enter or select a valid type", "Error");
                cmbType.Focus();
            }   
        }

        /// <summary>
        /// Called when the add rule button in the filter is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnAddRule_Click(object sender, EventArgs e)
        {
            UpdateWizard(30);
            if (cmbColumnName.Text == "")
            {
                MessageBox.Show("Please enter or select a valid column", "Error");
                cmbColumnName.Focus();
                return;
            }

            if (cmbOperator.Text == "")
            {
                MessageBox.Show("Please enter or select a valid operator", "Error");
                cmbOperator.Focus();
                return;
            }

            if (cmbType.Text == "")
            {
                MessageBox.Show("Please enter or select a valid type", "Error");
                cmbType.Focus();
                return;
            }

            long lngValue;
            // A Number rule must hold a whole number when added; DoFilterData also accepts
            // decimals from templates.
            if (cmbType.Text == "Number" && !long.TryParse(txtCriteria.Text, out lngValue))
            {
                MessageBox.Show("Criteria does not match the 'Type' value of number");
                cmbType.Focus();
                return;
            }
            
            //if we get tot here everything should be okay
            dgRules.Rows.Add(cmbColumnName.Text, cmbOperator.Text, txtCriteria.Text, cmbType.Text);

            // Operator and type are kept so the next rule can reuse them.
            cmbColumnName.Text = "";
            txtCriteria.Text = "";            
        }

        /// <summary>
        /// Used for the filtering of data
        /// </summary>
        private void DoFilterData()
        {
            PleaseWait frmPlsWait = new PleaseWait();
            frmPlsWait.SetMessage("Applying Filters");
            frmPlsWait.Show();
            Application.DoEvents();

            dgStockTable.Columns.Clear();

            if (dbaFilterConnection != null)
            {
                dbaFilterConnection.Open();
            }
            if (oleFilterConnection != null)
            {
                oleFilterConnection.Open();
            }
            
            dgStockTable.AutoGenerateColumns = true;

            string strQuery = "SELECT * from [" + strFilterTableName + "]";
            List<object> lstParameters = new List<object>();
            foreach (DataGridViewRow dgRow in dgRules.Rows)
            {
                string strColumn = dgRow.Cells[0].Value.ToString();
                string strOperator = dgRow.Cells[1].Value.ToString();
                string strCriteria = dgRow.Cells[2].Value.ToString();
                string strType = dgRow.Cells[3].Value.ToString();

                // SQL and DataView.RowFilter both compare equality with a single =, so the display
                // form == is translated before it is used.
                if (strOperator == "==")
                {
                    strOperator = "=";
                }

                //the first rule added is WHERE 
                if (dgRow.Index == 0)
                {
                    strQuery += " WHERE ";
                }
                else //all additional rules are added as an AND 
                {
                    strQuery += " AND ";
                }

                // SQL has no != here, so the rule is rewritten as NOT col = ?. Example: Dept !=
                // Bar becomes " WHERE  NOT `Dept` = ? ".
                if (strOperator == "!=")
                {
                    strQuery += " NOT ";
                    strOperator = "=";
                }

                // The column name is wrapped in backticks and the criteria goes in as a positional
                // ? parameter. Parameters are added in the same order as the rules, so the
                // placeholders line up. Example: rules (Dept == Bar, Text) and (Price > 5, Number)
                // give "SELECT * from [PLU] WHERE  `Dept` = ?  AND  `Price` > ? " with parameters
                // "Bar" and 5L.
                strQuery += "`" + strColumn + "` " + strOperator + " ? ";

                if (strType == "Text")
                {
                    lstParameters.Add(strCriteria);
                }
                else
                {
                    long lngCriteria;
                    double dblCriteria;
                    // A Number criteria is tried as a long first and then as a double. If neither
                    // parses it is sent as text, and a resulting type clash surfaces as the
                    // exception caught below.
                    if (long.TryParse(strCriteria, out lngCriteria))
                    {
                        lstParameters.Add(lngCriteria);
                    }
                    else if (double.TryParse(strCriteria, out dblCriteria))
                    {
                        lstParameters.Add(dblCriteria);
                    }
                    else
                    {
                        lstParameters.Add(strCriteria);
                    }
                }

            }

            if (dbaFilterConnection != null)
            {
                try
                {
                    using(OdbcDataAdapter dbaDataAdapter = new OdbcDataAdapter (strQuery,dbaFilterConnection   ))
                    {
                        foreach (object objParameter in lstParameters)
                        {
                            // ODBC and OLE DB parameters are bound by position, so the "?" name is
                            // not used for matching; only the order of AddWithValue calls counts.
                            dbaDataAdapter.SelectCommand.Parameters.AddWithValue("?", objParameter);
                        }

                        DataTable dtbl = new DataTable();
                        dbaDataAdapter .Fill(dtbl);
                        dgStockTable.DataSource =dtbl;
                    }                 

                   
                }
                catch (OdbcException ex)
                {
                    MessageBox.Show("Data type mismatch in rule. " + ex.Message);
                }
                catch (Exception ef)
                {
                    MessageBox.Show(ef.Message);
                }



                dbaFilterConnection.Close();
            }

            if (oleFilterConnection != null)
            {
                try
                {
                    OleDbDataAdapter dbAdap = new OleDbDataAdapter(strQuery, oleFilterConnection);
                    foreach (object objParameter in lstParameters)
                    {
                        dbAdap.SelectCommand.Parameters.AddWithValue("?", objParameter);
                    }
                    DataSet dstTemp = new DataSet("Temp");
                    dbAdap.Fill(dstTemp);
                    dgStockTable.DataSource = dstTemp;

                    oleFilterConnection.Close();
                }
                catch (OleDbException ex)
                {
                    MessageBox.Show("Data type mismatch in rule. " + ex.Message);
                }
                catch (Exception ef)
                {
                    MessageBox.Show(ef.Message);
                }
            }
            
            //this is for the CSV filtering
            if (oleFilterConnection == null && dbaFilterConnection == null)
            {
                // The CSV is read again before filtering, so the rules always run on the whole
                // file rather than on the rows a previous filter left.
                ReadCSVFile();
                // The cast holds because ReadCSVFile always binds a DataSet.
                DataSet dtbl = (DataSet)dgStockTable.DataSource;
                string strOutput = null;

                foreach (DataGridViewRow dgRow in dgRules.Rows)
                {
                    string strColumn = dgRow.Cells[0].Value.ToString();
                    string strOperator = dgRow.Cells[1].Value.ToString();
                    string strCriteria = dgRow.Cells[2].Value.ToString();
                    string strType = dgRow.Cells[3].Value.ToString();

                    if (strOperator == "==")
                    {
                        strOperator = "=";
                    }
                    // RowFilter under Mono knows no !=, only <>
                    if (strOperator == "!=") strOperator = "<>";

                    if (dgRow.Index > 0)
                    {
                        strOutput=strOutput + " and ";
                    }

                    // Builds a DataView.RowFilter expression instead of SQL. Example: (Dept ==
                    // Bar, Text) and (Price > 5, Number) give "[Dept] = 'Bar'  and [Price] > 5 ".
                    strOutput = strOutput + "[" + strColumn + "] " + strOperator + " ";

                    if (strType == "Text")
                    {
                        // Text criteria is wrapped in single quotes with embedded quotes doubled,
                        // so O'Brien becomes 'O''Brien'. Number criteria is inserted as typed.
                        strOutput = strOutput + "'" + strCriteria.Replace("'", "''") + "' ";
                    }
                    else
                    {
                        strOutput = strOutput + strCriteria + " ";
                    }
                }

                try
                {
                    // With no rules strOutput stays null, and a null RowFilter leaves every row
                    // visible.
                    dtbl.Tables[0].DefaultView.RowFilter = strOutput;
                    dgStockTable.DataSource = dtbl.Tables[0].DefaultView;
                }
                catch (DataException ex)
                {
                    MessageBox.Show("Cannot Filter Data: " + ex.Message, "Error");
                }
            }

            frmPlsWait.Close();
        }

        /// <summary>
        /// Called when we can to apply the filtering rules to the loaded database
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            DoFilterData();
        }

        /// <summary>
        /// Called when we need to import the data in the database
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // At least one of the three key fields (ID, code or barcode) must be linked before
            // importing; every other field may stay unlinked.
            if (ucStockID.GetCount() + ucStockCode.GetCount() + ucStockBarcode.GetCount() == 0)
            {
                MessageBox.Show("Please setup linkage between imported Database and Count Stock's Database", "Error");
                tcOptions.SelectedTab = tcOptions.TabPages[2];
                return;
            }


            SQLiteConnection dbaConnection = null;

            PleaseWait frmWait = new PleaseWait();
            frmWait.SetMessage("Importing Data 1/" + dgStockTable.Rows.Count.ToString());
            frmWait.Show();
            Application.DoEvents();

            // The checked columns are read once before the loop, so the per-row work only looks up
            // cells by name.
            string[] strStockID = ucStockID.GetChecked();
            string[] strStockCode = ucStockCode.GetChecked();
            string[] strStockBarcode = ucStockBarcode.GetChecked();
            string[] strStockName = ucStockName.GetChecked();
            string[] strSize = ucSize.GetChecked();
            string[] strPackaging = ucPackaging.GetChecked();
            string[] strDepartment = ucDepartment.GetChecked();
            string[] strCostPrice = ucCostPrice.GetChecked();
            string[] strSellPrice = ucSellPrice.GetChecked();          

            try
            {
                using (dbaConnection = new SQLiteConnection(clsData.sqlConnectionString))
                {
                    dbaConnection.Open();
                    // All rows are written inside one transaction and committed once after the
                    // loop. If an exception leaves the using block before Commit, the transaction
                    // is disposed uncommitted and none of the rows are kept.
                    using (SQLiteTransaction newTransaction = dbaConnection.BeginTransaction())
                    {                       
                        //we will need to loop thtough rows to build overal strings because obviously we will do this column by columns but you need to concatenate 1 field from each columun
                        foreach (DataGridViewRow dgRow in dgStockTable.Rows) 
                        {
                            string strImportStockID = GetCellData (strStockID,dgRow);
                            string strImportStockCode = GetCellData(strStockCode, dgRow);
                            string strImportStockBarcode = GetCellData(strStockBarcode, dgRow);
                            string strImportStockName  = GetCellData(strStockName, dgRow);
                            string strImportSize= GetCellData(strSize, dgRow);
                            string strImportPackaging = GetCellData(strPackaging, dgRow);
                            string strImportDepartment = GetCellData(strDepartment , dgRow);
                            string strImportCostPrice = GetCellData(strCostPrice, dgRow);
                            string strImportSellPrice = GetCellData(strSellPrice, dgRow);                            

                            //Lets do the actual import using the mighty SQLite query
                            SQLiteCommand newCommand = new SQLiteCommand("INSERT OR IGNORE INTO Stock (StockID, StockCode, StockBarcode) VALUES (@strStockID,@strStockCode,@strStockBarcode); UPDATE Stock SET StockName=@strStockName, Size=@strSize, Packaging=@strPackaging, Department=@strDepartment, CostPrice=@strCostPrice, SellPrice=@strSellPrice WHERE StockID=@strStockID AND StockCode=@strStockCode AND StockBarcode=@strStockBarcode", dbaConnection);

                            newCommand .Parameters.Add(new SQLiteParameter("strStockID", strImportStockID));
                            newCommand .Parameters.Add(new SQLiteParameter("strStockCode",strImportStockCode ));
                            newCommand .Parameters.Add(new SQLiteParameter("strStockBarcode",strImportStockBarcode  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strStockName",strImportStockName  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strSize",strImportSize  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strPackaging",strImportPackaging  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strDepartment",strImportDepartment  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strCostPrice",strImportCostPrice  ));
                            newCommand .Parameters.Add (new SQLiteParameter ("strSellPrice",strImportSellPrice  ));
                                                        

                            //Onto the next one then?
                            newCommand.ExecuteNonQuery();                            
                            frmWait.SetMessage("Importing Data " + dgRow .Index .ToString() + "/" + dgStockTable.Rows.Count.ToString());
                            Application.DoEvents();
                            newCommand.Dispose();
                        }
                        newTransaction.Commit();
                        dbaConnection.Close();
                        dbaConnection.Dispose();
                    }
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                frmWait.Close();
                frmWait.Dispose();
                return;
            }
            frmWait.Close(); 
            // Under Mono, Close is ignored while this form is shown modally (auto-import) and active.
            frmWait.Dispose();
            
            MessageBox.Show ("Database imported successfully");
            this.Close();
        }

        /// <summary>
        /// Called when we need to get the concatenated data of a columns
        /// </summary>
        private string GetCellData (string[] strColumnList, DataGridViewRow dgStockRow)
        {
            string strOutput = null;
            foreach (string strName in strColumnList)
            {
                if (strOutput == null)
                {
                    // Several columns linked to one field are joined with a single space in
                    // checked order: "200" and "ml" give "200 ml". With no column linked the
                    // result is "".
                    strOutput = dgStockRow.Cells[strName].Value.ToString();
                }
                else
                {
                    strOutput = strOutput + " " + dgStockRow.Cells[strName].Value.ToString();
                }
            }

            if (strOutput == null)
            {
                strOutput = "";
            }

            return strOutput;
        }

        /// <summary>
        /// Called when we need to toggle the first line column headers or not for the csv files
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbHasHeaders_CheckedChanged(object sender, EventArgs e)
        {
                     
        }
         
        /// <summary>
        /// Called when we need to traverse the current DataTable and replace the header with contents of the first data row. This assumes the column headings
        /// are stretch between the column header and first data row. This function will be called when we are attempting to reimport the CSV file with users
        /// first column headings option set to true from when the column headings option was false
        /// </summary>
        private void DoFixCSVHeader()
        {
            string[] strColumnNames = new string[dgStockTable.Columns.Count];
            for (int i = 0; i < dgStockTable.Columns.Count; i++)
            {
                strColumnNames[i] = dgStockTable.Columns[i].HeaderText;
                dgStockTable.Columns[i].HeaderText = "Column " + (i+1);
            }

            DataSet dtbl = (DataSet)dgStockTable.DataSource; 
            
            // The current header texts become a new first data row and the headers are renamed.
            // Example: headers Code and Name turn into row ["Code","Name"] with headers "Column 1"
            // and "Column 2".
            DataRow dtTemp = dtbl.Tables[0].NewRow();
            dtTemp.ItemArray = strColumnNames;

            dtbl.Tables[0].Rows.InsertAt(dtTemp, 0);
            // Marks the inserted row as unchanged.
            dtbl.Tables[0].AcceptChanges();

            //now we need to repopulate the columns
            PopulateFilterColumnNames();
        }

        /// <summary>
        /// Called when the refresh button is pressed whilst to database is a CSV. This is to allow the reloading of the headers on first row values
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReadCSVFile();
        }

        /// <summary>
        /// Called when the template save button is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            //save the template

            string strTempName = "";
            if (cbTemplate.Text == "None")
            {
                strTempName = Microsoft.VisualBasic.Interaction.InputBox("Description", "Save Template");
            }
            else
            {
                strTempName = Microsoft.VisualBasic.Interaction.InputBox("Description", "Save Template", cbTemplate.Text);
            }


            // "None" is reserved, because cbTemplate and ReadTemplateFile treat it as meaning no
            // template.
            if (strTempName == "None" || strTempName == "none")
            {
                MessageBox.Show("Template name cannot be 'None'");
                return;
            }
            if (strTempName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("Invalid characters in template name. Please enter a new name", "Error");
                return;
            }

            DirectoryInfo dirApp = new DirectoryInfo(AppDomain .CurrentDomain .BaseDirectory);
            FileInfo[] aryFile = dirApp.GetFiles(strTempName + ".dtf");

            // Default templates use the .dtf extension; a save under the name of one is refused so
            // it is never replaced by a .ctf copy.
            if (aryFile.Length != 0)
            {
                MessageBox.Show("Default Templates cannot be overwritten");
                return;
            }

            // InputBox returns an empty string when cancelled, so nothing is written then.
            if (strTempName != "")
            {
                WriteTemplateFile(strTempName);

                if (!cbTemplate.Items.Contains(strTempName))
                {
                    cbTemplate.Items.Add(strTempName);
                }
            }            
        }

        /// <summary>
        /// Called when the input template has been changed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadTemplateFile();
        }

        /// <summary>
        /// Called when the next button in the filter tab has been pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            tcOptions.SelectedTab = tcOptions.TabPages[1];
            UpdateWizard(40);
        }

        /// <summary>
        /// Called when the form has finished loading
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ImportStock_Load(object sender, EventArgs e)
        {
            foreach (TabPage page in tcOptions.TabPages)
            {
                page.BackgroundImage = this.BackgroundImage;
            }

            // A path given to the constructor starts the import here, before Shown runs, so Shown
            // can already see the chosen template.
            if (txtDatabasePath.Text != "")
            {
                DoImport();
            }
        }

        /// <summary>
        /// Called when the Next button in the Stage 2 tab in pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnNext2_Click(object sender, EventArgs e)
        {
            tcOptions.SelectedTab = tcOptions.TabPages[2];
            UpdateWizard (50);
        }

        /// <summary>
        /// Called when we need to populate the dropdown lists in the data correction tab
        /// </summary>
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

            string[] strColumnNames = new string[dgStockTable.Columns.Count];
            for (int i = 0; i < dgStockTable.Columns.Count; i++)
            {
                strColumnNames[i] = dgStockTable.Columns[i].HeaderText;
            }
            cbColumns.Items.AddRange(strColumnNames);
            cbChangeColumn.Items.AddRange(strColumnNames);
        }

        /// <summary>
        /// Called when the "CbColumns" field changes
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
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

        /// <summary>
        /// Called when the "cbMatch" Key is released
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbMatch_KeyUp(object sender, KeyEventArgs e)
        {
            // cbMatch is editable, so a typed value that is not in the list also enables the next
            // step.
            if (cbMatch.Text != "")
            {
                cbChangeColumn.Enabled = true;
            }
            else
            {
                cbChangeColumn.Enabled = false;
            }
        }

        /// <summary>
        /// Called when "cbMatch" loses focus
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbMatch_Leave(object sender, EventArgs e)
        {
            // The builder is a chain: column, match value, change column, new value. Emptying an
            // earlier step disables and clears the later ones.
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

        /// <summary>
        /// Called when the Match field index changes
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbMatch_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Called when we need to populate the match data
        /// </summary>
        private void PopulateMatchData()
        {
            PleaseWait frmPlsWait = new PleaseWait();
            frmPlsWait.SetMessage("Populating Match Data");
            frmPlsWait.Show();
            Application.DoEvents();

            cbMatch.Items.Clear();
            // Offers the distinct values of the chosen column among the rows currently in the
            // grid, so filtered-out values are not listed.
            var matchOptions = dgStockTable.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[cbColumns.Text].Value.ToString()).Distinct().ToList();
            foreach (string strOption in matchOptions)
            {
                cbMatch.Items.Add(strOption);
            }

            frmPlsWait.Close();
        }

        /// <summary>
        /// Called when the cbChangeColumn value changed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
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
        /// Called when the data correction tool "Clear Rule" button is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearInput();
        }

        /// <summary>
        /// Clears the data correction input screen
        /// </summary>
        private void ClearInput()
        {
            cbChangeColumn.SelectedIndex = -1;
            cbMatch.Text = "";
            cbMatch.Items.Clear();
            cbColumns.SelectedIndex = -1;
            txtToValue.Text = "";
            cbColumns.Enabled = true;
            cbMatch.Enabled = false;
            cbChangeColumn.Enabled = false;
            txtToValue.Enabled = false;
        }

        /// <summary>
        /// Called when "Add" button in the Data correction rule builder is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            UpdateWizard (40);

            if (cbColumns.Text == "")
            {
                MessageBox.Show("Please select a Column name");
                cbColumns.Focus();
                return;
            }

            if (cbMatch.Text == "")
            {
                MessageBox.Show("Please enter a value to match the data to");
                cbMatch.Focus();
                return;
            }

            if (cbChangeColumn.Text == "")
            {
                MessageBox.Show("Please select a Column name");
                cbChangeColumn.Focus();
                return;
            }

            if (txtToValue.Text == "")
            {
                MessageBox.Show("Please enter a value to change to");
                txtToValue.Focus();
                return;
            }

            if (cbChangeColumn.Text != "" && cbMatch.Text != "" && cbChangeColumn.Text != "" & txtToValue.Text != "")
            {
                //All the data is there - just add it
                int intRow = dgDataRules.Rows.Add();
                dgDataRules.Rows[intRow].Cells[0].Value = cbColumns.Text;
                dgDataRules.Rows[intRow].Cells[1].Value = cbMatch.Text;
                dgDataRules.Rows[intRow].Cells[2].Value = cbChangeColumn.Text;
                dgDataRules.Rows[intRow].Cells[3].Value = txtToValue.Text;
                ClearInput();
            }
        }

        /// <summary>
        /// Called when the Apply Data Correction Rules button is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnApplyRules_Click(object sender, EventArgs e)
        {
            DoDataCorrection();
        }

        /// <summary>
        /// Called when the rules in the Data correction tab are being applied
        /// </summary>
        private void DoDataCorrection()
        {
            PleaseWait frmPlsWait = new PleaseWait();
            frmPlsWait.SetMessage("Processing Database");
            frmPlsWait.Show();
            Application.DoEvents();

            DataTable dt;
            // The grid can be bound to a DataSet (CSV as read), a DataView (CSV after filtering)
            // or a DataTable (Access data, or the result of an earlier correction).
            // DataView.ToTable copies only the rows the filter left visible.
            if (dgStockTable.DataSource.GetType() == typeof(DataSet))
            {
                dt = ((DataSet)dgStockTable.DataSource).Tables[0];
            }
            else if (dgStockTable.DataSource.GetType() == typeof(DataView))
            {
                dt = ((DataView)dgStockTable.DataSource).ToTable();
            }
            else
            {
                dt = (DataTable)dgStockTable.DataSource;
            }

            //Make a copy of the data to work on
            DataTable dtNew = dt.Clone();
            foreach (DataColumn dc in dtNew.Columns)
            {
                dc.DataType = typeof(string);
            } 

            foreach (DataRow dr in dt.Rows)
            {
                dtNew.ImportRow(dr);
            }

            // Rules run in list order, each over every row, so a later rule sees values an earlier
            // one changed. Example: rule 1 turns Dept "BAR" into "Bar", and rule 2 matching Dept
            // "Bar" then also hits those rows. Matching is exact, case-sensitive string equality.
            foreach (DataGridViewRow dcCorrection in dgDataRules.Rows)
            {
                foreach (DataRow dtRow in dtNew.Rows)
                {
                    if (dtRow[dcCorrection.Cells[0].Value.ToString()].ToString().Equals(dcCorrection.Cells[1].Value.ToString()))
                    {
                        dtRow[dcCorrection.Cells[2].Value.ToString()] = dcCorrection.Cells[3].Value;
                    }
                }
            }

            // The result is bound as a plain DataTable, so a later correction run goes through the
            // last branch above.
            dgStockTable.DataSource = dtNew;
            frmPlsWait.Close();
        }

        /// <summary>
        /// Called when the Advanced button is pressed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            ToggleAdvanced();
        }

        /// <summary>
        /// Called when we need to toggle the advanced import hide or show
        /// </summary>
        private void ToggleAdvanced()
        {
            if (tcOptions.Visible)
            {
                tcOptions.Visible = false;
                btnAdvanced.Text = "&Show Advanced";
                // The grid is anchored on all sides and the button at the bottom, so changing the
                // form height moves or stretches them; their positions and height are saved and
                // put back.
                Point pntStockTable = dgStockTable.Location;
                Point pntAdvanced = btnAdvanced.Location;
                int intHeight = dgStockTable.Height;
                this.Height = this.Height - tcOptions.Height;
                dgStockTable.Location = pntStockTable;
                btnAdvanced.Location = pntAdvanced;
                dgStockTable.Height = intHeight;
                btnImport.Location = new Point (btnImport.Location.X, btnAdvanced.Location.Y + btnAdvanced.Size.Height + 5);
            }
            else
            {
                tcOptions.Visible = true;
                btnAdvanced.Text = "&Hide Advanced";

                Point pntStockTable = dgStockTable.Location;
                Point pntAdvanced = btnAdvanced.Location;
                int intHeight = dgStockTable.Height;
                // Showing grows the form by the tab height that hiding took off. The tabs go 2
                // pixels below the button and the import button 5 pixels below the tabs.
                this.Height = this.Height + tcOptions.Height;
                dgStockTable.Location = pntStockTable;
                btnAdvanced.Location = pntAdvanced;
                dgStockTable.Height = intHeight;

                tcOptions.Location = new Point(dgStockTable.Location .X, btnAdvanced.Location.Y + btnAdvanced.Height + 2);
                btnImport.Location = new Point(btnImport.Location.X,tcOptions.Location.Y+ tcOptions.Size.Height + 5);
            }
        }

        /// <summary>
        /// Called when the form has been shown
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ImportStock_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            Refresh();
            // Only on the first showing: if a template was chosen while the file loaded in Load,
            // the advanced section is hidden and the form moves to the top left corner.
            if (boolFirstRun)
            {
                this.boolFirstRun = false;
                if (cbTemplate.Text != "None" && tcOptions.Visible)
                {
                    ToggleAdvanced();
                    this.Location = new System.Drawing.Point(10, 10);
                }
            }
        }

        /// <summary>
        /// Called when we need to update the wizard on the main imports screen
        /// </summary>
        /// <param name="intStep">Step currently on during the import process</param>
        private void UpdateWizard(int intStep)
        {
            foreach (Form frmTemp in Application.OpenForms)
            {
                // Helper forms are found by Name; step 30 is never passed to the first of them.
                if (frmTemp.Name == "wizImportStockVectorEasyPOSPg2" && intStep != 30)
                {
                    ((wizImportStockVectorEasyPOSPg2)frmTemp).ChangeStep(intStep);
                }

                if (frmTemp.Name == "wizImportStockCSVPg2")
                {
                    ((wizImportStockCSVPg2)frmTemp).SetStep(intStep);
                }
            }
        }

        /// <summary>
        /// Called when the form has closed
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ImportStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form frmTemp in Application.OpenForms)
            {
                if (frmTemp.Name == "wizImportStockVectorEasyPOSPg2")
                {
                    ((wizImportStockVectorEasyPOSPg2)frmTemp).Close();
                    // Closing a form removes it from Application.OpenForms, so the loop stops
                    // rather than keep enumerating a changed collection.
                    break;
                }

                if (frmTemp.Name == "wizImportStockCSVPg2")
                {
                    ((wizImportStockCSVPg2)frmTemp).Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Called when focus is given to Column Name
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbColumnName_Enter(object sender, EventArgs e)
        {
            UpdateWizard(31);
        }
        
        /// <summary>
        /// Called when focus is given to cmbOperator
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbOperator_Enter(object sender, EventArgs e)
        {
            UpdateWizard(32);
        }

        /// <summary>
        /// Called when focus is given to txtCriteria
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void txtCriteria_Enter(object sender, EventArgs e)
        {
            UpdateWizard(33);
        }

        /// <summary>
        /// Called when focus is given to cmbType
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            UpdateWizard(34);
        }

        /// <summary>
        /// Called when focus is given to cbColumns
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbColumns_Enter(object sender, EventArgs e)
        {
            UpdateWizard(41);
        }

        /// <summary>
        /// Called when focus is given to cbMatch
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbMatch_Enter(object sender, EventArgs e)
        {
            UpdateWizard(42);
        }

        /// <summary>
        /// Called when focus is given to cbChangeColumn
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void cbChangeColumn_Enter(object sender, EventArgs e)
        {
            UpdateWizard(43);
        }

        /// <summary>
        /// Called when focus is given to txtToValue
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void txtToValue_Enter(object sender, EventArgs e)
        {
            UpdateWizard(44);
        }

        /// <summary>
        /// Called when focus is given go stock ID field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucStockID_Enter(object sender, EventArgs e)
        {            
            UpdateWizard(51);
        }

        /// <summary>
        /// Called when focus is given go stock code field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucStockCode_Enter(object sender, EventArgs e)
        {
            UpdateWizard(52);
        }

        /// <summary>
        /// Called when focus is given go stock barcode field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucStockBarcode_Enter(object sender, EventArgs e)
        {
            UpdateWizard(53);
        }

        /// <summary>
        /// Called when focus is given go stock name field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucStockName_Enter(object sender, EventArgs e)
        {
            UpdateWizard(54);
        }

        /// <summary>
        /// Called when focus is given go size field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucSize_Enter(object sender, EventArgs e)
        {
            UpdateWizard(55);
        }

        /// <summary>
        /// Called when focus is given go packaging field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucPackaging_Enter(object sender, EventArgs e)
        {
            UpdateWizard(56);
        }

        /// <summary>
        /// Called when focus is given go department field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucDepartment_Enter(object sender, EventArgs e)
        {
            UpdateWizard(57);
        }

        /// <summary>
        /// Called when focus is given go cost price field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucCostPrice_Enter(object sender, EventArgs e)
        {
            UpdateWizard(58);
        }

        /// <summary>
        /// Called when focus is given go sell price field
        /// </summary>
        /// <param name="sender">Object passed by the default event handler</param>
        /// <param name="e">Object passed by the default event handler</param>
        private void ucSellPrice_Enter(object sender, EventArgs e)
        {
            UpdateWizard(59);
        }
    }
}
