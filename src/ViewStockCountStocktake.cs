/*
 * Shows every row of the Stock table from a SQLite database in a read-only grid, under location
 * and stocktake labels passed in by the caller, and lets the user print the grid or highlight
 * cells containing a search term. The constructor loads the data through RefreshDataGrid and then
 * sizes eleven columns by position. All cell colouring happens in dgStocktake_CellFormatting,
 * which runs whenever the grid paints, so the Apply, Clear and Enter handlers only need to refresh
 * the grid. The shared clsSettings.boolIsCreatingStocktake flag is true while this form is open.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;

namespace CountStock
{
    public partial class ViewStockCountStocktake : Form
    {
        private string strConnectionString;
        /// <summary>
        /// Set to zero by Apply and Clear and raised by one each time CellFormatting colours a cell
        /// that matches the search text.
        /// </summary>
        private int intHighlightCount = 0;
        
        
        public ViewStockCountStocktake(string strLocation, string strStocktake, string strConnectionString)
        {
            InitializeComponent();
            this.lblLocationDescription.Text = strLocation;
            this.lblStocktake.Text = strStocktake;
            this.strConnectionString = strConnectionString;
            clsSettings.boolIsCreatingStocktake = true;
            // Resets the shared flag however the form is closed, pairing it with the assignment
            // above.
            this.FormClosed += (s, e) => clsSettings.boolIsCreatingStocktake = false;
            this.RefreshDataGrid();
            // RefreshDataGrid reports errors in a message box instead of throwing, so a grid with
            // no columns is the only sign here that loading failed.
            if (this.dgStocktake.Columns.Count == 0) return; //the file could not be read
            foreach (DataGridViewColumn column in dgStocktake.Columns)
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Fill weights are relative: they add up to 88, so column 4 at weight 30 gets about
            // 34% of the width. These indexes expect at least eleven columns from the Stock table.
            this.dgStocktake.Columns[0].FillWeight = 4;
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

        
        void RefreshDataGrid()
        {
            // The connection is closed and disposed after the try/catch, because both catch blocks
            // swallow the exception and execution always reaches those lines.
            SQLiteConnection cnnSQLite = new SQLiteConnection(this.strConnectionString);
            try
            {
                cnnSQLite.Open();
                System.Data.DataSet setStocktake = new System.Data.DataSet();
                SQLiteDataAdapter dadStocktake = new SQLiteDataAdapter("SELECT * from Stock;", cnnSQLite);
                dadStocktake.Fill(setStocktake);
                this.dgStocktake.DataSource = setStocktake.Tables[0].DefaultView;
                // The "c" format shows the price as currency in the current culture. A missing
                // column name throws here and is caught below, after the grid already has its
                // data.
                this.dgStocktake.Columns["CostPrice"].DefaultCellStyle.Format = "c";
                this.dgStocktake.Columns["SellPrice"].DefaultCellStyle.Format = "c";
                this.dgStocktake.Columns["CostPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgStocktake.Columns["SellPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgStocktake.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dadStocktake.Dispose();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            cnnSQLite.Close();
            cnnSQLite.Dispose();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();
                printer.Title = "Location: " + lblLocationDescription.Text + " Description: " + lblStocktake.Text;
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = false;
                // Print widths are keyed by the Stock column names that the grid shows.
                System.Collections.Generic.Dictionary<string, float> sizes = new System.Collections.Generic.Dictionary<string, float>();
                sizes.Add("ID", 40);
                sizes.Add("StockID", 70);
                sizes.Add("StockCode", 70);
                sizes.Add("StockBarcode", 120);
                sizes.Add("StockName", 300);
                sizes.Add("Size", 60);
                sizes.Add("Packaging", 60);
                sizes.Add("Department", 70);
                sizes.Add("CostPrice", 80);
                sizes.Add("SellPrice", 80);
                sizes.Add("Qty", 50);
                printer.ColumnWidths = sizes;
                printer.Footer = "Count Stock";
                printer.FooterSpacing = 15;
                printer.PageSettings.Landscape = true;
                printer.PrintPreviewDataGridView(dgStocktake);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ViewStockCountStocktake_Load(object sender, EventArgs e)
        {

        }

        private void dgStocktake_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 skips the header row, and empty Qty cells are left uncoloured.
            // Otherwise a Qty of 3 turns light green and a Qty of 0 or less turns crimson;
            // int.Parse throws on text that is not an integer.
            if ((dgStocktake.Columns[e.ColumnIndex].Name == "Qty") && (e.RowIndex >= 0) && dgStocktake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
            {
                if (int.Parse(dgStocktake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > 0)
                {
                    e.CellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    e.CellStyle.BackColor = Color.Crimson;
                }
            }
            if ((dgStocktake.Columns[e.ColumnIndex].Name == "Qty") || (dgStocktake.Columns[e.ColumnIndex].Name == "Cost") || (dgStocktake.Columns[e.ColumnIndex].Name == "SellPrice"))
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // This runs after the Qty colouring, so a Qty cell that matches the search turns light
            // blue instead. Contains is case-sensitive, so "12" matches "3120" but "abc" does not
            // match "ABC".
            if ((this.txtData.Text != "") && (e.RowIndex >= 0) && dgStocktake.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Contains(this.txtData.Text))
            {
                e.CellStyle.BackColor = Color.LightBlue;
                this.intHighlightCount++;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            this.intHighlightCount = 0;
            // Refresh repaints the grid, which runs CellFormatting again using the current txtData
            // text.
            this.dgStocktake.Refresh();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // With empty text the highlight test in CellFormatting is false, so the light blue
            // colouring disappears on the next refresh.
            this.txtData.Text = "";
            this.intHighlightCount = 0;
            this.dgStocktake.Refresh();
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter repaints like Apply but leaves intHighlightCount as it is.
            if (e.KeyCode == Keys.Return)
            {
                this.dgStocktake.Refresh();
            }
        }
    }
}
