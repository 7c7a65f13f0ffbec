/*
 * Loads the Stock table of a SQLite stocktake file into a grid and exports the columns the user
 * checks to a CSV file. After a successful export, a database file whose path lacks "Archive" is
 * moved into an Archive folder for its location. The checked list of columns is built from the
 * grid's header texts, and export looks cells up by those same texts, so the list items must match
 * grid column names. A template stores the header flag, the column order and the check states as
 * JSON in a .cte file in the executable's folder. Templates are reloaded from .cte files or
 * read-only .dte files. The form also drives an open wizard page named wizStocktakePg7: clicking
 * the column list sets its step, and closing the form closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace CountStock
{
    public partial class StocktakeExport : Form
    {
        /// <summary>
        /// Path of the SQLite database file; it is read into the grid and is the file moved to the
        /// archive after export.
        /// </summary>
        private string strPath;
        private string strLocation;
        /// <summary>
        /// Shown in the heading label and reused as the archived database's file name.
        /// </summary>
        private string strDescription;
        private string strConnectionString;

        /// <summary>
        /// The grid must be filled before the column list, because the list is copied from the
        /// grid's columns.
        /// </summary>
        public StocktakeExport(string strPath, string strLocation, string strDescription)
        {
            InitializeComponent();
            this.strPath = strPath;
            this.strLocation = strLocation;
            this.strDescription = strDescription;
            lblLocationDescription.Text = strLocation;
            lblStocktake.Text = strDescription;
            PopulateStocktakeGrid();
            PopulateColumnList();
        }

        private void PopulateStocktakeGrid() // loads data into datagrid
        {
            // The data source is the file path as given, so a path with a semicolon would break
            // the connection string.
            strConnectionString = "Data Source=" + strPath;

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(strConnectionString))
                {
                    // build query
                    string strQuery = "SELECT StockID, StockCode, StockBarcode, StockName, Size, Packaging, Department, CostPrice, SellPrice, Qty FROM Stock";
                    conn.Open();

                    // Create the command and DataTable
                    SQLiteCommand sqlComm = new SQLiteCommand(strQuery, conn);
                    SQLiteDataReader reader = sqlComm.ExecuteReader();
                    DataTable dt = new DataTable();
                    // Load copies every row into the DataTable, so the reader and connection can
                    // be closed before the grid is bound.
                    dt.Load(reader);
                    sqlComm.Dispose();
                    reader.Close();
                    
                    conn.Close();
                    conn.Dispose();

                    //bind the datatable to the grid
                    dgStockTable.DataSource = dt;
                    //Autofill Columns
                    foreach (DataGridViewColumn column in dgStockTable.Columns)
                    {
                        // Fill mode makes each FillWeight a share of the grid width. The ten
                        // weights sum to 84, so StockName (30) gets about 36% and StockID (4)
                        // about 5%.
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }

                    //Set width ratios
                    dgStockTable.Columns[0].FillWeight = 4;
                    // Indexes 0 to 9 follow the column order of the query; any error here or above
                    // is caught below.
                    dgStockTable.Columns[1].FillWeight = 4;
                    dgStockTable.Columns[2].FillWeight = 10;
                    dgStockTable.Columns[3].FillWeight = 30;
                    dgStockTable.Columns[4].FillWeight = 4;
                    dgStockTable.Columns[5].FillWeight = 4;
                    dgStockTable.Columns[6].FillWeight = 8;
                    dgStockTable.Columns[7].FillWeight = 8;
                    dgStockTable.Columns[8].FillWeight = 8;
                    dgStockTable.Columns[9].FillWeight = 4;
                }
            }
            catch (Exception ex)
            {
                // On any error the grid stays unbound, so the column list built next is empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateColumnList()
        {
            // Clearing first lets LoadTemplate call this again without duplicating items.
            clbColumns.Items.Clear();

            foreach (DataGridViewColumn clm in dgStockTable.Columns)
            {
                clbColumns.Items.Add(clm.HeaderText);
            }
        }

        private void StocktakeExport_Load(object sender, EventArgs e)
        {
            panel1.BackColor = clsSettings.cPanelColour;
            PopulateTemplateList();
        }

        private void PopulateTemplateList()
        {
            // Templates are searched only in the executable's folder, not in the database's
            // folder.
            DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            FileInfo[] fi = di.GetFiles("*.cte");
            FileInfo[] fiDefault = di.GetFiles("*.dte");
            List<string> strList = new List<string>();

            foreach (FileInfo file in fiDefault)
            {
                // Default templates are listed first. Replace removes ".dte" wherever it appears
                // in the name.
                strList.Add(file.Name.Replace(".dte", ""));
            }

            foreach (FileInfo file in fi)
            {
                strList.Add(file.Name.Replace(".cte", ""));
            }

            // "None" is only the combo's initial text, not an item, so it cannot be selected again
            // once a template is chosen.
            cbTemplate.Items.AddRange(strList.ToArray());
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // SelectedIndex > 0 keeps the top item from moving further up.
            if (clbColumns.SelectedItems.Count > 0 && clbColumns.SelectedIndex > 0)
            {
                object selected = clbColumns.SelectedItem;
                int index = clbColumns.SelectedIndex - 1;
                // The check state is read before Remove, which discards it, and is reapplied after
                // Insert. For example, a checked item at index 3 ends up checked at index 2.
                CheckState checkState = clbColumns.GetItemCheckState(clbColumns.SelectedIndex);
                clbColumns.Items.Remove(selected);
                clbColumns.Items.Insert(index, selected);
                clbColumns.SelectedIndex = index;
                clbColumns.SetItemCheckState(clbColumns.SelectedIndex, checkState);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // The upper bound keeps the last item from moving past the end of the list.
            if (clbColumns.SelectedItems.Count > 0 && clbColumns.SelectedIndex < clbColumns.Items.Count - 1)
            {
                object selected = clbColumns.SelectedItem;
                int index = clbColumns.SelectedIndex + 1;
                CheckState checkState = clbColumns.GetItemCheckState(clbColumns.SelectedIndex);
                clbColumns.Items.Remove(selected);
                clbColumns.Items.Insert(index, selected);
                clbColumns.SelectedIndex = index;
                clbColumns.SetItemCheckState(clbColumns.SelectedIndex, checkState);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The status form is shown before the save dialog, and DoEvents lets it paint.
            PleaseWait frmStatusForm = new PleaseWait();
            frmStatusForm.SetMessage("Exporting Stocktake");
            frmStatusForm.Show();
            Application.DoEvents();

            // FileName is cleared, so a cancelled dialog leaves it empty and takes the else branch
            // below.
            fdExport.FileName = "";
            fdExport.ShowDialog();
            if (fdExport.FileName != "")
            {
                string strExportFile = fdExport.FileName;
                StreamWriter srw = null;
                try // write checked csv line
                {
                    srw = new StreamWriter(strExportFile); // create output file
                    string strCSVLine = "";
                    // Write column headers first
                    if (cbHasHeaders.Checked)
                    {
                        // Headers follow the list's current order and include only checked items,
                        // matching the data columns below.
                        foreach (string strHeader in clbColumns.CheckedItems)
                        {
                            if (strCSVLine == "")
                            {
                                strCSVLine = strHeader;
                            }
                            else
                            {
                                strCSVLine = strCSVLine + "," + strHeader;
                            }
                        }
                        srw.WriteLine(strCSVLine);
                    }
                    if (dgStockTable.Rows.Count > 0) // write data lines
                    {
                        int intLinesWritten = 0;
                        foreach (DataGridViewRow row in dgStockTable.Rows)
                        {
                            strCSVLine = "";
                            // boolfirst keeps a comma from leading the line. boolWriteLine drops
                            // the row if its Qty is empty.
                            bool boolfirst = true;
                            bool boolWriteLine = true;

                            foreach (string column in clbColumns.CheckedItems)
                            {
                                //create a string from the checked columns
                                if (boolfirst)
                                {
                                    // A database null arrives as DBNull, whose ToString is an
                                    // empty string, so it becomes an empty field.
                                    strCSVLine = CsvField(row.Cells[column].Value.ToString());
                                    boolfirst = false;
                                }
                                else
                                {
                                    strCSVLine = strCSVLine + "," + CsvField(row.Cells[column].Value.ToString());
                                }

                                // Rows are skipped for an empty Qty only when the Qty column is
                                // checked; otherwise every row is written.
                                if (column == "Qty" && row.Cells[column].Value.ToString() == "")
                                {
                                    boolWriteLine = false;
                                }
                            }
                            // With no columns checked, the line stays empty and no data lines are
                            // written.
                            if (boolWriteLine && strCSVLine != "")
                            {
                                intLinesWritten++;
                                srw.WriteLine(strCSVLine); // write it
                                // When strLicKey is "1", the loop stops after the tenth data line.
                                // The header line is not counted.
                                if (intLinesWritten >= 10 && clsSettings.strLicKey == "1")
                                {
                                    MessageBox.Show("You are on a trial license. A Maximum of ten lines will be exported");
                                    break;
                                }
                            }
                        }
                    }
                    srw.Close();
                    srw.Dispose();

                    // Move to Archive
                    if (!strPath.Contains("Archive"))
                    {
                        string strArchiveDir = AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" + strLocation + "\\Archive";
                        System.IO.Directory.CreateDirectory(strArchiveDir);
                        // File.Move throws if the target already exists. The catch then reports
                        // the error after the CSV has already been written.
                        File.Move(strPath, strArchiveDir + "\\" + strDescription + ".sqlite");
                    }
                    frmStatusForm.Close();
                    MessageBox.Show("Data has been Exported to: " + strExportFile, "Info");

                    // Closing this form raises FormClosed, which also closes the wizard page.
                    Close();
                }
                catch (Exception ex)
                {
                    // A failure leaves any partly written CSV file on disk.
                    if (srw != null) srw.Close();
                    MessageBox.Show("Exception: " + ex.Message);
                    frmStatusForm.Close();
                }

            }
            else
            {
                frmStatusForm.Close();
            }
        }

        /// <summary>
        /// A value holding a comma, quote or line break is written in quotes, its quotes doubled.
        /// </summary>
        private static string CsvField(string strValue)
        {
            // For example, Box, 6" contains a comma, so it is written as "Box, 6""" with its quote
            // doubled.
            if (strValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return strValue;
            return "\"" + strValue.Replace("\"", "\"\"") + "\"";
        }

        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            string strTemplateName = "";
            // With no template chosen, the prompt starts blank; otherwise it offers the current
            // name, so saving overwrites it.
            if (cbTemplate.Text == "None")
            {
                // InputBox returns an empty string on cancel, which skips saving further down.
                strTemplateName = Interaction.InputBox("Description", "Save Template", "");
            }
            else
            {
                strTemplateName = Interaction.InputBox("Description", "Save Template", cbTemplate.Text);
            }

            // Only these two spellings are rejected, so "NONE" would be accepted.
            if (strTemplateName == "None" || strTemplateName == "none")
            {
                MessageBox.Show("Template name cannot be 'None'");
                return;
            }
            if (strTemplateName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("Invalid characters in template name. Please enter a new name", "Error");
                return;
            }
            string strSearchPath = AppDomain.CurrentDomain.BaseDirectory;
            DirectoryInfo di = new DirectoryInfo(strSearchPath);
            // A name matching a default template is refused, so .dte files are never overwritten.
            FileInfo[] fi = di.GetFiles(strTemplateName + ".dte");
            if (fi.Length > 0)
            {
                MessageBox.Show("Default Templates cannot be overwritten");
                return;
            }

            if (strTemplateName != "")
            {
                WriteTemplateFile(strTemplateName);

                // Re-Populate Dropdown
                if (!cbTemplate.Items.Contains(strTemplateName))
                {
                    cbTemplate.Items.Add(strTemplateName);
                }
            }
        }

        private void WriteTemplateFile(string strTemplateName)
        {
            //Populate List of Columns
            List<ColumnChecked> lstColumns = new List<ColumnChecked>();
            bool boolHeader = cbHasHeaders.Checked;
            // Every item is saved in the current list order with its check state, so loading
            // restores both the order and the selection.
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                ColumnChecked chSingle = new ColumnChecked(clbColumns.Items[i].ToString(), clbColumns.GetItemChecked(i));
                lstColumns.Add(chSingle);
            }

            var exportTemplate = new clsExportTemplate(strTemplateName, boolHeader, lstColumns);
            var strJson = JsonConvert.SerializeObject(exportTemplate);
            // WriteAllText replaces an existing template of the same name.
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + strTemplateName + ".cte", strJson);
        }

        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTemplate();
        }

        private void LoadTemplate()
        {
            // Every path below refills the list, either from the grid or from the template.
            clbColumns.Items.Clear();
            string strFile = "";
            if (cbTemplate.Text == "" || cbTemplate.Text == "None")
            {
                PopulateColumnList();
                return;
            }

            // A custom .cte file takes priority over a .dte file with the same name.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".cte"))
            {
                strFile = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".cte";
            }
            else
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dte"))
                {
                    strFile = AppDomain.CurrentDomain.BaseDirectory + cbTemplate.Text + ".dte";
                }
                else
                {
                    MessageBox.Show("Cannot find Template File. Internal Error");
                    PopulateColumnList();
                    return;
                }
            }

            string strFileContents = File.ReadAllText(strFile);
            clsExportTemplate cteJson = JsonConvert.DeserializeObject<clsExportTemplate>(strFileContents);

            cbHasHeaders.Checked = cteJson.boolCSVHeaders;

            // Set List
            for (int i = 0; i < cteJson.lstColumns.Count; i++)
            {
                // The list was cleared, so index i is the item just added. The names need not
                // match the grid, and export looks cells up by these names.
                clbColumns.Items.Add(cteJson.lstColumns[i].strColumn);
                clbColumns.SetItemChecked(i, cteJson.lstColumns[i].boolIsChecked);
            }
        }

        private void StocktakeExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the first open form with this name is closed.
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "wizStocktakePg7")
                {
                    f.Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Every open form named wizStocktakePg7 is cast and told to go to step 3 whenever the list
        /// is clicked.
        /// </summary>
        private void clbColumns_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "wizStocktakePg7")
                {
                    ((wizStocktakePg7)f).SetStep(3);
                }
            }
        }
    }
}
