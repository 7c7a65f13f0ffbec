/*
 * Shows the Stock table of one stocktake database and lets the user add counted quantities from
 * separate count files, set uncounted items to zero, view missed items and finalize the stocktake.
 * Every change is written straight to SQLite, and RefreshDataGrid rebinds the grid after it. When
 * stocktake wizard page 5 is open, the Activated handler keeps it in frmwizCurrent and creates
 * page 6 in frmwizNext. Import swaps page 5 for page 6, and finalizing with export replaces them
 * with page 7. Closing this form closes page 5 if it is still held.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;

namespace CountStock
{
    public partial class StocktakeFinalize : Form
    {
        /// <summary>
        /// strLocation and strDescription fill the labels and build the Finalize folder path;
        /// strConnectionString opens the stocktake database for every query here.
        /// </summary>
        string strLocation, strDescription, strConnectionString;

        /// <summary>
        /// Non-null only after Activated has found an open wizard page 5; the import handler clears
        /// it after closing that page.
        /// </summary>
        wizStocktakePg5 frmwizCurrent;
        /// <summary>
        /// Created together with frmwizCurrent, but opened only when an import starts.
        /// </summary>
        wizStocktakePg6 frmwizNext;

        public StocktakeFinalize(string strLocation, string strDescription, string strConnectionString)
        {
            //get passed variables
            this.strLocation = strLocation;
            this.strDescription = strDescription;
            this.strConnectionString = strConnectionString;

            // Controls exist only after InitializeComponent, so the labels and grid can't be used
            // before this call.
            InitializeComponent();

            //set label controls to passed variables
            lblStocktake.Text = strDescription;
            lblLocationDescription.Text = strLocation;


            // Grid columns are generated by the data binding, so the binding has to happen before
            // the column sizing below.
            RefreshDataGrid();
            // A stocktake file that can't be read leaves the grid without columns.
            if (dgStocktake.Columns.Count == 0) return;

            // With Fill mode, each FillWeight sets a column's share of the width. The weights
            // below total 88, so StockName gets 30/88, about 34%, and each weight-4 column gets
            // about 4.5%.
            foreach (DataGridViewColumn column in dgStocktake.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            // The indexes follow the Stock table's column order as returned by SELECT *.
            dgStocktake.Columns[0].FillWeight = 4; //ID
            dgStocktake.Columns[1].FillWeight = 4; //StockID
            dgStocktake.Columns[2].FillWeight = 4; //StockCode
            dgStocktake.Columns[3].FillWeight = 10; //StockBarcode
            dgStocktake.Columns[4].FillWeight = 30; //StockName
            dgStocktake.Columns[5].FillWeight = 4; //Size
            dgStocktake.Columns[6].FillWeight = 4; //Packaging
            dgStocktake.Columns[7].FillWeight = 8; //Department
            dgStocktake.Columns[8].FillWeight = 8;//CostPrice
            dgStocktake.Columns[9].FillWeight = 8; //SellPrice
            dgStocktake.Columns[10].FillWeight = 4; //Qty
        }

        /// <summary>
        /// Rebinds the grid to the whole Stock table and formats prices as currency. SQLite errors
        /// are shown, and the previous binding stays in place.
        /// </summary>
        private void RefreshDataGrid()
        {
            using (var conn = new SQLiteConnection(strConnectionString))
            {
                try
                {
                    conn.Open();
                    DataSet DSet = new DataSet();
                    // SELECT * keeps the table's own column order, which the index-based
                    // FillWeights in the constructor rely on.
                    SQLiteDataAdapter DataAdapterQuery = new SQLiteDataAdapter("SELECT * from Stock;", conn);
                    DataAdapterQuery.Fill(DSet);
                    dgStocktake.DataSource = DSet.Tables[0].DefaultView;
                    // "c" formats with the current culture's currency. If a named column is
                    // absent, the exception is caught below and shown.
                    dgStocktake.Columns["CostPrice"].DefaultCellStyle.Format = "c";
                    dgStocktake.Columns["SellPrice"].DefaultCellStyle.Format = "c";
                    dgStocktake.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgStocktake.Columns["SellPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgStocktake.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DataAdapterQuery.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                catch (SQLiteException ex) { MessageBox.Show(ex.Message); }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // An open page 5 means the wizard is still at that step, so starting an import moves
            // it on to page 6.
            if (this.frmwizCurrent != null)
            {
                this.frmwizCurrent.Close();
                this.frmwizCurrent = null;
                clsFormManager.OpenForm(this.frmwizNext);
            }

            // The dialog is modal, so strStockTakes, strLocation and boolIsActive are read only
            // after the user closes it.
            StocktakeCheckedList showForm = new StocktakeCheckedList(strLocation);
            showForm.ShowDialog();

            PleaseWait frmPleaseWait = new PleaseWait();
            frmPleaseWait.SetMessage("Importing Stock count");
            frmPleaseWait.Show();
            // DoEvents lets the wait form paint before the import runs synchronously on the UI
            // thread.
            Application.DoEvents();

            // With no count files picked, the wait form is only shown and then closed.
            if (showForm.strStockTakes.Count > 0)
            {
                string strLocationFinalize = showForm.strLocation;
                bool boolIsActiveLocation = showForm.boolIsActive;
                string strStockCountLocation;

                // Active count files sit in Stocktakes\<location>\, and already imported ones in
                // its Archive\ subfolder. Only active files are moved after import.
                if (boolIsActiveLocation)
                    strStockCountLocation = AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" + strLocationFinalize + "\\";
                else
                    strStockCountLocation = AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" + strLocationFinalize + "\\Archive\\";

                foreach (string strEachImport in showForm.strStockTakes)
                {
                    frmPleaseWait.SetMessage("Importing Stock count:" + strEachImport);
                    Application.DoEvents();
                    // Each selected entry is a file name without extension, so "Count1" opens
                    // Count1.sqlite in the chosen folder.
                    string strImportConnectionString = "Data Source=" + strStockCountLocation + strEachImport + ".sqlite";
                    //read all the stock items from the stockcount file
                    DataTable dtEach = ReadImportFile(strImportConnectionString);

                    SQLiteConnection sqlite_conn = null;
                    SQLiteCommand sqlite_cmd = null;
                    //import the stock items into the main stocktake
                    try
                    {
                        using (sqlite_conn = new SQLiteConnection(strConnectionString))
                        {
                            sqlite_conn.Open();
                            // Each count file gets its own transaction. An exception before Commit
                            // leaves it uncommitted, and disposing it rolls back that file's rows.
                            using (SQLiteTransaction transaction = sqlite_conn.BeginTransaction())
                            {
                                foreach (DataRow row in dtEach.Rows)
                                {
                                    // The INSERT adds a row only when it doesn't conflict with an
                                    // existing one, and it leaves Qty out. The UPDATE then adds
                                    // the counted quantity to any row matching all three keys.
                                    // COALESCE covers uncounted rows: Qty 5 + 3 gives 8, NULL + 3
                                    // gives 3, 5 with a NULL import count stays 5, and NULL with a
                                    // NULL import count gives 0.
                                    sqlite_cmd = new SQLiteCommand("INSERT OR IGNORE INTO Stock (StockID, StockCode, StockBarcode, StockName, Size, Packaging, Department, CostPrice, SellPrice) " +
                                        "VALUES (@strStockID,@strStockCode,@strStockBarcode, @strStockName, @strSize, @strPackaging, @strDepartment, @strCostPrice, @strSellPrice); " +
                                        "UPDATE Stock SET Qty = COALESCE (Qty+@intQty,@intQty,Qty,0) WHERE StockID=@strStockID AND StockCode=@strStockCode AND StockBarcode=@strStockBarcode", sqlite_conn);

                                    // Positions follow ReadImportFile's column list, from StockID
                                    // at 0 to Qty at 9. ToString turns a DBNull text value into an
                                    // empty string.
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strStockID", row[0].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strStockCode", row[1].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strStockBarcode", row[2].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strStockName", row[3].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strSize", row[4].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strPackaging", row[5].ToString()));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strDepartment", row[6].ToString()));

                                    // Prices and Qty are passed as raw values, so a DBNull binds
                                    // as NULL, which is the case the COALESCE cases handle.
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strCostPrice", row[7]));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("strSellPrice", row[8]));
                                    sqlite_cmd.Parameters.Add(new SQLiteParameter("intQty", row[9]));
                                    sqlite_cmd.ExecuteNonQuery();
                                }
                                //move import file to the archived
                                if (boolIsActiveLocation)
                                {
                                    // Files picked from the Archive folder stay where they are;
                                    // only active count files reach this move.
                                    dtEach = null;
                                    // CreateDirectory does nothing if Archive already exists.
                                    Directory.CreateDirectory(strStockCountLocation + "Archive\\");
                                    string strTempLocation = strStockCountLocation + strEachImport + ".sqlite";
                                    string strArchiveLocation = strStockCountLocation + "Archive\\" + strEachImport + ".sqlite";
                                    int intFileNameChange = 0;

                                    // Avoids overwriting an earlier archive. If
                                    // Archive\Count1.sqlite exists, the file becomes
                                    // Copy(1)Count1.sqlite, then Copy(2)Count1.sqlite, and so on
                                    // until a name is free.
                                    while (File.Exists(strArchiveLocation))
                                    {
                                        intFileNameChange++;
                                        strArchiveLocation = strStockCountLocation + "Archive\\Copy(" + intFileNameChange.ToString() + ")" + strEachImport + ".sqlite";
                                    }

                                    // The file is moved inside the transaction block, before
                                    // Commit runs.
                                    File.Move(strTempLocation, strArchiveLocation);
                                }

                                transaction.Commit();
                            }
                            sqlite_conn.Close();
                            sqlite_conn.Dispose();
                            if (sqlite_cmd != null)
                                sqlite_cmd.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // After the message, the loop goes on to the next selected file and still
                        // refreshes the grid.
                        MessageBox.Show("Error Importing Stocktake data: " + ex.Message, "Error");
                        frmPleaseWait.Close();
                    }

                    // The grid is refreshed after each file, so it shows running totals as the
                    // files are merged.
                    RefreshDataGrid();
                }
            }
            frmPleaseWait.Close();
        }

        /// <summary>
        /// Reads the ten needed columns, in fixed order, from a count file's Stock table into a
        /// DataTable. On any error it shows the message and returns null.
        /// </summary>
        private DataTable ReadImportFile(string sqlImportConnectionString)
        {
            try
            {
                using (var importconn = new SQLiteConnection(sqlImportConnectionString))
                {
                    string sqlSelect = "SELECT StockID, StockCode, StockBarcode, StockName, Size, Packaging, Department, CostPrice, SellPrice, Qty FROM Stock";
                    importconn.Open();
                    SQLiteCommand sql_cmd = new SQLiteCommand(sqlSelect, importconn);
                    SQLiteDataReader sqlReader = sql_cmd.ExecuteReader();
                    DataTable dtImportData = new DataTable();
                    // Load reads every row from the reader before the reader and connection are
                    // closed, so the table stays usable after this method returns.
                    dtImportData.Load(sqlReader);
                    sql_cmd.Dispose();
                    sqlReader.Close();
                    importconn.Close();
                    importconn.Dispose();

                    return dtImportData;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return null;
        }

        private void btnViewMissedItems_Click(object sender, EventArgs e)
        {
            // The missed-items form gets the same location, description and database as this form.
            clsFormManager.OpenForm(new StockViewMissedItems(strLocation, strDescription, strConnectionString));
        }

        private void btnSetZero_Click(object sender, EventArgs e)
        {
            // Only rows whose Qty is NULL become 0. Counted quantities, zeros included, are left
            // as they are.
            DialogResult dialogResult = MessageBox.Show("This will set every item that has not been counted to a quantity of zero. THIS ACTION CANNOT BE UNDONE", "Are you sure you wish to continue?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                using (var conn = new SQLiteConnection(strConnectionString))
                {
                    try
                    {
                        conn.Open();
                        SQLiteCommand sql_cmd = new SQLiteCommand("UPDATE Stock SET Qty=0 WHERE Qty IS NULL;", conn);
                        sql_cmd.ExecuteNonQuery();
                        sql_cmd.Dispose();
                        conn.Close();
                        conn.Dispose();

                        // RefreshDataGrid opens its own connection, so it runs after this one is
                        // closed.
                        RefreshDataGrid();
                    }
                    catch (SQLiteException ex) { MessageBox.Show(ex.Message); }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void StocktakeFinalize_Load(object sender, EventArgs e)
        {
            // The panel colour comes from the shared settings.
            panel1.BackColor = clsSettings.cPanelColour;
        }

        private void btnFinalize_Click(object sender, EventArgs e)
        {
            // Finalize\<location>\<description>.sqlite is the file handed to
            // MoveStocktakeFinalizeFileToPending. Everything below runs only when that call
            // returns true.
            string strOriginalLocation = AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" + strLocation + "\\" + strDescription + ".sqlite";

            if (clsData.MoveStocktakeFinalizeFileToPending(strLocation, strOriginalLocation, strDescription + ".sqlite"))
            {
                // Close raises FormClosed, which closes page 5 if it is still held. The rest of
                // this handler still runs and reads the fields.
                Close();
                DialogResult dialogResult = MessageBox.Show("Stocktake has been finalized. Would you like to create the export file now?", "Create export file?", MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.Yes)
                {
                    // The export form is given the file's path under Finalize\<location>\Pending\.
                    strOriginalLocation = AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" + strLocation + "\\Pending\\" + strDescription + ".sqlite";
                    StocktakeExport frmExport = new StocktakeExport(strOriginalLocation, strLocation, strDescription);
                    clsFormManager.OpenForm(frmExport);

                    // After an import the wizard is at page 6, which page 7 replaces too.
                    if (this.frmwizCurrent != null || this.frmwizNext != null)
                    {
                        wizStocktakePg7 frmWiz7 = new wizStocktakePg7();
                        clsFormManager.OpenForm(frmWiz7);

                        // Places page 7 just below the export form, 5 pixels under its bottom
                        // edge.
                        frmWiz7.Location = new Point(frmExport.Location.X, frmExport.Location.Y + frmExport.Size.Height + 5);
                        if (this.frmwizCurrent != null) this.frmwizCurrent.Close();
                        this.frmwizNext.Close();
                        this.frmwizCurrent = null;
                        frmWiz7.SetStep(1);
                    }
                }
            }
        }

        private void StocktakeFinalize_Activated(object sender, EventArgs e)
        {
            // The search runs only while no page 5 is held. Each match also replaces frmwizNext
            // with a fresh page 6.
            if (frmwizCurrent == null)
            {
                foreach (Form frm in Application.OpenForms)
                {
                    // Forms are matched by their Name property, not by type.
                    if (frm.Name == "wizStocktakePg5")
                    {
                        this.frmwizCurrent = (wizStocktakePg5)frm;
                        this.frmwizNext = new wizStocktakePg6();
                    }
                }
            }
        }

        private void StocktakeFinalize_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes page 5 only if an import has not already closed and cleared it.
            if (this.frmwizCurrent != null)
            {
                this.frmwizCurrent.Close();
            }
        }


    }
}
