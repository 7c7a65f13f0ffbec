/*
 * Works as a modal stock picker. The constructor fills a read-only grid from
 * clsData.SearchAllStock, and the search box fills it again when Enter is pressed or the box loses
 * focus. Double-clicking a row, pressing the Select button or pressing Return in the grid copies
 * that row and its StockID, StockCode, StockBarcode and StockName cells into the public fields,
 * then closes the form. The caller reads those fields after ShowDialog returns, and Exit clears
 * them to null or empty strings so the caller sees that nothing was chosen.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class StockSearch : Form
    {
        public StockSearch()
        {
            InitializeComponent();
            // The grid is filled before the form is shown, using an empty search term.
            PopulateListBox("");
        }

        private void PopulateListBox(string strSearch)
        {
            System.Data.DataTable dtStockItems = clsData.SearchAllStock(strSearch);
            dgStock.DataSource = dtStockItems;
            // Every column is set to Fill first so the FillWeight values below split the grid
            // width in proportion; the weights total 82, so StockName at 30 gets about 37 percent.
            foreach (DataGridViewColumn dgv in dgStock.Columns)
                dgv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Weights are set only when rows came back, and the indexes assume at least nine
            // columns.
            if (dgStock.Rows.Count > 0)
            {
                dgStock.Columns[0].FillWeight = 4;//StockID
                dgStock.Columns[1].FillWeight = 4;//StockCode
                dgStock.Columns[2].FillWeight = 10;//StockBarcode
                dgStock.Columns[3].FillWeight = 30;//StockName
                dgStock.Columns[4].FillWeight = 4;//Size
                dgStock.Columns[5].FillWeight = 4;//Packaging
                dgStock.Columns[6].FillWeight = 10;//Department
                dgStock.Columns[7].FillWeight = 8;//CostPrice
                dgStock.Columns[8].FillWeight = 8;//SellPrice
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return character that the Enter key produces.
            if (e.KeyChar == 13)
            {
                PopulateListBox(txtSearch.Text);
                // Moving focus to the grid also raises Leave on the search box, so the search runs
                // a second time with the same text.
                dgStock.Focus();
            }
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            PopulateListBox(txtSearch.Text);
        }

        private void dgStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row arrives with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            dgRow = dgStock.Rows[e.RowIndex];
            Setdetails(dgRow);
            // Closing hands control back to the caller's ShowDialog with dgRow and the strings
            // already filled in.
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, which leads to the prompt instead.
            if (dgStock.CurrentRow != null)
            {
                dgRow = dgStock.CurrentRow;
                Setdetails(dgRow);
                Close();
            }
            else
                MessageBox.Show("Please select a stock item from the list");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // A null dgRow and empty strings tell the caller that no item was chosen.
            dgRow = null;
            strStockID = "";
            strStockCode = "";
            strStockBarcode = "";
            strStockName = "";
            Close();
        }

        private void dgStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgStock.CurrentRow != null)
                {
                    dgRow = dgStock.CurrentRow;
                    Setdetails(dgRow);
                    Close();
                }
            }
        }

        private void StockSearch_Load(object sender, EventArgs e)
        {
        }

        private void Setdetails(DataGridViewRow dgRow)
        {
            // Cells are read by column name, so the order of the grid columns does not matter; a
            // DBNull value becomes an empty string through ToString.
            strStockID = dgRow.Cells["StockID"].Value.ToString();
            strStockCode = dgRow.Cells["StockCode"].Value.ToString();
            strStockBarcode = dgRow.Cells["StockBarcode"].Value.ToString();
            strStockName = dgRow.Cells["StockName"].Value.ToString();
        }
    }
}
