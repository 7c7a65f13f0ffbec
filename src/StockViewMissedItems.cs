/*
 * Lists the uncounted rows of a stocktake's SQLite Stock table in a read-only grid. The
 * constructor runs the query, binds the result and formats the columns, and Load then colours the
 * button panel from clsSettings.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CountStock
{
    public partial class StockViewMissedItems : Form
    {
        /// <summary>
        /// Shows the items of one stocktake file that have not been counted (Qty is NULL).
        /// </summary>
        public StockViewMissedItems(string strLocation, string strDescription, string strConnectionString)
        {
            InitializeComponent();
            lblLocationDescription.Text = strLocation;
            lblStocktake.Text = strDescription;

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(strConnectionString))
                {
                    conn.Open();
                    // A row with Qty 0 is not NULL, so it counts as counted and is not listed.
                    SQLiteCommand sqlComm = new SQLiteCommand("SELECT StockID, StockCode, StockBarcode, StockName, Size, Packaging, Department, CostPrice, SellPrice FROM Stock WHERE Qty IS NULL", conn);
                    SQLiteDataReader reader = sqlComm.ExecuteReader();
                    DataTable dt = new DataTable();
                    // DataTable.Load copies every row, so the grid can still use the table after
                    // the reader and connection close.
                    dt.Load(reader);
                    reader.Close();
                    sqlComm.Dispose();
                    conn.Close();
                    dgMissedItems.DataSource = dt;
                }
                // Grid columns exist only once DataSource is set, so they must be sized and
                // formatted after binding. The names below must match the SELECT list.
                foreach (DataGridViewColumn column in dgMissedItems.Columns)
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgMissedItems.Columns["CostPrice"].DefaultCellStyle.Format = "c";
                dgMissedItems.Columns["SellPrice"].DefaultCellStyle.Format = "c";
            }
            catch (Exception ex)
            {
                // A failed open, query or column lookup only shows its message. The form still
                // opens, with whatever the grid holds.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StockViewMissedItems_Load(object sender, EventArgs e)
        {
            panel1.BackColor = clsSettings.cPanelColour;
        }
    }
}
