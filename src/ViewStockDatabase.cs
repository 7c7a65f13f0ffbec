using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class ViewStockDatabase : Form
    {
        public ViewStockDatabase()
        {
            InitializeComponent();
        }

        private void ViewStockDatabase_Load(object sender, EventArgs e)
        {
            pnlSearch.BackColor = clsSettings.cPanelColour;
            cmbOperator.SelectedIndex = 0;
            // The blank column (index 0) searches nothing and lists the whole stock list.
            cmbColumn.SelectedIndex = 0;
            DoSearch();
        }

        /// <summary>
        /// Shows the stock items that match the chosen column, operator and value
        /// </summary>
        private void DoSearch()
        {
            dgStock.DataSource = clsData.SearchStock(cmbColumn.Text, txtValue.Text, cmbOperator.Text);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) runs the search
            if (e.KeyChar == 13)
            {
                DoSearch();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
