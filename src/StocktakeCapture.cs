/*
 * Captures counted quantities into one stocktake held in a SQLite database. It shows the location
 * and stocktake text, loads the Stock table into a grid and lets the user find an item by typing
 * an ID, code or barcode, or by picking one in the StockSearch dialog. ucStockDetails holds the
 * found items between lookup and capture. An integer quantity then sends the current item to
 * clsData.AddStocktakeRecord, and the grid is reloaded afterwards.
 * clsSettings.boolIsCreatingStocktake is true while the form is open. Focus changes report steps 1
 * to 3 to any open form named wizStocktakePg3, and closing this form replaces that wizard page
 * with a new wizStocktake.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SQLite;

namespace CountStock
{
    public partial class StocktakeCapture : Form
    {
        /// <summary>
        /// The connection string is kept for every later reload and capture.
        /// </summary>
        public StocktakeCapture(string strLocation, string strStocktake, string strConnectionString)
        {
            InitializeComponent();
            this.lblLocationDescription.Text = strLocation;
            this.lblStocktake.Text = strStocktake;
            this.strConnectionString = strConnectionString;

            clsSettings.boolIsCreatingStocktake = true;
            RefreshDataGrid(); //write the location's existing stocktake to the datagridview
            // RefreshDataGrid catches its own errors, so a read that fails before the data source
            // is bound leaves no columns and the layout below is skipped.
            if (this.dgStocktake.Columns.Count == 0) return; //the stocktake file could not be read
            foreach (DataGridViewColumn dgv in this.dgStocktake.Columns)
                dgv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            //sort out the column widths as per StockSearch form
            this.dgStocktake.Columns[0].FillWeight = 4;
            // These weights assume eleven columns and total 88, so column 4 at 30 gets about 34
            // percent of the width.
            this.dgStocktake.Columns[1].FillWeight = 4;
            this.dgStocktake.Columns[2].FillWeight = 4;
            this.dgStocktake.Columns[3].FillWeight = 10;
            this.dgStocktake.Columns[4].FillWeight = 30;
            this.dgStocktake.Columns[5].FillWeight = 4;
            this.dgStocktake.Columns[6].FillWeight = 4;
            this.dgStocktake.Columns[7].FillWeight = 8;
            this.dgStocktake.Columns[8].FillWeight = 8;
            this.dgStocktake.Columns[9].FillWeight = 8;
            this.dgStocktake.Columns[10].FillWeight = 4;
        }

        private void RefreshDataGrid()
        {
            // A new connection is made on each refresh, and the finally block closes and disposes
            // it whether or not the read succeeded.
            SQLiteConnection cnn = new SQLiteConnection(strConnectionString);
            try
            {
                cnn.Open();
                DataSet ds = new DataSet();
                // Reads every row of the Stock table; binding the new view replaces whatever the
                // grid showed before.
                SQLiteDataAdapter command = new SQLiteDataAdapter("SELECT * from Stock;", cnn);
                command.Fill(ds); //add returned items to the data set
                dgStocktake.DataSource = ds.Tables[0].DefaultView; //set the data source to the returned table
                //set the currency columns
                this.dgStocktake.Columns["CostPrice"].DefaultCellStyle.Format = "c";
                this.dgStocktake.Columns["SellPrice"].DefaultCellStyle.Format = "c";
                //right align the currency columns
                this.dgStocktake.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgStocktake.Columns["SellPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //right align the Qty so that numbers line up neatly
                this.dgStocktake.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                command.Dispose();
            }
            catch (SQLiteException err)
            {
                MessageBox.Show(err.Message);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                cnn.Close();
                cnn.Dispose();
            }
        }

        private void StocktakeCapture_Load(object sender, EventArgs e)
        {
            // Clears the placeholder texts that the designer puts into the details control.
            ClearStockDetails();
        }

        private void ClearStockDetails()
        {
            ucStockDetails.Clear();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            //must clear an last entry data before exiting
            if (this.txtStockIDCodeBarcode.Text == "")
            {
                // The form closes only when the code box is empty, so a typed entry that was not
                // captured is not lost silently.
                Close();
            }
            else
            {
                MessageBox.Show("Please clear or add current entry to the stock count before exiting");
                txtStockIDCodeBarcode.Focus();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            //clear the data
            this.txtStockIDCodeBarcode.Text = "";
            this.txtQty.Text = "";
            // The dialog is modal, so its public dgRow holds the chosen row, or null after Exit,
            // once ShowDialog returns.
            StockSearch lf = new StockSearch();
            lf.ShowDialog();
            dgRow = lf.dgRow;
            ClearStockDetails();
            ucStockDetails.LoadData(dgRow);
            // A MaxIndex above zero sends focus to the quantity box; otherwise focus goes back to
            // the code box.
            if (ucStockDetails.MaxIndex > 0)
                this.txtQty.Focus();
            else
                this.txtStockIDCodeBarcode.Focus();
        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            // A non-integer quantity is wiped and focus is pulled back to the box.
            CheckQtyInt();
        }

        private bool CheckQtyInt()
        {
            // An empty box returns false without taking focus back, so the user can leave it
            // blank; "12.5" and "abc" fail the parse, while "-3" passes.
            if (this.txtQty.Text == "")
                return false;
            int intVal;
            if (!int.TryParse(this.txtQty.Text, out intVal))
            {
                this.txtQty.Text = "";
                this.txtQty.Focus();
                return false;
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddStockItem();
        }

        private void AddStockItem()
        {
            // Clicking Capture takes focus from the quantity box first, so its Leave check has
            // already emptied a non-integer quantity and this condition then skips the capture.
            if (ucStockDetails.CurrentIndex > 0 && txtQty.Text != "")
            {
                // Field<string> and Field<double> read by position, so the record must hold seven
                // text columns followed by the cost and sell prices.
                DataRow dr = ucStockDetails.GetCurrentRecord();
                //string strStockID, string strStockCode, string strStockBarcode, string strStockName, string strSize, string strPackaging, string strDepartment,
                //double dblCostPrice, double dblSellPrice, int intQty, string strConnectionString
                clsData.AddStocktakeRecord(
                    dr.Field<string>(0), 
                    dr.Field<string>(1),
                    dr.Field<string>(2), 
                    dr.Field<string>(3), 
                    dr.Field<string>(4), 
                    dr.Field<string>(5), 
                    dr.Field<string>(6), 
                    double.Parse(dr.Field<double>(7).ToString()),
                    double.Parse(dr.Field<double>(8).ToString()), 
                    int.Parse(txtQty.Text), 
                    strConnectionString);
                // The reload shows the record that was just written.
                RefreshDataGrid();
                this.txtStockIDCodeBarcode.Text = "";
                this.txtQty.Text = "";
                this.dgStocktake.FirstDisplayedScrollingRowIndex = this.dgStocktake.RowCount - 1; //scroll to the bottom of the list
                ucStockDetails.Clear();
                // Focus goes back to the code box, ready for the next item.
                this.txtStockIDCodeBarcode.Focus();
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter captures the item only when the quantity parses as an integer.
            if (e.KeyChar == 13)
            {
                if (CheckQtyInt())
                {
                    AddStockItem();
                }
            }
        }

        private void dgStocktake_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //highlight the Qty column as red where zero and green where greater than zero
            if (this.dgStocktake.Columns[e.ColumnIndex].Name == "Qty")
            {
                // Only values above zero are green; zero or a negative count such as -2 turns
                // crimson.
                if (int.Parse(this.dgStocktake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > 0)
                    e.CellStyle.BackColor = Color.LightGreen;
                else
                    e.CellStyle.BackColor = Color.Crimson;
            }
            //right align the currency columns
            if (this.dgStocktake.Columns[e.ColumnIndex].Name == "Qty" || this.dgStocktake.Columns[e.ColumnIndex].Name == "Cost" || this.dgStocktake.Columns[e.ColumnIndex].Name == "SellPrice")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void txtStockIDCodeBarcode_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty skips the lookup.
            if (this.txtStockIDCodeBarcode.Text != "")
                SearchByIDCodeBarcode();
        }

        private void SearchByIDCodeBarcode()
        {
            // The number of matches decides where focus goes: none returns to the code box, one
            // moves to the quantity box, and several leave the choice to the details control with
            // the wizard back on step 2.
            DataTable dtStockItems = clsData.SearchIDCodeBarcode(txtStockIDCodeBarcode.Text);
            ucStockDetails.Clear();
            ucStockDetails.LoadData(dtStockItems);
            if (dtStockItems.Rows.Count == 0)
                txtStockIDCodeBarcode.Focus();
            else if (dtStockItems.Rows.Count == 1)
                txtQty.Focus();
            else
            {
                UpdateWizard(2); //back to step 2
                ucStockDetails.Focus();
            }
        }

        private void txtStockIDCodeBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // When Enter finds a single match, the focus move to the quantity box raises Leave
                // here, and the lookup runs again.
                if (this.txtStockIDCodeBarcode.Text != "")
                    SearchByIDCodeBarcode();
            }
        }

        private void StocktakeCapture_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is reset before the wizard is reopened.
            clsSettings.boolIsCreatingStocktake = false;
            //too much hassle to just close this window, reopen wizard on step 3 and resume when closed
            foreach (System.Windows.Forms.Form frm in Application.OpenForms) //loop through open forms 
            {
                // The loop breaks straight after Close, because closing changes
                // Application.OpenForms, the collection being enumerated.
                if (frm.Name == "wizStocktakePg3")
                {
                    frm.Close();
                    // A new wizStocktake is passed to clsFormManager.OpenForm in place of the
                    // closed page.
                    clsFormManager.OpenForm(new CountStock.wizStocktake());
                    break;
                }
            }
        }

        private void txtStockIDCodeBarcode_Enter(object sender, EventArgs e)
        {
            // Entering the code box reports step 1 to the wizard.
            UpdateWizard(1);
        }

        private void UpdateWizard(int intStep)
        {
            // Every open form with this name gets the step, and nothing happens when none is open;
            // the cast expects such a form to be a wizStocktakePg3.
            foreach (System.Windows.Forms.Form frm in Application.OpenForms) //loop through open forms 
            {
                if (frm.Name == "wizStocktakePg3")
                {
                    wizStocktakePg3 wiz = (wizStocktakePg3)frm;
                    wiz.SetStep(intStep);
                }
            }
        }

        /// <summary>
        /// Step 3 is reported only when at least one of the four identifying fields of
        /// ucStockDetails holds text.
        /// </summary>
        private void txtQty_Enter(object sender, EventArgs e)
        {
            //ensure a stock item has been selected and placed in ucStockDetails
            if (ucStockDetails.StockName != "" || ucStockDetails.StockCode != "" || ucStockDetails.StockBarcode != "" || ucStockDetails.StockID != "")
                UpdateWizard(3);
        }
    }
}
